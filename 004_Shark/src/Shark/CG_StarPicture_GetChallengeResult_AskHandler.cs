namespace Shark
{
	public class CG_StarPicture_GetChallengeResult_AskHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_StarPicture_GetChallengeResult_Ask cg_StarPicture_GetChallengeResult_Ask = msg as CG_StarPicture_GetChallengeResult_Ask;
			if (cg_StarPicture_GetChallengeResult_Ask == null)
			{
				return;
			}
			if (!vPlayer.GetObjUser().IsOpenFunction(13, false))
			{
				return;
			}
			vPlayer.GetObjUser().CG_GetChallengeResult(cg_StarPicture_GetChallengeResult_Ask.starPictureId, cg_StarPicture_GetChallengeResult_Ask.isSuccess);
		}
	}
}
