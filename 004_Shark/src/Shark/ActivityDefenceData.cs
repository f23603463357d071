namespace Shark
{
    /// <summary>
    /// Slots of GuildScene's guild defence parameters that the server reads itself (the scripts
    /// set them by index through LuaFnSetGuildParam).
    /// </summary>
    public enum ActivityDefenceData
    {
        EXPRate = 0,
    }
}
