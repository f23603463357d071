/*
 * Item handler that boosts a character's YuanShen. CanUseItem refuses use in Duke or Crystal
 * scenes and while function 243 is closed, sending a tip in each case. OnUseItem then either calls
 * OnHuaShenLevelUp once or grants experience looked up from a table for the current level.
 */
namespace Shark
{
    class ItemLogicYuanShenAddLevelOrExp : ItemLogic
    {
        public override bool CanUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount)
        {
            if (!base.CanUseItem(vUser, vItemInfo, nCount))
                return false;

            // A missing scene row blocks use without sending any tip.
            var sceneInfo = DataInstance<Tab_SceneClass>.Instance.GetDataById( vUser.CurSceneClassId);
            if (sceneInfo == null)
                return false;
            if (sceneInfo.Type == (int)ESceneSpecType.Duke || sceneInfo.Type == (int)ESceneSpecType.Crystal)
            {
                vUser.SendServerTips("#{37028}");
                return false;
            }

            if (!vUser.IsOpenFunction(243, false))
            {
                vUser.SendServerTips("#{95022}");
                return false;
            }
            return true;
        }

        public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind)
        {
            base.OnUseItem(vUser, vItemInfo, nCount, IsBind);
            // UseParamSec works as a level threshold, and below it nCount is ignored: with
            // threshold 10, level 9 and nCount 5 there is still one OnHuaShenLevelUp(1) call.
            if (vUser.YuanShenLevel < vItemInfo.UseParamSec)
            {
                vUser.OnHuaShenLevelUp(1);
            }
            else
            {
                var showExpId = vUser.GetYuanShenShowExpIdByYuanShenLevel();
                Tab_YuanShenShowExp showExpInfo = DataInstance<Tab_YuanShenShowExp>.Instance.GetDataById(showExpId);
                if (showExpInfo != null)
                {
                    // UseParam picks an entry of ParamList. With a missing row or an index out of
                    // range nothing is granted, although base.OnUseItem has already run. With an
                    // entry of 500 and nCount 3, AddYuanShenExp receives 1500.
                    if (vItemInfo.UseParam >=0 && vItemInfo.UseParam < showExpInfo.ParamList.Count)
                    {
                        long value = showExpInfo.ParamList[vItemInfo.UseParam];
                        vUser.AddYuanShenExp(value * nCount, EYuanShenExpType.ItemAdd);
                    }
                }
            }
        }
    }
}
