namespace Shark
{
    /// <summary>
    /// The message carries no field naming the rune slot to empty, so Obj_User.DemountRune(int
    /// nPos) cannot be called from it.
    /// </summary>
    public class CG_DemountRune_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
        }
    }
}
