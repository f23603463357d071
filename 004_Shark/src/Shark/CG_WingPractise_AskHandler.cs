/*
 * Handles wing training once function 11 is open: type 3 breaks the wing, and any other type is
 * cast to OprType and passed to Wing_Practise.
 */
namespace Shark
{
	public class CG_WingPractise_AskHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_WingPractise_Ask message = msg as CG_WingPractise_Ask;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (!objUser.IsOpenFunction(11, false))
			{
				return;
			}
			if (message.type == 3)
			{
				vPlayer.GetObjUser().Wing_Break();
			}
			else
			{
				vPlayer.GetObjUser().Wing_Practise((CG_WingPractise_Ask.OprType)message.type);
			}
		}
	}
}
