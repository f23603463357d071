/*
 * Grants YuanShen experience from an item. CanUseItem refuses when the scene class is unknown, in
 * arena or QunYing scenes, and while TianMenYiZhan is not open. OnUseItem picks a formula by
 * SubClassID: EIBC_Exp scales a per-level table value and EIBC_ExpMax uses a fixed product. Other
 * subclasses add nothing beyond the base use logic.
 */
using System;

namespace Shark
{
    class ItemLogicAddYuanShenExp : ItemLogic
    {
        public override bool CanUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount)
        {
            if (!base.CanUseItem(vUser, vItemInfo, nCount))
                return false;

            // The current scene class must exist in Tab_SceneClass, or use is refused without a
            // tip.
            Tab_SceneClass sceneInfo = DataInstance<Tab_SceneClass>.Instance.GetDataById(vUser.CurSceneClassId);
            if (sceneInfo == null)
            {
                return false;
            }

            if (sceneInfo.Type == (int)ESceneClassType.ESCT_Arena ||
                sceneInfo.Type == (int)ESceneClassType.ESCT_QunYing)
            {
                vUser.SendServerTips("#{37028}");
                return false;
            }

            if (!vUser.IsOpenFunction((int)EOpenFunctionID.EOFI_TianMenYiZhan))
            {
                vUser.SendServerTips("#{95022}");
                return false;
            }

            return true;
        }
        public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind)
        {
            base.OnUseItem(vUser, vItemInfo, nCount, IsBind);

            switch (vItemInfo.SubClassID)
            {
                case (int)EItemBigClass.EIBC_Exp:
                    {
                        // The Tab_YuanShenShowExp row is chosen from the user's YuanShen level, so
                        // the same item gives more or less as the level changes.
                        int expDataId = vUser.GetYuanShenShowExpIdByYuanShenLevel();
                        Tab_YuanShenShowExp yuanshenExpShow = DataInstance<Tab_YuanShenShowExp>.Instance.GetDataById(expDataId);
                        if (yuanshenExpShow != null)
                        {
                            // A missing row or an out-of-range UseParam index silently adds no
                            // experience.
                            if (vItemInfo.UseParam >= 0 && vItemInfo.UseParam < yuanshenExpShow.ParamList.Count)
                            {
                                // A negative UseParamSec means no multiplier; otherwise the table
                                // value is multiplied by it. Example: entry 500, UseParamSec 3,
                                // nCount 2 gives 3000. A UseParamSec of 0 adds nothing.
                                if (vItemInfo.UseParamSec < 0)
                                {
                                    long nExpValue = yuanshenExpShow.ParamList[vItemInfo.UseParam];
                                    vUser.AddYuanShenExp(nExpValue * nCount, EYuanShenExpType.EYSET_CommonItem);
                                }
                                else
                                {
                                    long nExpValue = yuanshenExpShow.ParamList[vItemInfo.UseParam];
                                    nExpValue *= vItemInfo.UseParamSec;
                                    vUser.AddYuanShenExp(nExpValue * nCount, EYuanShenExpType.EYSET_CommonItem);
                                }
                            }
                        }
                        break;
                    }
                case (int)EItemBigClass.EIBC_ExpMax:
                    {
                        // EIBC_ExpMax ignores the table and adds UseParam * UseParamSec per item.
                        // Example: 100 * 50 with nCount 2 gives 10000. A non-positive UseParam
                        // adds nothing.
                        if (vItemInfo.UseParam > 0)
                        {
                            long nAddExp = vItemInfo.UseParam * vItemInfo.UseParamSec;
                            vUser.AddYuanShenExp(nAddExp * nCount, EYuanShenExpType.EYSET_CommonItem);
                        }
                        break;
                    }
                default:
                    break;
            }
        }
    }
}
