namespace ProgramCommon
{
    /// <summary>
    /// Dictionary ids of system broadcasts. The number of an id no file gives is a placeholder.
    /// </summary>
    public static class SystemBroadcastId
    {
        public enum EXSreTextID
        {
            SWYLC = 0,      // 神王游乐场完成
        }
    }
}
