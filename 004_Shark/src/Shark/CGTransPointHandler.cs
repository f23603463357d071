namespace Shark
{
	public class CGTransPointHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_TransPoint cg_TransPoint = msg as CG_TransPoint;
			if (cg_TransPoint == null)
			{
				return;
			}
			vPlayer.GetObjUser().Transmit(cg_TransPoint.TransPointId);
		}
	}
}
