namespace Shark
{
    /// <summary>
    /// Hands a player that finished logging in to the scene service.
    /// </summary>
    public class PlayerEnterWorld : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Player m_Player;
    }
}
