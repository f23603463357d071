/*
 * Forwards GuidList and SelfMenPai from a CG_EquipExchange_Ask to Obj_User.EquipExchange on the
 * sender's user object.
 */
namespace Shark
{
	public class CG_EquipExchange_Ask_Handler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_EquipExchange_Ask message = msg as CG_EquipExchange_Ask;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			objUser.EquipExchange(message.GuidList, message.SelfMenPai);
		}
	}
}
