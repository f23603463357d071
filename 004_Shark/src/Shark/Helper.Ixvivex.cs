namespace Shark
{
    public static partial class Helper
    {
        // The Ixvivex channel and its test channel (JPushManager.EJPChannelId numbers).
        public static bool IsIxvivexChannel(string channelId)
        {
            return channelId == ((int)JPushManager.EJPChannelId.Ixvivex).ToString()
                || channelId == ((int)JPushManager.EJPChannelId.Ixvivex_test).ToString();
        }
    }
}
