namespace Shark
{
	public class CG_WingPractise_AskHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_WingPractise_Ask cg_WingPractise_Ask = msg as CG_WingPractise_Ask;
			if (cg_WingPractise_Ask == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (!objUser.IsOpenFunction(11, false))
			{
				return;
			}
			if (cg_WingPractise_Ask.type == 3)
			{
				vPlayer.GetObjUser().Wing_Break();
			}
			else
			{
				vPlayer.GetObjUser().Wing_Practise((CG_WingPractise_Ask.OprType)cg_WingPractise_Ask.type);
			}
		}
	}
}
