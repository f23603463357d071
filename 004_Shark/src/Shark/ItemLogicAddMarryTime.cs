/*
 * Sets a mission flag on the player after the base bookkeeping.
 */
namespace Shark
{
    //使用道具触发的逻辑
    class ItemLogicAddMarryTime : ItemLogic
    {
        //使用道具
        public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind)
        {
            base.OnUseItem(vUser, vItemInfo, nCount, IsBind);

            //增加时间更新标记,等婚宴结束通知婚礼居前成员
            vUser.SetMissionMF(EMissionFlagId.EMF_MarryAddTime, true);
        }
    }
}
