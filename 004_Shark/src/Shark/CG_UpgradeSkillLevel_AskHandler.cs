/*
 * Upgrades the requested skill and replies with GC_UpgradeSkillLevel_Ret holding the skill id and
 * result; a message that fails to cast is only logged at debug level.
 */
using CoreLib;

namespace Shark
{
	public class CG_UpgradeSkillLevel_AskHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_UpgradeSkillLevel_Ask message = msg as CG_UpgradeSkillLevel_Ask;
			if (message == null)
			{
				LogSystem.Default.Debug("warning: convert to CG_SKILL_Upgrade message failed!");
			}
			else
			{
				Obj_User objUser = vPlayer.GetObjUser();
				int result = objUser.UpgradeSkillLevel(message.SkillId);
				GC_UpgradeSkillLevel_Ret ret = new GC_UpgradeSkillLevel_Ret();
				ret.SkillId = message.SkillId;
				ret.Ret = result;
				vPlayer.SendMessage(ret);
			}
		}
	}
}
