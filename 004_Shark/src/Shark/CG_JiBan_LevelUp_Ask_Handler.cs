/*
 * Levels up the JiBan given by jiBanId when function 15 is open, then recalculates the user's
 * properties with EREFRESH_ADD_ALL.
 */
namespace Shark
{
	public class CG_JiBan_LevelUp_Ask_Handler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_JiBan_LevelUp_Ask message = msg as CG_JiBan_LevelUp_Ask;
			if (message == null)
			{
				return;
			}
			if (!vPlayer.GetObjUser().IsOpenFunction(15, false))
			{
				return;
			}
			vPlayer.GetObjUser().CG_JiBanLevelUp(message.jiBanId);
			vPlayer.GetObjUser().ReCalculateProperty(ERefeshAttrType.EREFRESH_ADD_ALL);
		}
	}
}
