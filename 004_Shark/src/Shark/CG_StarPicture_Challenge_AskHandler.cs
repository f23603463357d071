namespace Shark
{
	public class CG_StarPicture_Challenge_AskHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_StarPicture_Challenge_Ask cg_StarPicture_Challenge_Ask = msg as CG_StarPicture_Challenge_Ask;
			if (cg_StarPicture_Challenge_Ask == null)
			{
				return;
			}
			if (!vPlayer.GetObjUser().IsOpenFunction(13, false))
			{
				return;
			}
			vPlayer.GetObjUser().CG_ChallengeCopyMap(cg_StarPicture_Challenge_Ask.starPictureId);
		}
	}
}
