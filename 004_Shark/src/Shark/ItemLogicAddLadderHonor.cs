/*
 * Adds nCount * UseParam honor to the player's 1v1 ladder after the base bookkeeping; a UseParam
 * of 0 or less adds nothing.
 */
namespace Shark
{
    //使用道具触发的逻辑
    public class ItemLogicAddLadderHonor : ItemLogic
    {
        //使用道具
        public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind)
        {
            base.OnUseItem(vUser, vItemInfo, nCount, IsBind);

            if(vItemInfo.UseParam <= 0)
            {
                return;
            }
            vUser.AddLadderHonor(ELadderType.ELT_1V1, nCount * vItemInfo.UseParam, false);
        }
    }
}
