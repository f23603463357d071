namespace Shark
{
    /// <summary>
    /// Activity ids of GC_ActivityTime.
    /// </summary>
    public enum ActivityTypes
    {
        Luck_Roll_ShopCountActivityType = 1,
    }
}
