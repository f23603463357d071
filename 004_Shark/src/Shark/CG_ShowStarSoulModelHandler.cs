/*
 * Sets the star soul show mode to the message's m_Index, but only for users whose
 * IsOpenFunction(2, false) check passes; others are ignored without feedback.
 */
namespace Shark
{
	internal class CG_ShowStarSoulModelHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_ShowStarSoulModel message = msg as CG_ShowStarSoulModel;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			if (!objUser.IsOpenFunction(2, false))
			{
				return;
			}
			objUser.SetStarSoulShowMode(message.m_Index);
		}
	}
}
