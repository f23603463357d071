namespace Shark
{
	public class CG_StarPicture_GetChallengeResult_AskHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
		}
	}
}
