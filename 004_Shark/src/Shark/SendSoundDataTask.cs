/*
 * Carries a raw sound byte array with its unsigned 64-bit id and a user GUID, which default to
 * null, 0 and -1.
 */
using System;

namespace Shark
{
    public class SendSoundDataTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public ulong SoundDataGuid = 0;
        public byte[] SoundData = null;
        public Int64 UserGuid = -1;
    }
}
