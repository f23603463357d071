
/*
 * Carries a request for stored sound data, keyed by SoundDataGuid, for the given user. It
 * dispatches to its matching HandleTask overload.
 */
namespace Shark
{
    public class RequestSoundDataTask : BaseTask
    {
        public ulong            SoundDataGuid   = 0;
        public long             UserGuid        = -1;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
