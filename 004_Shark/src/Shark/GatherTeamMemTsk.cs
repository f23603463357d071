
/*
 * Asks the service to gather one member, named by a 64-bit guid, to a target scene and point. Only
 * the X and Z coordinates of that point are carried.
 */
namespace Shark
{
    public class GatherTeamMemTsk : BaseTask
    {
        public Guid64 MemGuid;              //被聚集的成员
        public SceneID TargetScene;      //聚集的目标场景
        public float TargetPosX;            //聚集的目标位置
        public float TargetPosZ;            //聚集的目标位置

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
