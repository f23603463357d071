/*
 * Return task carrying a YunGou period reset for one user GUID: counters, the period, day-end and
 * open-next flags, a refresh time, big gift winners, color egg and win egg index lists, and super
 * buy lists.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class ResetOncePeriodYunGouDataRetTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Int32 CurPeriod;
        public Int64 UserGuid;
        public Int32 JoinUserCount;
        public Int32 YunGouTotalCount;
        public Boolean CurDayIsEnd;

        /// <summary>
        /// No list in this class has an initializer, so each is null until a sender assigns it.
        /// </summary>
        public List<SMDYunGouPlayerData> BigGiftWinners;
        public Int32 LastRefreshTime;
        public Boolean OpenNext;
        public List<int> ColorEggIndex;
        public List<int> WinEggIndex;
        public List<SMDYunGouPlayerData> CcurBuySuperList;
        public List<SMDYunGouPlayerData> LastBuySuperList;
    }
}
