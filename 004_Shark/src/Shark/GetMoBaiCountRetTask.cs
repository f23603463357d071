/*
 * Return task of counts for a user GUID; the flower count, the bomb count and the king object id
 * default to -1, while the GUID and the type default to 0.
 */
using System;

namespace Shark
{
    public class GetMoBaiCountRetTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Int64 UserGuid = 0;
        public Int32 FlowerCount = -1;
        public Int32 BombCount = -1;
        public Int32 Type = 0;
        public Int32 KingObjId = -1;
    }
}
