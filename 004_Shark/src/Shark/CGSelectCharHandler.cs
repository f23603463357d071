namespace Shark
{
	public class CGSelectCharHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_SelectChar cg_SelectChar = msg as CG_SelectChar;
			if (cg_SelectChar == null)
			{
				return;
			}
			if (vPlayer.Fatigue != null)
			{
				FatigueSystem.Login(vPlayer, cg_SelectChar.SelectCharGuid);
			}
			if (vPlayer.GetObjUser().GetGuid().m_lGuid == cg_SelectChar.SelectCharGuid)
			{
				vPlayer.PlayerStatus = EPlayerStatus.Login_Ready_Enter_World;
			}
			else
			{
				vPlayer.GetObjLogin().RequestSelectChar(cg_SelectChar.SelectCharGuid);
			}
		}
	}
}
