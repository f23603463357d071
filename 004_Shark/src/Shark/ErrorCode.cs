namespace Shark
{
    public enum ErrorCode
    {
        /// <summary>
        /// Success is 0, so a default ErrorCode value reads as Success.
        /// </summary>
        Success = 0,
    }
}
