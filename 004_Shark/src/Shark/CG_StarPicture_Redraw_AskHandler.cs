/*
 * Redraws a star picture for the user; unlike the other star picture requests here, it checks
 * function 16.
 */
namespace Shark
{
	public class CG_StarPicture_Redraw_AskHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_StarPicture_Redraw_Ask message = msg as CG_StarPicture_Redraw_Ask;
			if (message == null)
			{
				return;
			}
			if (!vPlayer.GetObjUser().IsOpenFunction(16, false))
			{
				return;
			}
			vPlayer.GetObjUser().CG_Redraw(message.starPictureId);
		}
	}
}
