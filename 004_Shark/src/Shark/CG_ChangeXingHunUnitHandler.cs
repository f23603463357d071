namespace Shark
{
	public class CG_ChangeXingHunUnitHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_ChangeXingHunUnit cG_ChangeXingHunUnit = msg as CG_ChangeXingHunUnit;
			if (cG_ChangeXingHunUnit == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser != null)
			{
				// OptType 1 unlocks by item, 2 changes the selected unit; anything else does
				// nothing.
				if (cG_ChangeXingHunUnit.OptType == 1)
				{
					objUser.UnLockXingHunByItem(cG_ChangeXingHunUnit.nId);
					return;
				}
				if (cG_ChangeXingHunUnit.OptType == 2)
				{
					objUser.ChangeSelectXingHunUnit(cG_ChangeXingHunUnit.nId);
				}
			}
		}
	}
}
