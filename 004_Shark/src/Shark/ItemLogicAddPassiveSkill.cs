/*
 * Grants the passive skill whose id is UseParam by calling the player's remove and then add
 * methods, both with false. CanUseItem adds nothing to the base checks.
 */
namespace Shark
{
    public class ItemLogicAddPassiveSkill : ItemLogic
    {
        //使用道具
        public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind)
        {
            base.OnUseItem(vUser, vItemInfo, nCount, IsBind);
            //先移除，再增加
            vUser.RemovePassiveSkill(vItemInfo.UseParam, false);
            vUser.AddNewPassiveSkill(vItemInfo.UseParam, false);
        }

        //是否能使用
        public override bool CanUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount)
        {
            bool bRes = base.CanUseItem(vUser, vItemInfo, nCount);
            return bRes;
        }
    }
}
