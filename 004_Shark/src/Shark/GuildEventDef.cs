namespace Shark
{
    /// <summary>
    /// Event types of the guild messages sent to members.
    /// </summary>
    public enum GuildEventDef
    {
        NOTIFY_GUILD_INFO = GuildMsgType.T_REFRESH_GUILD_BASIC_INFO,
    }
}
