namespace Shark
{
	public class CG_StarPicture_Redraw_AskHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_StarPicture_Redraw_Ask cg_StarPicture_Redraw_Ask = msg as CG_StarPicture_Redraw_Ask;
			if (cg_StarPicture_Redraw_Ask == null)
			{
				return;
			}
			if (!vPlayer.GetObjUser().IsOpenFunction(16, false))
			{
				return;
			}
			vPlayer.GetObjUser().CG_Redraw(cg_StarPicture_Redraw_Ask.starPictureId);
		}
	}
}
