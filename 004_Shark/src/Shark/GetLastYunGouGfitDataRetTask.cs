/*
 * Return task for one user GUID holding YunGou data named for the last round: big gift winners, a
 * total count, a refresh time, winning color eggs and a super buy list. None of its lists is
 * initialized.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class GetLastYunGouGfitDataRetTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Int64 UserGuid;
        public List<SMDYunGouPlayerData> BigGiftWinners;
        public Int32 LastTotalCount;
        public Int32 LastRefreshTime;
        public List<Int32> WinColorEggList;
        public List<SMDYunGouPlayerData> m_LastBuySuperList;
    }
}
