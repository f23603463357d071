/*
 * Return task carrying YunGou state for one user GUID: counts, big gift winners, names, a day-end
 * flag, a type, the period, owned color eggs and the current and last super buy lists.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class GetYunGouBaseDataRetTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Int64 UserGuid;
        public Int32 JoinUserCount;
        public Int32 YunGouTotalCount;
        public List<SMDYunGouPlayerData> BigGiftWinner;
        public List<String> NameList;
        public Boolean CurDayIsEnd;
        public Int32 Type;
        /// <summary>
        /// CurPeriod is the only field with an explicit initializer; every list here stays null
        /// until a sender assigns it.
        /// </summary>
        public Int32 CurPeriod = 0;
        public List<int> OwnColorEggList;
        public List<SMDYunGouPlayerData> CcurBuySuperList;
        public List<SMDYunGouPlayerData> LastBuySuperList;
    }
}
