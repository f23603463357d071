/*
 * Item handler for a timed YuanShen experience-rate buff. The rate is UseParam rounded down to a
 * multiple of 100, and the buff visual is impact UseParamSec. GetConfirmType asks the client to
 * confirm when a different rate is already active. CanUseItem also requires function 243 to be
 * open.
 */
namespace Shark
{
    class ItemLogicYuanShenExpRate : ItemLogic
    {
        public override GCConfirmType GetConfirmType(Obj_User vUser, Tab_CommonItem vItemInfo)
        {
            GCConfirmType confirmType = GCConfirmType.GCConfirm_Invalid;
            // With UseParam 250 the item rate is 200, so an active rate of 150 triggers the cover
            // confirmation. An active rate of 200, or none at all, does not.
            if (vUser.YuanShenExpRate > 0 &&
                vUser.YuanShenExpRate != (vItemInfo.UseParam / 100) * 100)
            {
                confirmType = GCConfirmType.GCConfirm_CoverYuanShenExpRateBuff;
            }
            return confirmType;
        }
        public override bool CanUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount)
        {
            var result = base.CanUseItem(vUser, vItemInfo, nCount);
            if (result)
            {
                if (!vUser.IsOpenFunction(243, false))
                {
                    vUser.SendServerTips("#{95022}");
                    return false;
                }
            }
            return result;
        }
        public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind)
        {
            base.OnUseItem(vUser, vItemInfo, nCount, IsBind);
            int curRate = (vItemInfo.UseParam / 100) * 100;
            int curImpact = vItemInfo.UseParamSec;
            // The duration is 3600 per item, so nCount 2 gives 7200. This call sets the rate
            // rather than stacking it.
            vUser.SetYuanShenExpRate(curRate, 3600 * nCount);
            Impact_Core.Instance.SendImpactToUnit(vUser, curImpact, -1, -1, -1, 0);
            // These steps run after the rate and impact are set, so the duration notice and the
            // full attribute recalculation see the new buff.
            vUser.OnYianShenExpAddImpactDurationChange();
            vUser.ReCalculateProperty((ERefeshAttrType)Enm_AttrRefesh.Enm_AttrRefesh_All);
            vUser.SendServerTips(ServerHelper.GetServerTipsStr("#{1669427}", vItemInfo.Name));
        }
    }
}
