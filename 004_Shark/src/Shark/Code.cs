namespace Shark
{
    /// <summary>
    /// Results of a passive skill trigger: 0 nothing happened, ErrorCode and above reject the
    /// impact that triggered it.
    /// </summary>
    public enum Code
    {
        Success = 0,
        ErrorCode = 1,
    }
}
