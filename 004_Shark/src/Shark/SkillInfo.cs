/*
 * Holds a skill id, target id, two timing values and eight int parameters, all private, in an
 * internal class with no members that expose them.
 */
namespace Shark
{
    class SkillInfo
    {
        private int m_nSkillId;
        private int m_nTargetId;
        private int m_nSkillDelayTime;
        private int m_nSkillRemainTime;

        private int[] m_vecParam = new int[8];
    }
}
