/*
 * A task that carries world-server data and a rank payload; ReflectHandle passes it to the
 * service's HandleTask overload for this type.
 */
using Shark;

namespace Shark
{
    // 读取世界服务器数据
    public class LoadWorldServerDataTask : BaseTask
    {
        public SMDWorldServerData Data { get; set; }
        public SMDShenYuRankFullUserData RankData { get; set; }

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
