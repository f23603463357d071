/*
 * Lightens the star picture given by starPictureId once function 13 is open for the user.
 */
namespace Shark
{
	public class CG_StarPicture_Lighten_AskHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_StarPicture_Lighten_Ask message = msg as CG_StarPicture_Lighten_Ask;
			if (message == null)
			{
				return;
			}
			if (!vPlayer.GetObjUser().IsOpenFunction(13, false))
			{
				return;
			}
			vPlayer.GetObjUser().CG_Lighten(message.starPictureId);
		}
	}
}
