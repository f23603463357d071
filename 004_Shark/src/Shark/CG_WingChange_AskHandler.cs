namespace Shark
{
	public class CG_WingChange_AskHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_WingChange_Ask cg_WingChange_Ask = msg as CG_WingChange_Ask;
			if (cg_WingChange_Ask == null)
			{
				return;
			}
			if (!vPlayer.GetObjUser().IsOpenFunction(12, false))
			{
				return;
			}
			vPlayer.GetObjUser().Wing_Change(cg_WingChange_Ask.wingId, cg_WingChange_Ask.type, cg_WingChange_Ask.ItemGuid);
		}
	}
}
