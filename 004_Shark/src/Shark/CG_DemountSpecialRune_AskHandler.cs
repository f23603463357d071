namespace Shark
{
    /// <summary>
    /// The message carries no field naming the special rune type, so
    /// Obj_User.DemountSpecialRune(int nType) cannot be called from it.
    /// </summary>
    public class CG_DemountSpecialRune_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
        }
    }
}
