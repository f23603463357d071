using System;
using System.Collections.Generic;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        //战甲通行证 最高等级 (BuyRMBZhanJiaPainting caps at the same level)
        private const int PAINTING_MAX_LEVEL = 120;
        //每级所需经验
        private const int PAINTING_LEVEL_EXP = 1000;
        //购买一级所需元宝
        private const int PAINTING_LEVEL_PRICE = 100;

        // RewStatus of a painting mission: 0 in progress, 1 complete, 2 reward taken.
        private const int PAINTING_REW_NONE = 0;
        private const int PAINTING_REW_CAN_GET = 1;
        private const int PAINTING_REW_GOT = 2;

        /// <summary>
        /// Returns the first entry for the mission row. With bCreate a missing entry is added at
        /// zero progress and in progress, so a row is stored only once something counts for it.
        /// Without bCreate a missing row yields null.
        /// </summary>
        private SMDPaintingRewData GetPaintingRewData(SMDZhanJiaPainting Data, int nTabId, bool bCreate)
        {
            foreach (SMDPaintingRewData vRew in Data.PaintingRewDataList)
            {
                if (vRew.TabId == nTabId)
                    return vRew;
            }
            if (!bCreate)
                return null;
            SMDPaintingRewData vNew = new SMDPaintingRewData();
            vNew.TabId = nTabId;
            vNew.num = 0;
            vNew.RewStatus = PAINTING_REW_NONE;
            Data.PaintingRewDataList.Add(vNew);
            return vNew;
        }

        /// <summary>
        /// 战甲通行证任务进度: every mission row of the given type counts the progress until it is
        /// complete. PAINTINGMISS_FRESH only resends the whole list.
        /// </summary>
        public void AddPaintingMiss(EPaintingMissType eType, AchievementUpdateType eUpdateType = AchievementUpdateType.INCREASE, int nCount = 1)
        {
            SMDZhanJiaPainting Data = GetSMDZhanJiaPainting();
            if (Data == null)
                return;

            GC_SysPaintingMiss msg = new GC_SysPaintingMiss();
            // FRESH ignores nCount and sends every stored entry, including complete and taken
            // ones.
            if (eType == EPaintingMissType.PAINTINGMISS_FRESH)
            {
                msg.PaintingRewDataList.AddRange(Data.PaintingRewDataList);
                GetPlayer()?.SendMessage(msg);
                return;
            }
            // A zero or negative count changes nothing, so no message is built.
            if (nCount <= 0)
                return;

            foreach (Tab_ShenWangZhanJiaPaintingMiss vTab in DataInstance<Tab_ShenWangZhanJiaPaintingMiss>.Instance.GetData().Values)
            {
                if (vTab.MissType != (int)eType)
                    continue;
                SMDPaintingRewData vRew = GetPaintingRewData(Data, vTab.GetId(), true);
                // Complete and taken rows are frozen, so later progress never moves them back.
                if (vRew.RewStatus != PAINTING_REW_NONE)
                    continue;

                int nNew = vRew.num;
                // INCREASE adds and ABSOLUTE overwrites, which can also lower progress. Any other
                // update type keeps the higher of the stored value and nCount.
                if (eUpdateType == AchievementUpdateType.INCREASE)
                    nNew += nCount;
                else if (eUpdateType == AchievementUpdateType.ABSOLUTE || nCount > nNew)
                    nNew = nCount;
                // Progress is clamped to the target. With a target of 10 and 8 stored, adding 5
                // gives 10 and makes the reward claimable.
                if (nNew >= vTab.MissCount)
                {
                    nNew = vTab.MissCount;
                    vRew.RewStatus = PAINTING_REW_CAN_GET;
                }
                vRew.num = nNew;
                msg.PaintingRewDataList.Add(vRew);
            }
            // Only in-progress rows of this type are sent, and nothing is sent when no row
            // matched.
            if (msg.PaintingRewDataList.Count > 0)
                GetPlayer()?.SendMessage(msg);
        }

        // Adds pass exp; each PAINTING_LEVEL_EXP raises the pass one level up to the cap.
        private void AddPaintingExp(SMDZhanJiaPainting Data, int nExp)
        {
            // At the cap no exp is stored and no message is sent.
            if (nExp <= 0 || Data.PaintingLevel >= PAINTING_MAX_LEVEL)
                return;
            int nOldLevel = Data.PaintingLevel;
            Data.PaintingExp += nExp;
            // Each full PAINTING_LEVEL_EXP is one level. Level 5 with 300 exp plus 2500 gives
            // level 7 with 800.
            while (Data.PaintingExp >= PAINTING_LEVEL_EXP && Data.PaintingLevel < PAINTING_MAX_LEVEL)
            {
                Data.PaintingExp -= PAINTING_LEVEL_EXP;
                Data.PaintingLevel++;
            }
            // At the cap the leftover is dropped, so exp never builds up past the last level.
            if (Data.PaintingLevel >= PAINTING_MAX_LEVEL)
                Data.PaintingExp = 0;

            GC_AddPaintingExp Addmsg = new GC_AddPaintingExp();
            Addmsg.PaintingExp = Data.PaintingExp;
            GetPlayer().SendMessage(Addmsg);
            // The level message goes out only when at least one level was gained.
            if (Data.PaintingLevel != nOldLevel)
            {
                GC_BuyPaintingLevel msg = new GC_BuyPaintingLevel();
                msg.Level = Data.PaintingLevel;
                GetPlayer().SendMessage(msg);
            }
        }

        //领取通行证任务奖励
        public void GetPaintingMissReward(int nTabId)
        {
            SMDZhanJiaPainting Data = GetSMDZhanJiaPainting();
            Tab_ShenWangZhanJiaPaintingMiss vTab = DataInstance<Tab_ShenWangZhanJiaPaintingMiss>.Instance.GetDataById(nTabId);
            if (Data == null || vTab == null)
                return;
            SMDPaintingRewData vRew = GetPaintingRewData(Data, nTabId, false);
            if (vRew == null || vRew.RewStatus != PAINTING_REW_CAN_GET)
                return;

            // The status is set before the exp is granted, so a repeated request stops at the
            // check above and the exp is given once.
            vRew.RewStatus = PAINTING_REW_GOT;
            AddPaintingExp(Data, vTab.Exp);

            GC_GetPaintingReward msg = new GC_GetPaintingReward();
            // Type 1 marks a mission reward and GetPaintingReward sends type 2. Level is read
            // after the exp, so it shows any level just gained.
            msg.Type = 1;
            msg.PaintingRewData = vRew;
            msg.Level = Data.PaintingLevel;
            GetPlayer().SendMessage(msg);
        }

        //领取通行证等级奖励: marks every reached level as taken, the paid track only after paying.
        public void GetPaintingReward()
        {
            SMDZhanJiaPainting Data = GetSMDZhanJiaPainting();
            if (Data == null)
                return;
            GC_GetPaintingReward msg = new GC_GetPaintingReward();
            msg.Type = 2;
            // Levels run from 1 to the current level. Contains keeps each level in the list once,
            // however often this is called.
            for (int nLevel = 1; nLevel <= Data.PaintingLevel; nLevel++)
            {
                if (!Data.RewardLevelList.Contains(nLevel))
                    Data.RewardLevelList.Add(nLevel);
                // Levels reached before PaintingPayId is set go into the paid list on the first
                // call after it is set.
                if (Data.PaintingPayId > 0 && !Data.PayRewardLevelList.Contains(nLevel))
                    Data.PayRewardLevelList.Add(nLevel);
            }
            msg.Level = Data.PaintingLevel;
            msg.RewardLevelList.AddRange(Data.RewardLevelList);
            msg.PayRewardLevelList.AddRange(Data.PayRewardLevelList);
            GetPlayer().SendMessage(msg);
        }

        //元宝购买通行证等级
        public void BuyPaintingLevel(int nLevel)
        {
            SMDZhanJiaPainting Data = GetSMDZhanJiaPainting();
            if (Data == null || nLevel <= 0)
                return;
            // The request is clamped to the levels left below the cap. At level 115 a request for
            // 10 buys 5 for 500.
            nLevel = Math.Min(nLevel, PAINTING_MAX_LEVEL - Data.PaintingLevel);
            if (nLevel <= 0)
                return;
            long lCost = (long)nLevel * PAINTING_LEVEL_PRICE;
            // The cost is checked before anything is taken, so a short balance leaves both level
            // and money unchanged.
            if (!CanDelMoney(MONEYTYPE.YUANBAO, lCost))
                return;
            DelMoney(MONEYTYPE.YUANBAO, lCost, EMoneySource.EM_SHENWANGZHANJIAPAINTINGPAY);
            Data.PaintingLevel += nLevel;
            // Below the cap the stored exp carries over into the bought level. At the cap it is
            // cleared, as in AddPaintingExp.
            if (Data.PaintingLevel >= PAINTING_MAX_LEVEL)
                Data.PaintingExp = 0;

            GC_BuyPaintingLevel msg = new GC_BuyPaintingLevel();
            msg.Level = Data.PaintingLevel;
            GetPlayer().SendMessage(msg);
        }
    }
}
