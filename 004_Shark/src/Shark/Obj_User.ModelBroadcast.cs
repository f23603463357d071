using System.Collections.Generic;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        // 模型变化: players around see the new cloth, weapon and hair models.
        public void OnModleChange()
        {
            Scene scene = GetScene();
            if (scene == null)
                return;
            GC_BroadCastAttr msg = new GC_BroadCastAttr();
            msg.ObjId = ObjId;
            msg.ModleId = ModelId;
            msg.WeaponId = CurWeaponModelId;
            msg.HairId = CurHairModelId;
            scene.BroadCast(msg, ZoneID);
        }

        // 功能全服公告 in this player's name (dictionary id, optional item links, parameters)
        public void SendFunctionBroadCast(int nDicId, List<UrlData> urlDataList, string[] parameters)
        {
            ChatOperator.SendSystemBroadCast(nDicId, ESystemMessageType.TYPE_SERVER, false, false, UserName, GetGuid().m_lGuid, urlDataList, parameters);
        }

        // 套装玉石升级消耗: every cost item of the row must be in the bag; all are taken together.
        bool SuiStoneCost(int nComponent, int nIndex, Tab_EquipSetStone levelData, int nLevel)
        {
            int nCount = System.Math.Min(levelData.LevelUpItemIdList.Count, levelData.LevelUpItemCountList.Count);
            for (int i = 0; i < nCount; ++i)
            {
                int nItemId = levelData.LevelUpItemIdList[i];
                if (nItemId > 0 && ItemOperator.GetItemCount(this, nItemId) < levelData.LevelUpItemCountList[i])
                {
                    SendOperateResult(OperateResult.OR_BAG_NOT_ENOUGH);
                    return false;
                }
            }
            for (int i = 0; i < nCount; ++i)
            {
                int nItemId = levelData.LevelUpItemIdList[i];
                if (nItemId > 0 && levelData.LevelUpItemCountList[i] > 0)
                    ItemOperator.DeleteItemById(this, nItemId, EItemDel.EquipCompoundStone, levelData.LevelUpItemCountList[i]);
            }
            return true;
        }

        // 扭蛋机: while the activity runs, a new round (another base id) starts the player's counts anew.
        public void NiuDanJiActivity()
        {
            System.DateTime dtNow = System.DateTime.Now;
            if (dtNow < ServerConfig.Instance.NiuDanJiStartTime || dtNow > ServerConfig.Instance.NiuDanJiEndTime)
                return;
            int nBaseId = ServerConfig.Instance.NiuDanJiActivityBaseId;
            if (GetMissionMD(EMissionDataId.EMDI_NiuDanJiType) == nBaseId)
                return;
            SetMissionMD(EMissionDataId.EMDI_NiuDanJiType, nBaseId);
            SetMissionMD(EMissionDataId.EMDI_NiuDanJiCount, 0);
            SetMissionMD(EMissionDataId.EMDI_NiuDanJiTotalCount, 0);
        }
    }
}
