/*
 * Upgrades a ShenTong or a related skill once function 0 is open and the Tab_SkillEx row exists.
 * It replies with the requested id and the result, and it writes to the player development log
 * unless the result is -1.
 */
namespace Shark
{
	public class CG_UpgradeShenTongLevel_AskHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_UpgradeShenTongLevel_Ask message = msg as CG_UpgradeShenTongLevel_Ask;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (!objUser.IsOpenFunction(0, false))
			{
				return;
			}
			Tab_SkillEx skillEx = DataInstance<Tab_SkillEx>.Instance.GetDataById(message.ShenTongId);
			if (skillEx == null)
			{
				return;
			}
			int upgradeSkillId = message.ShenTongId;
			// Ids not flagged as ShenTong are remapped: a PuGong id is lowered by 3 and any other
			// id is raised by 1, so id 1004 upgrades 1001 if PuGong and 1005 otherwise.
			if (!skillEx.IsShenTong)
			{
				if (skillEx.IsPuGong)
				{
					upgradeSkillId = message.ShenTongId - 3;
				}
				else
				{
					upgradeSkillId = message.ShenTongId + 1;
				}
			}
			int upgradeResult = objUser.UpgradeSkillLevel(upgradeSkillId);
			GC_UpgradeShenTongLevel_Ret ret = new GC_UpgradeShenTongLevel_Ret();
			// The reply and the log carry the client's original id, not the remapped one.
			ret.ShenTongId = message.ShenTongId;
			ret.Ret = upgradeResult;
			vPlayer.SendMessage(ret);
			if (upgradeResult != -1)
			{
				LogSystem.PlayerDevelopment.Info("[skillPlusLevelup]:Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, SkillID: {4}, SkillLevel: {5}", new object[]
				{
					vPlayer.GetObjLogin().Account,
					objUser.GetGuid().m_lGuid,
					objUser.Level,
					objUser.GetVipLvl(),
					ret.ShenTongId,
					ret.Ret
				});
			}
		}
	}
}
