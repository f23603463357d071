/*
 * Grants experience or levels from an item, with the effect chosen by SubClassID. CanUseItem
 * replaces the base checks instead of calling them. It keeps only the minimum-level and batch
 * checks, adds a level ceiling for subclass 3, and refuses use in marriage and club scenes, so it
 * skips max level, usage limits, cooldowns and confirmation. OnUseItem still calls the base first,
 * so usage counters and cooldowns are recorded.
 */
using System;
using System.Linq;

namespace Shark
{
    //使用道具触发的逻辑
    class ItemLogicAddExp : ItemLogic
    {
        //是否能使用
        public override bool CanUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount)
        {
            //错误提示
            if (vUser.GetLevel() < vItemInfo.MinLevelRequire)
            {
                vUser.SendOperateResult(OperateResult.OR_USEITEM_LIMIT_MINLEVEL);
                return false;
            }

            // For subclass 3, UseParam is a level ceiling: a player at or above it cannot use the
            // item.
            if (vItemInfo.SubClassID == 3 && vUser.GetLevel() >= vItemInfo.UseParam)
            {
                vUser.SendServerTips("#{2200}");
                return false;
            }

            //检查道具数量
            if (nCount > 1 && !vItemInfo.IsCanBatchUse)
            {
                return false;
            }

            Tab_SceneClass nTab_SceneClass = DataInstance<Tab_SceneClass>.Instance.GetDataById(vUser.CurSceneClassId);
            if (nTab_SceneClass == null)
            {
                // A scene class with no table row fails without a message.
                return false;
            }

            if (nTab_SceneClass.Type == (int)ESceneClass.ESC_Marry)
            {
                vUser.SendServerTips("#{37028}");
                return false;
            }

            if (nTab_SceneClass.Type == (int)ESceneClass.ESC_Club)
            {
                vUser.SendServerTips("#{37028}");
                return false;
            }
            return true;
        }

        //使用道具
        public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind)
        {
            base.OnUseItem(vUser, vItemInfo, nCount, IsBind);

            switch (vItemInfo.SubClassID)
            {
                case (int)EExpSubClass.EESC_GainExp:
                    {
                        // The bonus row is looked up by the player's level capped at
                        // MaxLevelRequire, and UseParam indexes its ParamList. A missing row or an
                        // out-of-range index grants nothing.
                        Tab_ActivityBonus nTab_ActivityBonus = DataInstance<Tab_ActivityBonus>.Instance.GetDataById(vUser.Level > vItemInfo.MaxLevelRequire? vItemInfo.MaxLevelRequire: vUser.Level);
                        if(nTab_ActivityBonus != null)
                        {
                            if (vItemInfo.UseParam >= 0 && vItemInfo.UseParam < nTab_ActivityBonus.ParamList.Count)
                            {
                                //有秒时，用秒
                                if (vItemInfo.UseParamSec < 0)
                                {
                                    vUser.GainExp(nTab_ActivityBonus.ParamList[vItemInfo.UseParam] * nCount, EExpType.EET_Item);
                                }
                                else
                                {
                                    // The product is taken in long. For example, a ParamList value
                                    // of 500, UseParamSec 60 and nCount 3 give 90000.
                                    long nExp = nTab_ActivityBonus.ParamList[vItemInfo.UseParam];
                                    nExp *= vItemInfo.UseParamSec;
                                    vUser.GainExp(nExp * nCount, EExpType.EET_Item);
                                }
                            }
                        }
                    }
                    break;
                case (int)EExpSubClass.EESC_Direct:
                    // Experience is UseParam * UseParamSec * nCount in long arithmetic; a UseParam
                    // of 0 or less grants nothing.
                    if (vItemInfo.UseParam > 0)
                    {
                        long nExp = vItemInfo.UseParam;
                        nExp *= vItemInfo.UseParamSec;
                        vUser.GainExp(nExp * nCount, EExpType.EET_Item);
                    }
                    break;
                case (int)EExpSubClass.EESC_Level:
                    // UseParam is passed as the level amount; nCount is not used in this case.
                    vUser.GainLevel(vItemInfo.UseParam, EExpType.EET_Item);
                    vUser.CompleteCurrentMainMission();
                    break;
            }

            return;
        }
    }
}
