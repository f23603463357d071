/*
 * Reports a star picture challenge result, the id and isSuccess flag, to the user when function 13
 * is open.
 */
namespace Shark
{
	public class CG_StarPicture_GetChallengeResult_AskHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_StarPicture_GetChallengeResult_Ask message = msg as CG_StarPicture_GetChallengeResult_Ask;
			if (message == null)
			{
				return;
			}
			if (!vPlayer.GetObjUser().IsOpenFunction(13, false))
			{
				return;
			}
			vPlayer.GetObjUser().CG_GetChallengeResult(message.starPictureId, message.isSuccess);
		}
	}
}
