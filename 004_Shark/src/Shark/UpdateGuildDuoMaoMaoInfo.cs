namespace Shark
{
    /// <summary>
    /// The guild hide-and-seek counts for one online member; GuildMoney is guild points to add,
    /// 0 for none.
    /// </summary>
    public class UpdateGuildDuoMaoMaoInfo : BaseTask
    {
        public long PlayerGuid;
        public int HighNum;
        public int LowNum;
        public int Point;
        public long HighTime;
        public long LowTime;
        public int GuildMoney;
        public override void ReflectHandle(BaseService vService) { vService.HandleTask(this); }
    }
}
