/*
 * Requests a find-operation reward for each FindList entry using the shared FindType; an empty
 * list does nothing.
 */
namespace Shark
{
	public class CG_FindRewardListHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_FindRewardList message = msg as CG_FindRewardList;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			for (int i = 0; i < message.FindList.Count; i++)
			{
				objUser.FindOperationReward(message.FindType, message.FindList[i].TabId, message.FindList[i].FindCount, true);
			}
		}
	}
}
