namespace Shark
{
	public class CGTransPointHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
		}
	}
}
