namespace Shark
{
    /// <summary>
    /// A greeting card row to show to every user of the world.
    /// </summary>
    public class SendGreetubgCardToAllUserTsk : BaseTask
    {
        public Tab_NPCGreetingCard NpcCard = null;
        public int WorldId = -1;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
