/*
 * Return task carrying a card serial string, a user GUID and a string result to HandleTask for
 * this type.
 */
using System;

namespace Shark
{
    public class GiftCardRetTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public string vCardSn;
        public Int64 UserGuid;
        public string Result;
    }
}
