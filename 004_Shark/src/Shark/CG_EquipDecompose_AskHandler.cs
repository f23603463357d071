/*
 * Forwards an equipment decompose request with its guid and IsHight flag to the user.
 */
namespace Shark
{
	public class CG_EquipDecompose_AskHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_EquipDecompose_Ask message = msg as CG_EquipDecompose_Ask;
			if (message == null)
			{
				return;
			}
			vPlayer.GetObjUser().EquipDecompse(message.EquipGuid, message.IsHight);
		}
	}
}
