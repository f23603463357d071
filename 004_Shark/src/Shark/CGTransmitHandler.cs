/*
 * Forwards a CG_TRANSMIT request to the user's Transmit with its transmitId.
 */
namespace Shark
{
	public class CGTransmitHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_TRANSMIT message = msg as CG_TRANSMIT;
			if (message == null)
			{
				return;
			}
			vPlayer.GetObjUser().Transmit(message.transmitId);
		}
	}
}
