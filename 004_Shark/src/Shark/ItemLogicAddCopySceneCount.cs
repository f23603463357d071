/*
 * Raises a per-day counter for the copy scene row named by UseParam, then sends the operate result
 * stored in UseParamSec. If no such row exists, only the base bookkeeping happens.
 */
namespace Shark
{
    //使用道具触发的逻辑
    class ItemLogicAddCopySceneCount : ItemLogic
    {
        //使用道具
        public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind)
        {
            base.OnUseItem(vUser, vItemInfo, nCount, IsBind);
            Tab_CopySceneLimit nCopyScene = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(vItemInfo.UseParam);

            if (nCopyScene != null)
            {
                int nRes = vUser.GetMissionMD((EMissionDataId)nCopyScene.UseItemAddCountID);

                int nLastRes = TimeCheck.CheckRefreshTime(nRes / 100, ERefreshType.ERT_Day);

                // The counter is day key * 100 + count. A stale day restarts at key * 100 +
                // nCount, while the same day adds nCount, so 880102 + 3 = 880105.
                if (nRes / 100 != nLastRes)
                {
                    vUser.SetAddCopySceneMD(nCopyScene.UseItemAddCountID, nLastRes * 100 + nCount);
                }
                else
                {
                    vUser.SetAddCopySceneMD(nCopyScene.UseItemAddCountID, nRes + nCount);
                }
                //发送成功提示
                vUser.SendOperateResult((OperateResult)vItemInfo.UseParamSec);
            }
        }
    }
}
