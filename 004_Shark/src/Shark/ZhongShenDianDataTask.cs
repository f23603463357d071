using System.Collections.Generic;

namespace Shark
{
    public class ZhongShenDianDataTask : BaseTask
    {
        public long lGuid = -1;
        /// <summary>
        /// DataList starts empty, never null; lGuid stays -1 unless set.
        /// </summary>
        public List<ZhongShenDianPlayerData> DataList = new List<ZhongShenDianPlayerData>();
        public int nEnterCount;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
