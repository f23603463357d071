/*
 * Makes every name-to-method entry in the shared LuaFnTbl table callable from Lua by registering
 * it on the owner's NLua instance.
 */
namespace Shark
{
    public class LuaFncRegister
    {
        private LuaInterface mOwner = null;

        public LuaInterface Owner
        {
            get
            {
                return mOwner;
            }
            set
            {
                mOwner = value;
            }
        }

        /// <summary>
        /// Owner must be set first; a null owner makes the first registration throw a
        /// NullReferenceException.
        /// </summary>
        public void RegisterCsFunction()
        {
            var methods = LuaFnTbl.Instance.LuaFnTable;
            foreach (var method in methods)
            {
                mOwner.NLuaInstance.RegisterFunction(method.Key, LuaFnTbl.Instance, method.Value);
            }
        }
    }
}
