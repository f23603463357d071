namespace Shark
{
    /// <summary>
    /// Dictionary ids of system broadcasts.
    /// </summary>
    public enum CSystemMessage
    {
        /// <summary>A star map of the star craft is fully taken: role, server, map.</summary>
        WMD_XYXW_MAP = 2904,
    }
}
