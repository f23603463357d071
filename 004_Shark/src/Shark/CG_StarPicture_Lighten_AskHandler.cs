namespace Shark
{
	public class CG_StarPicture_Lighten_AskHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_StarPicture_Lighten_Ask cg_StarPicture_Lighten_Ask = msg as CG_StarPicture_Lighten_Ask;
			if (cg_StarPicture_Lighten_Ask == null)
			{
				return;
			}
			if (!vPlayer.GetObjUser().IsOpenFunction(13, false))
			{
				return;
			}
			vPlayer.GetObjUser().CG_Lighten(cg_StarPicture_Lighten_Ask.starPictureId);
		}
	}
}
