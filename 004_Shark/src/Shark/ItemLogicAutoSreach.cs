
/*
 * Moves the user toward the scene's server box point UseParam + 500, passing UseParam as the group
 * argument.
 */
namespace Shark
{
	// 自动寻路道具逻辑
	public class ItemLogicAutoSreach : ItemLogic
	{
		public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind)
		{
			base.OnUseItem(vUser, vItemInfo, nCount, IsBind);
			if (vItemInfo == null)
				return;
			Obj_GroupPoint destPoint = vUser.GetScene().GetServerBox(vItemInfo.UseParam + 500);
			vUser.GoToGroup(destPoint, vItemInfo.UseParam);
		}
	}
}
