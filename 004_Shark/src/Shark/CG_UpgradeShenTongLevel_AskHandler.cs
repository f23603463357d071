namespace Shark
{
	public class CG_UpgradeShenTongLevel_AskHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_UpgradeShenTongLevel_Ask cg_UpgradeShenTongLevel_Ask = msg as CG_UpgradeShenTongLevel_Ask;
			if (cg_UpgradeShenTongLevel_Ask == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (!objUser.IsOpenFunction(0, false))
			{
				return;
			}
			Tab_SkillEx skillEx = DataInstance<Tab_SkillEx>.Instance.GetDataById(cg_UpgradeShenTongLevel_Ask.ShenTongId);
			if (skillEx == null)
			{
				return;
			}
			int upgradeSkillId = cg_UpgradeShenTongLevel_Ask.ShenTongId;
			if (!skillEx.IsShenTong)
			{
				if (skillEx.IsPuGong)
				{
					upgradeSkillId = cg_UpgradeShenTongLevel_Ask.ShenTongId - 3;
				}
				else
				{
					upgradeSkillId = cg_UpgradeShenTongLevel_Ask.ShenTongId + 1;
				}
			}
			int upgradeResult = objUser.UpgradeSkillLevel(upgradeSkillId);
			GC_UpgradeShenTongLevel_Ret gc_UpgradeShenTongLevel_Ret = new GC_UpgradeShenTongLevel_Ret();
			gc_UpgradeShenTongLevel_Ret.ShenTongId = cg_UpgradeShenTongLevel_Ask.ShenTongId;
			gc_UpgradeShenTongLevel_Ret.Ret = upgradeResult;
			vPlayer.SendMessage(gc_UpgradeShenTongLevel_Ret);
			if (upgradeResult != -1)
			{
				LogSystem.PlayerDevelopment.Info("[skillPlusLevelup]:Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, SkillID: {4}, SkillLevel: {5}", new object[]
				{
					vPlayer.GetObjLogin().Account,
					objUser.GetGuid().m_lGuid,
					objUser.Level,
					objUser.GetVipLvl(),
					gc_UpgradeShenTongLevel_Ret.ShenTongId,
					gc_UpgradeShenTongLevel_Ret.Ret
				});
			}
		}
	}
}
