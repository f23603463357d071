using CoreLib;

namespace Shark
{
	public class CG_UpgradeSkillLevel_AskHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_UpgradeSkillLevel_Ask cg_UpgradeSkillLevel_Ask = msg as CG_UpgradeSkillLevel_Ask;
			if (cg_UpgradeSkillLevel_Ask == null)
			{
				LogSystem.Default.Debug("warning: convert to CG_SKILL_Upgrade message failed!");
			}
			else
			{
				Obj_User objUser = vPlayer.GetObjUser();
				int result = objUser.UpgradeSkillLevel(cg_UpgradeSkillLevel_Ask.SkillId);
				GC_UpgradeSkillLevel_Ret gc_UpgradeSkillLevel_Ret = new GC_UpgradeSkillLevel_Ret();
				gc_UpgradeSkillLevel_Ret.SkillId = cg_UpgradeSkillLevel_Ask.SkillId;
				gc_UpgradeSkillLevel_Ret.Ret = result;
				vPlayer.SendMessage(gc_UpgradeSkillLevel_Ret);
			}
		}
	}
}
