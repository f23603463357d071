/*
 * Carries one version info string to the HandleTask overload for this type.
 */
namespace Shark
{
    public class RefreshVersionInfoTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public string VersionInfo;
    }
}
