/// <summary>
/// Log categories valued 0 to 4, with MAX equal to their count.
/// </summary>
public enum LOG_TYPE
{
    DEBUG = 0,
    INFO = 1,
    ERROR = 2,
    WARN = 3,
    MONITOR = 4,
    MAX = 5,
}
