namespace Shark
{
    /// <summary>
    /// Tells the scenes that the server's extra exp rate changed.
    /// </summary>
    public class ServerAddExpRateChangeTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
