namespace Shark
{
	/// <summary>
	/// Passes the player's answer about going to the copy scene to ReturnGoToCopyScene.
	/// </summary>
	internal class CG_ReturnGoToCopySceneHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_ReturnGoToCopyScene cG_ReturnGoToCopyScene = msg as CG_ReturnGoToCopyScene;
			if (cG_ReturnGoToCopyScene == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			objUser.ReturnGoToCopyScene(cG_ReturnGoToCopyScene.Result);
		}
	}
}
