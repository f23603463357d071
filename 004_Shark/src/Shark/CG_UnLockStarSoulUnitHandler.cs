namespace Shark
{
	/// <summary>
	/// Unlocks a star soul unit by Id with no function-open check.
	/// </summary>
	public class CG_UnLockStarSoulUnitHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_UnLockStarSoulUnit cG_UnLockStarSoulUnit = msg as CG_UnLockStarSoulUnit;
			if (cG_UnLockStarSoulUnit == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			objUser.UnLockStarSoulUnit(cG_UnLockStarSoulUnit.Id);
		}
	}
}
