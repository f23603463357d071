using UnityEngine;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        #region 答题轮次
        public void SetPuzzleResult(int nRoundId, int nResult)
        {
            // Overwrites any earlier result for the same round, so only the last answer per round
            // is kept.
            m_dicPuzzleResult[nRoundId] = nResult;
        }

        // 答题奖励: the script hands out the round's bind money and exp at once
        public void SavePuzzle(int nRoundId, int nBindMoney, int nExp)
        {
            // Non-positive amounts grant nothing, so a round may pay only money or only exp.
            if (nBindMoney > 0)
                AddMoney(MONEYTYPE.MONEYTYPE_BindMoney, nBindMoney, EMoneySource.EMS_AnswerWord);
            if (nExp > 0)
                GainExp(nExp, EExpType.SYSTEM_AWARD);
        }

        // 下一题: the round's current mission is the one whose SubId is the round config id
        public void ShowPuzzleNext(int nRoundId)
        {
            GC_ShowPuzzleNext msg = new GC_ShowPuzzleNext();
            msg.MissionRoundConfigId = nRoundId;
            // Stays -1 when no current mission belongs to the round; the message is sent either
            // way.
            msg.MissionId = -1;
            // The first matching mission wins.
            foreach (SMDMissionUnit unit in GetCurMissionList())
            {
                Tab_MissionBase tmb = DataInstance<Tab_MissionBase>.Instance.GetDataById(unit.MissionId);
                if (tmb != null && tmb.SubId == nRoundId)
                {
                    msg.MissionId = unit.MissionId;
                    break;
                }
            }
            GetPlayer().SendMessage(msg);
        }

        public void ShowPuzzleEnd(int nRoundId, int nMissionId)
        {
            GC_ShowPuzzleEnd msg = new GC_ShowPuzzleEnd();
            msg.MissionRoundConfigId = nRoundId;
            GetPlayer().SendMessage(msg);
        }
        #endregion

        #region 藏宝图挖宝结果
        // Each result tells the client the hint string id, as EMLogic_TreasureMonster does.
        private void SendTreasureResult(int nStrId, int nItemId, long lBindMoney)
        {
            GC_TreasureMapRet msg = new GC_TreasureMapRet();
            msg.Type = nStrId;
            // Non-positive item id and money leave the fields unset, so callers pass -1 and 0 for
            // none.
            if (nItemId > 0)
                msg.ItemId = nItemId;
            if (lBindMoney > 0)
                msg.BindMoney = lBindMoney;
            GetPlayer().SendMessage(msg);
        }

        public void TreasureCreateMonster(int nMissionId, int nMonsterId, int nMonsterLifeTime, int nStrId)
        {
            Scene scene = GetScene();
            Tab_RoleBaseAttr kBaseTab = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(nMonsterId);
            // Returns before the result message, so the client gets no hint when the scene or
            // monster row is missing.
            if (scene == null || kBaseTab == null)
                return;
            Vector3 vPos = GetScenePos();
            // Spawned 2 units along x from the player.
            Obj_Monster kMonster = scene.CreateMonster(kBaseTab, FaceDir, vPos.x + 2, vPos.z, 0, this);
            if (kMonster != null)
            {
                kMonster.SetNoRelieve();
                // LifeEndTime is absolute: the lifetime plus the current time.
                kMonster.LifeEndTime = nMonsterLifeTime + NowTime;
            }
            // Sent even if CreateMonster returned null.
            SendTreasureResult(nStrId, -1, 0);
        }

        public void TreasureCreateBuff(int nImpactId, int nStrId)
        {
            SendImpactToUnit(nImpactId);
            SendTreasureResult(nStrId, -1, 0);
        }

        public void TreasureCreateItem(int nItemId, int nCount, int nStrId)
        {
            // A failed bag insert sends no result.
            if (!ItemOperator.CreateItemToBag(this, nItemId, nCount, true, EItemSource.EIS_Treasure))
                return;
            SendTreasureResult(nStrId, nItemId, 0);
        }

        public void TreasureAddMoney(int nMoney, int nStrId)
        {
            AddMoney(MONEYTYPE.MONEYTYPE_BindMoney, nMoney, EMoneySource.EMS_TREASURECOPYSCENE);
            SendTreasureResult(nStrId, -1, nMoney);
        }
        #endregion
    }
}
