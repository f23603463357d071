
/*
 * Carries one mail and a target team id to HandleTask for delivery to that team.
 */
namespace Shark
{
    public class SendMailToTeamTask : BaseTask
    {
        public SMDMailData MailData;                //发送的邮件
        public int TeamId;                          //目标队伍

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
