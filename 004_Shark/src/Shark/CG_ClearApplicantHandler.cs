/*
 * Asks the sender's Obj_User to clear its applicant list; the CG_ClearApplicant message is only
 * type-checked, and none of its fields are read.
 */
namespace Shark
{
	internal class CG_ClearApplicantHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_ClearApplicant message = msg as CG_ClearApplicant;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			objUser.RequestClearApplicantList();
		}
	}
}
