/*
 * Mutable per-player record holding combat power, kills, rank, death state, names, RuMo fields and
 * a buff flag.
 */
namespace Shark
{
    public class ChiJiPlayerInfo
    {
        public long CombatPower;
        public bool IsRuMo;
        public int KillNum;
        public int Rank;
        public bool IsDie;
        public string PlayerName;
        public string ServerName;
        public bool SendBuff;
        public long RuMoTime;

    }
}
