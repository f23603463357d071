/*
 * Changes the wing using wingId, type and ItemGuid when function 12 is open for the user.
 */
namespace Shark
{
	public class CG_WingChange_AskHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_WingChange_Ask message = msg as CG_WingChange_Ask;
			if (message == null)
			{
				return;
			}
			if (!vPlayer.GetObjUser().IsOpenFunction(12, false))
			{
				return;
			}
			vPlayer.GetObjUser().Wing_Change(message.wingId, message.type, message.ItemGuid);
		}
	}
}
