/*
 * Reports the target object id held in the queued skill parameters.
 */
namespace Shark
{
	/*! 
	* \brief Class 角色AI
	*
	*/
	public class AI_User : AI_Character
	{
		public override int GetTargetId()
		{
			return m_SkillParam.m_TargetObjID;
		}

	}
}
