/*
 * Return task carrying a player GUID, a result code and a HunLi id to the matching HandleTask
 * overload.
 */
using System;

namespace Shark
{
    public class OrderWedding_RetTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Int64 PlayerGuid;
        public int nRet;
        public int HunLiId;
    }
}
