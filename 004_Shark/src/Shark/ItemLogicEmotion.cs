/*
 * Unlocks emotion class UseParam; CanUseItem refuses when that class is already active.
 */
namespace Shark
{
    //tab_emotion的ClassId
    public class ItemLogicEmotion : ItemLogic
    {
        public override bool CanUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount)
        {
			if (!base.CanUseItem(vUser, vItemInfo, nCount))
				return false;

			if (vUser.IsEmotionClassActive(vItemInfo.UseParam))
				return false;

			return true;
        }
        public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind)
        {
			base.OnUseItem(vUser, vItemInfo, nCount, IsBind);
			vUser.UnlockEmotion(vItemInfo.UseParam);
        }
    }
}
