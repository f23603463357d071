namespace Shark
{
    /// <summary>
    /// The message carries no field naming the beast to activate, so Obj_User.ActiveShenShou(int
    /// nId) cannot be called from it.
    /// </summary>
    public class CG_SelectShenShou_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
        }
    }
}
