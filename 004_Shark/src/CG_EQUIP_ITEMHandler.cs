/*
 * Equips an item for the player, then runs everything that follows: achievement checks by slot and
 * item data, a star-count refresh with a scene broadcast when the count changes, a result message
 * to the client, and mission updates. Only OR_ERROR from DressEquipToUser stops the flow. Any
 * other result still runs the checks and is reported back in OptResult.
 */
using Shark;

public class CG_EQUIP_ITEMHandler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_EQUIP_ITEM request = msg as CG_EQUIP_ITEM;
        if(request == null)
        {
            return;
        }

        Obj_User user = vPlayer.GetObjUser();
        if (user == null)
        {
            return;
        }

        long lEquipGuid = request.EquipGuid;
        // A value of -1 means nothing was unequipped or no swap target was given. DressEquipToUser
        // fills lUnEquipGuid through its out parameter.
        long lUnEquipGuid = -1;
        long lGuidSwap = -1;

        if (request.GuidSwapSpecified)
        {
            lGuidSwap = request.GuidSwap;
        }

        // Captured before equipping, so the refreshed count can be compared with it afterwards.
        int oldStarCount = user.StarCount;
        OperateResult result = ItemOperator.DressEquipToUser(user, lEquipGuid, lGuidSwap, out lUnEquipGuid);
        if (result == OperateResult.OR_ERROR)
        {
            return;
        }

        user.Strengthen_EquipQualityStep();
        //装备品质成就

        int point = (int)user.GetItemBag().GetEquipedPoint(lEquipGuid);
        if (point == (int)EEquipPoint.EEP_NECKLACE) user.Achievement_EquipNecklace();

        // Rings are counted over both ring slots after this equip. If the left ring is already
        // worn and this item goes on the right, ringNum is 2.
        if (point == (int)EEquipPoint.EEP_LEFT_RING || point == (int)EEquipPoint.EEP_RIGHT_RING)
        {
            int ringNum = 0;
            if (user.GetItemBag().GetEquipedByNewComponent((int)EEquipPoint.EEP_LEFT_RING) != null)
            {
                ringNum++;
            }
            if (user.GetItemBag().GetEquipedByNewComponent((int)EEquipPoint.EEP_RIGHT_RING) != null)
            {
                ringNum++;
            }
            if (ringNum != 0) user.Achievement_EquipJieZhi(ringNum);
        }

        SMDEquipItem itemEquip = user.GetItemBag().GetEquipedByEquipedGuidId(lEquipGuid);
        if (itemEquip != null)
        {
            Tab_CommonItem itemData = null;
            itemData = DataInstance<Tab_CommonItem>.Instance.GetDataById(itemEquip.ItemId);
            if (itemData != null)
            {
                user.Achievement_EquipQuality(1, itemEquip.StarCount, itemData.Quality);
                var itemEquipData = DataInstance<Tab_EquipAttr>.Instance.GetDataById(itemEquip.ItemId);
                if (itemEquipData != null && itemEquipData.IsShenZhuang)
                {
                    user.Achievement_WearHuaShenEquip(1, itemData.Quality, itemEquipData.StarCount);
                }
            }
        }

        user.RefreshEquipedStarCount();
        int newStarCount = user.StarCount;
        // The broadcast happens only on a change and goes to the user's zone in the scene. It is
        // followed by the star-strengthening update for the new count.
        if (oldStarCount != newStarCount)//跟示原有的不一样，刷新并发送通知客户端
        {
            GC_BroadCastAttr broadCast = new GC_BroadCastAttr();
            broadCast.StarCount = newStarCount;
            user.GetScene().BroadCast(broadCast, user.ZoneID);
            user.Strengthen_EquipStar(newStarCount);
        }

        GC_EQUIP_ITEM_RET equipItemRet = new GC_EQUIP_ITEM_RET();
        equipItemRet.EquipGuid = lEquipGuid;
        equipItemRet.UnEquipGuid = lUnEquipGuid;
        equipItemRet.OptResult = (int)result;
        vPlayer.SendMessage(equipItemRet);

        user.Mission_OnAttributeChange(EMALogic.EMALogic_EquipCount);
        user.UpdateBlackCardMission(EBlackCardMissionType.Wear, 1);
    }
}
