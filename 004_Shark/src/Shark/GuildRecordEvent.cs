namespace Shark
{
    /// <summary>
    /// Guild announcement records beside EGuildAnnouncementType's.
    /// </summary>
    public enum GuildRecordEvent
    {
        eGuildRecord_SystemSetZongZhu = 2,
    }
}
