/*
 * Casts the request and checks that function 30 is open; nothing else follows.
 */
namespace Shark
{
	public class CG_DiamondQuickCompound_AskHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_DiamondQuickCompound_Ask message = msg as CG_DiamondQuickCompound_Ask;
			if (message == null)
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
