/*
 * Return task carrying a GUID, a name string and a result code to the service through its
 * HandleTask overload.
 */
using Shark;

namespace Shark
{
    #region 修改名字返回任务
    public class ChangeNameRetTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
        public long lGuid;
        public string strName;
        public int nRet;
    }
    #endregion
}
