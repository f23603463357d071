
/*
 * Carries a text message, together with one of several request messages and cost or guild details,
 * to the service's matching HandleTask overload.
 */
namespace Shark
{
    public class SendYiDunTask : BaseTask
    {
		public string Message;
		public string platform_id;
		public string yiDunGuid;
		public int Type;
		public long RoleGuid; //玩家账号id
		public int IdPlayer;//玩家角色ID
		/// <summary>
		/// The three message fields default to null.
		/// </summary>
		public CG_CreateChar vMsg;
		public CG_KingMessage_Ask vKingMessageMsg;
		public CG_CreateGuild vCreateGuildMsg;
		public int cost;
		public MONEYTYPE costType;
		public long GuildId;
		public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
