
/*
 * Consumes the item, then runs the "OnUseItem" function of the scene Lua script numbered by
 * UseParam, passing the user's object id, UseParamSec, count, bind flag and item id.
 */
namespace Shark
{
    class ItemLogicUseLuaScripts : ItemLogic
    {
        public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind = false)
        {
            base.OnUseItem(vUser, vItemInfo, nCount, IsBind);
            vUser.GetScene().GetLuaInterface().ExeScript(vItemInfo.UseParam, "OnUseItem", vUser.GetScene(), vUser.ObjId, vItemInfo.UseParamSec, nCount, IsBind, vItemInfo.Id);
        }
    }
}
