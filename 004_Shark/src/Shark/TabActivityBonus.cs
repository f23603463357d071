namespace Shark
{
    /// <summary>
    /// Indexes into Tab_ActivityBonus.ParamList: the guild battle champion's item and the item
    /// added every third win.
    /// </summary>
    public enum TabActivityBonus
    {
        WSBounsItem = 0,
        WSBounsItem2 = 1,
    }
}
