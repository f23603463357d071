namespace Shark
{
    /// <summary>
    /// Values shared by all systems.
    /// </summary>
    public static class GlobalConst
    {
        public const int INVALID = -1;
    }
}
