/*
 * Levels up the artifact named by UseParam, but only when the user's artifact check accepts it.
 */
using CoreLib;

namespace Shark
{
    class ItemLogicArtifact : ItemLogic
    {
        public override bool CanUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount)
        {
            bool bCan = base.CanUseItem(vUser, vItemInfo, nCount);
            if (bCan)
            {
                bCan = vUser.ItemArtifactCanUse(vItemInfo.UseParam);
            }

            return bCan;
        }

        public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind)
        {
            base.OnUseItem(vUser, vItemInfo, nCount, IsBind);
            int ret = vUser.ArtifactLevelUpByUseItem(vItemInfo.UseParam);
            // Any return code other than 0 is only logged with item id, role guid and code;
            // nothing is undone here.
            if (ret != 0)
            {
                LogSystem.Default.Error("[ItemLogicArtifact]: Id: {0}, RoleId: {1}, ret: {2}", vItemInfo.Id, vUser.GetGuid().m_lGuid, ret);
            }
        }
    }
}
