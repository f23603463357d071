namespace Shark
{
    /// <summary>
    /// Hands a player to a scene; m_bLogin tells a login from a change of scene.
    /// </summary>
    public class PlayerEnterScene : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Player m_Player;
        public bool m_bLogin;
    }
}
