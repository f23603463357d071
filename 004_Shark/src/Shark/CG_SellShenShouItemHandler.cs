namespace Shark
{
    /// <summary>
    /// The message carries no field naming the item to sell, so Obj_User.SellShenShouItem(long
    /// lGuid) cannot be called from it.
    /// </summary>
    public class CG_SellShenShouItemHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
        }
    }
}
