namespace GameData
{
    /// <summary>
    /// The copy scenes (by copy scene id) that a player enters only with a free temporary bag.
    /// No file names any of them, so none is listed yet.
    /// </summary>
    public enum EImpactScriptType
    {
    }
}
