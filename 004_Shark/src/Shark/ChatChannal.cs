namespace Shark
{
    /// <summary>
    /// Channel values of SendChatMsgTask.ChannalType.
    /// </summary>
    public static class ChatChannal
    {
        public const int GUILD_MSG = (int)EChannalType.EChannalType_Guild;
    }
}
