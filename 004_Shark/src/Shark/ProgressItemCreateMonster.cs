
/*
 * Drives progress bars started by using a MapPointGen item from the bag. GetProgressId asks the
 * item's use logic whether one unit can be used. If it can, it takes the progress id from the
 * item's Tab_ItemLocation row. On completion, OnProgressActive consumes one unit of the item.
 * Dictionary text and buff are read from the skill configuration, and CheckCanUse, begin and
 * interrupt add nothing.
 */
namespace Shark
{
    public class ProgressItemCreateMonster : ProgressLogic
    {
        /// <summary>
        /// nTargetId is a Tab_CommonItem id here, not a scene object id. The result is -1 if any of
        /// these fail: the item row, its use logic, the use check, the MapPointGen type or the
        /// location row.
        /// </summary>
        public int GetProgressId(Tab_SkillEx vSkillEx, Obj_User vUser, int nTargetId)
        {
            int iTargetId = nTargetId;
            Tab_CommonItem tabItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(iTargetId);
            if (tabItem != null)
            {
                //有UseLogic
                ItemLogic itemLogic = ItemLogicManager.Instance.TryGetLogic((EItemUseLogicId)tabItem.UseLogicId);
                if (itemLogic != null)
                {
                    // The check is for a single unit, matching the one unit consumed in
                    // OnProgressActive.
                    bool bCanUse = itemLogic.CanUseItem(vUser, tabItem, 1);
                    if (bCanUse)
                    {
                        if (tabItem.UseLogicId == (int)EItemUseLogicId.MapPointGen)
                        {
                            int dataID = tabItem.UseParam;
                            Tab_ItemLocation itemLocation = DataInstance<Tab_ItemLocation>.Instance.GetDataById(dataID);
                            if (itemLocation != null)
                            {
                                return itemLocation.ProgressBase;
                            }
                        }
                    }
                }
            }
            return -1;
        }

        public bool OnProgressActive(Obj_User vObjUser, int nTargetId)
        {
            // The code treats -1 as the user holding no item with this data id.
            long lBagId = vObjUser.GetItemBag().GetItemGuidByDataId(nTargetId);
            Tab_CommonItem tabItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(nTargetId);
            if (tabItem != null && lBagId != -1)
            {
                if (tabItem.UseLogicId == (int)EItemUseLogicId.MapPointGen)       //在地图上生成点
                {
                    int dataID = tabItem.UseParam;
                    Tab_ItemLocation itemLocation = DataInstance<Tab_ItemLocation>.Instance.GetDataById(dataID);
                    // The location row is looked up only to confirm it exists. None of its fields
                    // are used here.
                    if (itemLocation != null)
                    {
                        ItemOperator.UseItem(vObjUser, lBagId, 1, true);       //消耗一个
                        return true;
                    }
                }
            }

            
            return false;
        }

        public int GetDelDict(Obj_User vUser, int nTargetId)
        {
            return -1;          //直接用SkillLogic的Dict
        }

        /// <summary>
        /// Always allows. The item's use check is made in GetProgressId instead.
        /// </summary>
        public bool CheckCanUse(Obj_User vUser, int nTargetId, int nDelDict)
        {
            return true;
        }

        public void OnProgressBegin(Obj_User vUser, int nTargetId)
        {

        }

        public void OnProgressInterrupt(Obj_User vUser, int nTargetId)
        {

        }

        public int GetDelImpact(Obj_User vUser, int nTargetId)
        {
            return -1;           //直读SkillLogic配置的Buff
        }
    }
}
