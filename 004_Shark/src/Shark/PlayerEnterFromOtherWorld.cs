namespace Shark
{
    /// <summary>
    /// Hands a player arriving from another world server to the scene service, with the scene
    /// class it asked for and the type of the world it came from.
    /// </summary>
    public class PlayerEnterFromOtherWorld : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Player m_Player;
        public int SceneClassId;
        public int WorldServerType;
    }
}
