/*
 * Calls Obj_User.EquipTunShi with the message's ItemGuid only when bit 1 of the user's
 * GetFunctionOpen flags is set; otherwise the request is dropped.
 */
namespace Shark
{
	internal class CG_EquipTunShi_Ask_Handler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_EquipTunShi_Ask message = msg as CG_EquipTunShi_Ask;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser != null && BitOperator.GetBitFlag(objUser.GetFunctionOpen(), 1))
			{
				objUser.EquipTunShi(message.ItemGuid);
			}
		}
	}
}
