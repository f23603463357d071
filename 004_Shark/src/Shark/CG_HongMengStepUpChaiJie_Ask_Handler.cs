using System;
namespace Shark
{
	/// <summary>
	/// Dismantles the item with the given Guid, only once function 258 is open for the character.
	/// </summary>
	public class CG_HongMengStepUpChaiJie_Ask_Handler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_HongMengStepUpChaiJie_Ask cG_HongMengStepUpChaiJie_Ask = msg as CG_HongMengStepUpChaiJie_Ask;
			if (cG_HongMengStepUpChaiJie_Ask == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			if (!objUser.IsOpenFunction(258, false))
			{
				return;
			}
			objUser.HongMengStepUpChaiJie(cG_HongMengStepUpChaiJie_Ask.Guid);
		}
	}
}
