/*
 * Reports activity through a private flag that starts false.
 */
namespace Shark
{

    class SkillBaseLogic
    {

        public bool IsValid()
        {
            return this.m_bIsActive;
        }

        private bool m_bIsActive = false;

    }

}
