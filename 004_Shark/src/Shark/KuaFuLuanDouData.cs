/*
 * Holds one player's kill, streak and death counts plus KickTime, as plain settable properties.
 */
using System;


namespace Shark
{
    //记录玩家当前连杀击杀等数据的类
   public class KuaFuLuanDouData
   {
        //击杀数量
        public int KillCount { get; set; }
        //连续击杀数量
        public int ContinuKillCount { get; set; }
        //死亡数量
        public int DieCount { get; set; }
        public Int64 KickTime { get; set; }
   }
}
