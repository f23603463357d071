/*
 * Starts the star picture copy map challenge for starPictureId when function 13 is open.
 */
namespace Shark
{
	public class CG_StarPicture_Challenge_AskHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_StarPicture_Challenge_Ask message = msg as CG_StarPicture_Challenge_Ask;
			if (message == null)
			{
				return;
			}
			if (!vPlayer.GetObjUser().IsOpenFunction(13, false))
			{
				return;
			}
			vPlayer.GetObjUser().CG_ChallengeCopyMap(message.starPictureId);
		}
	}
}
