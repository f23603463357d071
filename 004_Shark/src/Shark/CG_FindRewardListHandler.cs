namespace Shark
{
	public class CG_FindRewardListHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_FindRewardList cg_FindRewardList = msg as CG_FindRewardList;
			if (cg_FindRewardList == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			for (int i = 0; i < cg_FindRewardList.FindList.Count; i++)
			{
				objUser.FindOperationReward(cg_FindRewardList.FindType, cg_FindRewardList.FindList[i].TabId, cg_FindRewardList.FindList[i].FindCount, true);
			}
		}
	}
}
