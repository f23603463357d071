namespace Shark
{
    /// <summary>
    /// How a character is bound to others; a team ship carries its members.
    /// </summary>
    public enum EObjBindType : int
    {
        EOBT_None = 0,
        EOBT_Ship = 1,
    }
}
