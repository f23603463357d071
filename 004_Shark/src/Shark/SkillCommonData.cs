/*
 * Per-skill state of a character: cooldown, level, and the lists and values that the
 * SkillLevelUpLogic classes add on each level-up.
 */
using System.Collections.Generic;

namespace Shark
{
    public class SkillCommonData
    {
        public SkillCommonData(int SkillId)
        {
            SkillExId = SkillId;
            CooldownTime = 0;
            IsCoolDowned = true;
            Level = 0;
        }

        public int SkillExId { get; set; }

        public long CooldownTime { get; set; }

        public bool IsCoolDowned { get; set; }

        public int Level { get; set; }

        public List<int> SkillCalculateList { get; set; }

        public int ReduceCooldownTime { get; set; }

        public List<int> AddImpact3List { get; set; }

        public List<int> AddImpact4List { get; set; }

        /// <summary>
        /// This overload treats CooldownTime as an absolute time and compares it with nNowTime.
        /// </summary>
        public void UpdateCDTime(long nNowTime)
        {
            IsCoolDowned = CooldownTime <= nNowTime;
        }

        /// <summary>
        /// This overload overwrites CooldownTime with a remaining time; 0 or less counts as cooled
        /// down.
        /// </summary>
        public void UpdateCDTime(int nLeftTime, bool isPlayer = true)
        {
            CooldownTime = nLeftTime;
            IsCoolDowned = CooldownTime <= 0;
        }
    }
}
