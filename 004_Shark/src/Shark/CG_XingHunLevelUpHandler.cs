namespace Shark
{
	public class CG_XingHunLevelUpHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_XingHunLevelUp cG_XingHunLevelUp = msg as CG_XingHunLevelUp;
			if (cG_XingHunLevelUp == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser != null)
			{
				// When Exp is absent the call passes 0, so an omitted value and an explicit 0
				// behave alike.
				if (cG_XingHunLevelUp.ExpSpecified)
				{
					objUser.XingHunLevelUp(cG_XingHunLevelUp.OptType, cG_XingHunLevelUp.Exp);
					return;
				}
				objUser.XingHunLevelUp(cG_XingHunLevelUp.OptType, 0);
			}
		}
	}
}
