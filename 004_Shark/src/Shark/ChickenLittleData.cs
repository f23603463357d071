/*
 * Settable properties for one player's ChickenLittle match state: combat, kills, rank, survival,
 * names, identity, buff counters, score, guild and settlement.
 */
using System;

namespace Shark
{
    public class ChickenLittleData
    {


        public long CombatPower { get; set; }

        public int KillNum { get; set; }

        public int Rank { get; set; }

        public bool IsDie { get; set; }

        public String PlayerName { get; set; }

        public String ServerName { get; set; }
        public int LiveTime { get; set; }

        public int Identity { get; set; }
        //观战者
        public bool IsLooker { get; set; }
        //设置吃鸡buff的次数
        public int SetEnergyChickenTimes { get; set; }
        //发放吃鸡buff后，领取过的次数
        public int PickBuffTimes { get; set; }

        public int CalculateScore { get; set; }

        public long Guild { get; set; }

        /// <summary>
        /// IsSettlement, IsDie and IsLooker default to false until a caller sets them.
        /// </summary>
        public bool IsSettlement { get; set; }

    }
}
