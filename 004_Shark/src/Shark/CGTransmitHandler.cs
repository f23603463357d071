namespace Shark
{
	public class CGTransmitHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_TRANSMIT cg_TRANSMIT = msg as CG_TRANSMIT;
			if (cg_TRANSMIT == null)
			{
				return;
			}
			vPlayer.GetObjUser().Transmit(cg_TRANSMIT.transmitId);
		}
	}
}
