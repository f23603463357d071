/*
 * Selects a character and records fatigue login first when fatigue tracking exists.
 */
namespace Shark
{
	public class CGSelectCharHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_SelectChar message = msg as CG_SelectChar;
			if (message == null)
			{
				return;
			}
			if (vPlayer.Fatigue != null)
			{
				FatigueSystem.Login(vPlayer, message.SelectCharGuid);
			}
			// If the chosen guid is already the loaded user, the player is marked ready to enter
			// the world; otherwise the login object requests the selection.
			if (vPlayer.GetObjUser().GetGuid().m_lGuid == message.SelectCharGuid)
			{
				vPlayer.PlayerStatus = EPlayerStatus.Login_Ready_Enter_World;
			}
			else
			{
				vPlayer.GetObjLogin().RequestSelectChar(message.SelectCharGuid);
			}
		}
	}
}
