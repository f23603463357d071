using System;

namespace Shark
{
    /// <summary>
    /// Counts one player's black card ticket missions while the ticket activity is open. A ticket
    /// (SMDBonusStatus) goes from 0 (counting) to 1 (reached, can be claimed) when its Progress
    /// reaches Target; claiming sets 2.
    /// </summary>
    public class BlackCardMissionManager
    {
        private readonly Obj_User m_User;

        public BlackCardMissionManager(Obj_User user)
        {
            m_User = user;
        }

        /// <summary>
        /// Adds value to every counting ticket of this mission type. The combat power level is a
        /// level, not a count, so its tickets keep the highest value seen.
        /// </summary>
        public void UpdateMission(int missionType, int value)
        {
            bool bChanged = false;
            foreach (SMDBonusStatus bonus in m_User.GetBlackCardData().TicketBonus)
            {
                if (bonus.Type != missionType || bonus.Status != 0)
                {
                    continue;
                }
                int nProgress = missionType == (int)EBlackCardMissionType.BCMT_CombatPowerLevel
                    ? Math.Max(bonus.Progress, value) : bonus.Progress + value;
                if (nProgress == bonus.Progress)
                {
                    continue;
                }
                bonus.Progress = nProgress;
                if (bonus.Progress >= bonus.Target)
                {
                    bonus.Status = 1;
                }
                bChanged = true;
            }
            if (bChanged)
            {
                m_User.SyncBlackCardData(0, 0);
            }
        }
    }
}
