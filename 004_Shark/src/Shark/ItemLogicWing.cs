
/*
 * Grants or extends a wing transmog from an item. The wing id is the item id with its last digit
 * set to 0, so for example item 12345678 maps to wing 12345670. CanUseItem needs the wing function
 * open and a table row, and refuses when the owned wing is already permanent. OnUseItem adds the
 * wing with its duration, updates the suit progress and, for a new wing, equips it and broadcasts
 * the change.
 */
namespace Shark
{
    class ItemLogicWing : ItemLogic
    {
        public override bool CanUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount)
        {
            if(!base.CanUseItem(vUser, vItemInfo, nCount))
            {
                return false;
            }
            if(!vUser.IsOpenFunction((int)EFunctionOpenID.FUNC_WING))
            {
                return false;
            }
            int nWingId = vItemInfo.Id / 10 * 10;
            Tab_WingTransmog vWingTransmog = DataInstance<Tab_WingTransmog>.Instance.GetDataById(nWingId);
            if (vWingTransmog == null)
            {
                return false;
            }
            SMDWingUnit vWing = vUser.GetWingUnit(nWingId);
            if (vWing != null)
            {
                // A negative ExpireTime means permanent, so more items cannot add anything.
                if (vWing.ExpireTime < 0)
                {
                    return false;
                }
            }
            return true;
        }

        public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind = false)
        {
            base.OnUseItem(vUser, vItemInfo, nCount, IsBind);
            int wingId = vItemInfo.Id / 10 * 10;
           
            Tab_WingTransmog vWingTransmog = DataInstance<Tab_WingTransmog>.Instance.GetDataById(wingId);
            if (vWingTransmog == null)
                return;
            // Negative ExpireDays means permanent (-1); otherwise days × count in milliseconds,
            // for example 7 days × 2 = 1,209,600,000.
            long expireTime = vWingTransmog.ExpireDays < 0 ? -1 : vWingTransmog.ExpireDays * nCount * 86400000L;

            // Read before AddWing so a wing that did not exist before can be spotted afterwards.
            SMDWingUnit vWing = vUser.GetWingUnit(wingId);
            vUser.AddWing(wingId, expireTime);
            vUser.UpdateRongYaoSuit(vItemInfo.Id, nCount);
            if (vWing == null)
            {
                vUser.SetWingAndBroardCastWingChange(wingId);
            }
        }
    }
}
