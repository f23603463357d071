namespace Shark
{
	public class CG_DiamondQuickCompound_AskHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_DiamondQuickCompound_Ask cg_DiamondQuickCompound_Ask = msg as CG_DiamondQuickCompound_Ask;
			if (cg_DiamondQuickCompound_Ask == null)
			{
				return;
			}
			if (!vPlayer.GetObjUser().IsOpenFunction(30, false))
			{
				return;
			}
		}
	}
}
