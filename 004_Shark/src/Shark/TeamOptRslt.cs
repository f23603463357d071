/*
 * Result of a team operation for one receiver: a result code plus spare long, bool and string
 * parameters.
 */
namespace Shark
{
    public class TeamOptRslt : BaseTask
    {
        public long m_lReceiver = -1;   //结果接收者
        public int m_nOptRlst = -1;     //操作结果
        public long m_oParamlong = -1;      //存储的参数
        public bool m_oParamBool = false;      //存储的参数
        public string m_oParamString = null;   //存储的参数

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
