namespace Shark
{
    /// <summary>
    /// Callback a DB task carries back to the service that queued it (LoadCallback).
    /// </summary>
    public delegate void MyAction<T>(T arg);
}
