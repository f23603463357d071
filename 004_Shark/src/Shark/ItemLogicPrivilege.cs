
/*
 * Grants the privileges listed in the Tab_teQuanGain row named by UseParam. CanUseItem refuses
 * stacks over one and refuses when any listed privilege is already enabled and permanent.
 * OnUseItem consumes the item, enables the whole list with the row's cd and related values, then
 * syncs the list to the client and recalculates attributes.
 */
namespace Shark
{
    //特权特殊处理
    public class ItemLogicPrivilege : ItemLogic
    {
        public override bool CanUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount)
        {
            if(nCount > 1)
            {
                return false;
            }
            
            //先判断与特权id的关系，如果永久的就不能用
            var vTeQuanGain = DataInstance<Tab_teQuanGain>.Instance.GetDataById(vItemInfo.UseParam);
            if(vTeQuanGain == null)
            {
                return false;
            }

            // Ids of zero or below are skipped, so they never block use.
            for(int i=0; i<vTeQuanGain.teQuanIdList.Count; ++i)
            {
                if (vTeQuanGain.teQuanIdList[i] <= 0)
                    continue;

                //判断是否是永久的
                var privilege = vUser.GetPrivilege(vTeQuanGain.teQuanIdList[i]);
                if (privilege.Enabled && privilege.Forever) //获取到永久的就不能用
                {
                    return false;
                }
            }
            // The base checks run only after the privilege checks have passed.
            return base.CanUseItem(vUser, vItemInfo, nCount);
        }

        public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind = false)
        {
            base.OnUseItem(vUser, vItemInfo, nCount, IsBind);
            var vTequan = DataInstance<Tab_teQuanGain>.Instance.GetDataById(vItemInfo.UseParam);
            if (vTequan == null)
                return;
            vUser.EnablePrivileges(vTequan.teQuanIdList, vTequan.cd, vTequan.related);
            // The list is synced after enabling so the client sees the new state before attributes
            // are recalculated.
            vUser.SyncPrivilegeList();
            vUser.ReCalculateProperty(ERefeshAttrType.ERefeshAttr_peiyang2);
            // The log reads entries 0 to 2, so each row's list must hold at least three ids.
            LogSystem.BeHavior.Info("Enable privilege with item. user:{0}, item:{1}, privilege1:{2}, privilege2:{3}, privilege3:{4}", vUser.GetGuid().m_lGuid, vItemInfo.Id, vTequan.teQuanIdList[0], vTequan.teQuanIdList[1], vTequan.teQuanIdList[2]);
        }
    }
}
