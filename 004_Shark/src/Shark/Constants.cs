namespace Shark
{
    /// <summary>
    /// Keys and show types of the system broadcast table (Tab_SystemBroadcast) that ChatService
    /// treats specially.
    /// </summary>
    public static class Constants
    {
        /// <summary>Tab_SystemBroadcast row ids of the server opening and closing notices.</summary>
        public enum SystemBroadcastType
        {
            SERVER_OPENING_TIME = 1,
            SERVER_END_TIME = 2,
        }

        /// <summary>Show type used when a row gives no BroadCastType of its own.</summary>
        public enum SystemMessageShowType
        {
            NORMAL_SHOW = ESystemMessageType.Def,
        }
    }
}
