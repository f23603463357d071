namespace Shark
{
    public class PlayerDefine
    {
        // basedata.OnlineState of a player who is on line (mail is then pushed at once).
        public const int Player_OnLine = 1;
    }
}
