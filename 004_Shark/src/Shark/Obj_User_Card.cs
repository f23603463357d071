/*
 * Server-side handling of a player's card collection and timed card activities. Client requests
 * (the CG_ methods) check their input, then change card counts, card levels, star pictures and
 * card currency through helpers on other parts of this class, recalculate properties where stats
 * change, and reply with GC_ messages. A star picture is lit in one of two ways: directly, when
 * enough cards are held, or through a challenge. For a challenge, CG_ChallengeCopyMap consumes the
 * cards and records RequestCardChallengeId, and CG_GetChallengeResult later lights the picture
 * only if the reported id matches. Activity windows come from ServerConfig. A four-slot table-id
 * list remembers which activity instance each slot was last reset for, and login and daily hooks
 * reset data or mail unclaimed rewards when an instance changes or ends.
 */
using System;
using System.Collections.Generic;
using SharkServer;
using Vector3 = UnityEngine.Vector3;

namespace Shark
{
    /// <summary>
    /// 玩家羁绊
    /// </summary>
    public partial class Obj_User : Obj_Character
    {
        private HashSet<int> RealmAddAttributeID;
        /// <summary>
        /// Its m_lGuid is the mail recipient for the activity rewards mailed by CardDaily5Login and
        /// ActivityEndSendMain.
        /// </summary>
        private Guid64 m_guid;
        private Vector3 m_changeScenePos;
        public float LevelSealAddRate;
        public SMDKneadFaceFinalData DefectKneadFaceData;
        private HashSet<int> m_Achieved;
        private const int Port = 8831;
        /// <summary>
        /// Here it also divides the packed card-activity total-time value: the quotient is the part
        /// checked against the daily refresh, the remainder is the amount compared with
        /// ActiveLimit. For example, 7045 splits into 7 and 45.
        /// </summary>
        public const int Level_Max = 1000;
        private const int POSE_COOLDOWN_ID = 202;
        private int m_nGuYun;
        private string m_LeaderName;
        private int m_lOverTime;
        private HashSet<int> FinishTargetID;
        private const int TEN_TIMES_PRATISE_COUNT = 10;

        /// <summary>
        /// Handles a bond level-up request. Id 0 passes the check and only negative ids are
        /// rejected. The level is read after JiBanLevelUp succeeds, so the achievement and the
        /// reply both carry the new level. On failure nothing is recalculated or sent.
        /// </summary>
        public void CG_JiBanLevelUp(int jiBanId)
        {
            if (0 > jiBanId)
                return;

            if (!JiBanLevelUp(jiBanId))
            {
                return;
            }
            // Must come after JiBanLevelUp; reading it earlier would report the old level.
            var jiBanLevel = GetJiBanLevel(jiBanId);
            //-> 成就触发
            Achievement_ChapterCardJiBan(jiBanId, jiBanLevel);

            //-> 重算属性
            ReCalculateProperty(ERefeshAttrType.Equip);

            GC_JiBan_LevelUp_Ret ret = new GC_JiBan_LevelUp_Ret();
            ret.jiBanId = jiBanId;
            ret.jiBansLevel = jiBanLevel;
            GetPlayer().SendMessage(ret);
        }
        /// <summary>
        /// 升级卡牌
        /// </summary>
        /// <param name="lstCardsId"></param>
        /// <param name="cardId"></param>
        public void CG_CardLevelUp(List<int> lstCardsId, int cardId)
        {
            if (lstCardsId == null)
                return;

            if (0 > cardId)
                return;

            int Reward = 0;
            var ret = CardLevelUp(cardId);
            // CardLevelUp returns 1 only when a card goes from level 0 to 1, so this achievement
            // fires on unlocks and not on later upgrades.
            if (1 == ret)
            {
                //-> 成就触发
                Achievement_OnGetStarPicture(1);
            }

            //-> 重算属性
            ReCalculateProperty(ERefeshAttrType.Equip);
            
            CG_UpdateCardData(true, false, lstCardsId, Reward);
            
            // Auto-decompose runs only when the mission flag is set and IsCardMaxLevel agrees, so
            // leftover copies of maxed cards are turned into card currency.
            if (GetMissionMF(EMissionFlagId.EMissionFlagId_Automatic))
                if (IsCardMaxLevel(cardId))
                {
                    var cardIds = new List<int>();
                    cardIds.Add(cardId);
                    CardAutomatic(cardIds);
                }
        }
        
        /// <summary>
        /// Returns 1 when the card is activated, and -1 on every other path, including a successful
        /// upgrade past level 1, an unknown card, a missing level row, a card already at its top
        /// level or too few copies. Level rows are keyed by the card's offset from 120000000 times
        /// 100 plus the current level minus one, and the next row must exist and belong to the same
        /// card for an upgrade to be possible.
        /// </summary>
        public int CardLevelUp(int cardId)
        {
            Tab_ChapterCardBase cardInfo = DataInstance<Tab_ChapterCardBase>.Instance.GetDataById(cardId);
            if (cardInfo == null)
            {
                return -1;
            }
            int cardLevel = GetCardLevel(cardId);

            // Example: card 120000005 at level 3 gives 5*100+3-1 = 502. At level 0 it gives 500,
            // the same row as level 1, so activation reads the first row.
            int id = 0;
            if (cardLevel > 0)
                id = cardId % 120000000 * 100 + cardLevel - 1;
            else id = cardId % 120000000 * 100;

            Tab_ChapterCardLevelUp lvData = DataInstance<Tab_ChapterCardLevelUp>.Instance.GetDataById(id);
            if (lvData == null)
            {
                return -1;
            }
            // The row at id+1 is the next level. If it is missing or belongs to another card, the
            // card is treated as maxed and nothing is spent.
            Tab_ChapterCardLevelUp nextLvData = DataInstance<Tab_ChapterCardLevelUp>.Instance.GetDataById(id + 1);
            bool isMaxLevel = false;
            if (nextLvData == null)
            {
                isMaxLevel = true;
            }
            else
            {
                if (nextLvData.CardID != lvData.CardID)
                {
                    isMaxLevel = true;
                }
            }

            if (isMaxLevel)
            {
                return -1;
            }

            // Level 0 means not yet owned. Activation costs the card table's ActiveNeedCount,
            // while upgrades cost the current level row's LevelUpNeedCount.
            if (0 == cardLevel)
            {
                int needCount = cardInfo.ActiveNeedCount;
                int count = GetCardCount(cardId);
                if (count >= needCount)
                {
                    SetCardLevel(cardId, 1);
                    // 卡牌 消耗
                    int reward = 0;
                    // The remaining copies are written back before the unlock achievement and the
                    // log, so both see the reduced count. Any reward output is discarded here.
                    SetCardCount(cardId, count - needCount, out reward);
                    //-> 成就触发 解锁卡片
                    Achievement_ChapterCardUnlock();

                    LogSystem.BeHavior.Info("[TuLuLevel]: Account = {0}, Name = {1}, MenPai = {2}, Sex = {3},  Level = {4} ,VIP = {5} ,cardId = {6} , Count = {7} ",
                                  GetGuid().m_lGuid, GetName(), MenPai, Sex, Level, GetVipLvl(), cardId, needCount);
                    return 1;
                }
            }
            else
            {
                int needCount = lvData.LevelUpNeedCount;
                int count = GetCardCount(cardId);
                if (count >= needCount)
                {
                    // The new level is cast to byte, so levels are stored as 0 to 255.
                    SetCardLevel(cardId, (byte)(cardLevel + 1));
                    // 卡牌 消耗
                    int reward = 0;
                    SetCardCount(cardId, count - needCount, out reward);
                    LogSystem.BeHavior.Info("[TuLuLevel]: Account = {0}, Name = {1}, MenPai = {2} ,Sex = {3}  ,Level = {4} ,VIP = {5}, cardId = {6},  Count = {7} ",
                             GetGuid().m_lGuid, GetName(), MenPai, Sex, Level, GetVipLvl(), cardId, needCount);
                }
            }
            return -1;
        }

        /// <summary>
        /// 碎卡合成银两&兑换卡牌积分
        /// </summary>
        /// <param name="lstCardsId"></param>
        /// <param name="aCardsAmount"></param>
        public void CG_BreakCard(List<int> lstCardsId, List<int> aCardsAmount)
        {
            if (lstCardsId == null || aCardsAmount == null)
                return;

            int[] copyCardCounts = null;
            int reward = 0;
            BreakCards(lstCardsId, aCardsAmount, out copyCardCounts, out reward);
            if (reward != 0)
                AddMoney(MONEYTYPE.MONEYTYPE_CARD, reward, EMoneySource.EM_CARD_BREAK_JIN_LIANG);
            CG_UpdateCardData(false, true, lstCardsId, reward);
        }

        /// <summary>
        /// 积分合成
        /// </summary>
        /// <param name="lstCardsId"></param>
        /// <param name="aCardsAmount"></param>
        public void CG_CompoundCard(List<int> lstCardsId, List<int> aCardsAmount)
        {
            if (lstCardsId == null || aCardsAmount == null || lstCardsId.Count == 0 || aCardsAmount.Count == 0)
                return;
            Tab_CardBase tabCard = DataInstance<Tab_CardBase>.Instance.GetDataById(lstCardsId[0]);
            if (tabCard == null)
                return;
            if (aCardsAmount[0] <= 0 || aCardsAmount[0] > 9999)
                return;

            int costScore = aCardsAmount[0] * tabCard.CompoundId;
            if (GetMoneyByType(MONEYTYPE.MONEYTYPE_CARD) < costScore)
            {
                return;
            }
            if (!CanDelMoneyByPwdStage(MONEYTYPE.MONEYTYPE_CARD, costScore))
                return;
            //-> 数值 -> 背包
            if (CanDelMoney(MONEYTYPE.MONEYTYPE_CARD, costScore))
            {
                DelMoney(MONEYTYPE.MONEYTYPE_CARD, costScore, EMoneySource.EM_CARD_REDUCE);
            }
            // The items go to the bag through ItemOperator using the card table's ID and the
            // requested amount.
            ItemOperator.CreateItemToBag(this, tabCard.ID, aCardsAmount[0], true, EItemSource.EM_CARD_STARMAP_3); // 生成道具 -> 背包
        }
        /// <summary>
        /// 更新卡牌数据
        /// </summary>
        /// <param name="bIsCardLevelUp">是否升级广播</param>
        /// <param name="bIsCardBreak">碎卡合成广播</param>
        /// <param name="lstCardsId"></param>
        /// <param name="nAddScore"></param>
        /// <param name="IsNoTip"></param>
        /// <param name="IsSyncCardScore"></param>
        /// <param name="isQuality"></param>
        public void CG_UpdateCardData(bool bIsCardLevelUp, bool bIsCardBreak, List<int> lstCardsId, int nAddScore, bool IsNoTip = false, bool IsSyncCardScore = false, bool isQuality = false)
        {
            if (lstCardsId == null || lstCardsId.Count == 0)
                return;

            GC_Update_Card_Data ret = new GC_Update_Card_Data();
            ret.isCardBreak = bIsCardBreak;
            ret.isCardLevelUp = bIsCardLevelUp;
            ret.cardsLevel = new byte[lstCardsId.Count];
            for (int i = 0; i < lstCardsId.Count; i++)
            {
                ret.cardsId.Add(lstCardsId[i]);
                ret.cardsAmount.Add(GetCardCount(lstCardsId[i]));
                // The byte cast keeps only the low 8 bits of the level.
                ret.cardsLevel[i] = (byte)GetCardLevel(lstCardsId[i]);
            }

            ret.cardScore = CardScore;
            ret.addScore = nAddScore;
            ret.isNoTips = IsNoTip;
            ret.isSyncCardScore = IsSyncCardScore;
            ret.isQuality = isQuality;
            GetPlayer().SendMessage(ret);
        }
        
        /// <summary>
        /// 挑战星图
        /// </summary>
        /// <param name="nStarPictureId"></param>
        public void CG_ChallengeCopyMap(int nStarPictureId)
        {
            if (nStarPictureId <= 0 || nStarPictureId > 128)
                return;
            

            GC_StarPicture_Challenge_Ret ret = new GC_StarPicture_Challenge_Ret();
            ret.starPictureId = nStarPictureId;
            if (!IsStarPictureLightened(nStarPictureId))
            {
                if (IsCanChallenge(nStarPictureId))
                {
                    Challenge(nStarPictureId);
                    
                    //消耗 灰界币
                    int rhouJieBi = 0;
                    // Any currency ConsumeCardsByStarPicture reports is credited. Consumption
                    // happens here, at challenge start, and not when the challenge result arrives.
                    ConsumeCardsByStarPicture(nStarPictureId, out rhouJieBi);
                    if (rhouJieBi != 0)
                        AddMoney(MONEYTYPE.MONEYTYPE_CARD, rhouJieBi, EMoneySource.EM_STARMAP_CHALLENGE_SUCCESS);
                    
                    ret.result = (int)GC_StarPicture_Challenge_Ret.OprResult.SUCCESS;
                    ret.challengeCount = GetChallengeCount(nStarPictureId);
                    // Recorded so CG_GetChallengeResult can accept a success report only for this
                    // picture.
                    RequestCardChallengeId = nStarPictureId;
                    RequestGoToCopyScene(300);

                    List<int> lstCardsId = null;
                    byte[] cardsAmount = null;

                    // Collects the post-consumption counts of the required cards so the client can
                    // refresh them.
                    GetNewCardCountByStarPictureId(nStarPictureId, out lstCardsId, out cardsAmount);

                    ret.cardsId.AddRange(lstCardsId);
                    ret.cardsAmount = cardsAmount;
                    GetPlayer().SendMessage(ret);
                }
                else
                {
                    ret.result = (int)GC_StarPicture_Challenge_Ret.OprResult.SOME_CARD_NOT_ENOUGH;
                }
            }
            else
            {
                ret.result = (int)GC_StarPicture_Challenge_Ret.OprResult.ALREADY_LIGHTENED;
            }

            GetPlayer().SendMessage(ret);
        }

        /// <summary>
        /// 根据星图ID获取当前挑战时的卡牌Id与数量
        /// </summary>
        /// <param name="nStarPictureId"></param>
        /// <param name="lstRetCardsId"></param>
        /// <param name="aRetCardsAmount"></param>
        private void GetNewCardCountByStarPictureId(int nStarPictureId, out List<int> lstRetCardsId, out byte[] aRetCardsAmount)
        {
            var tabStarPicture = DataInstance<Tab_StarmapBase>.Instance.GetDataById(nStarPictureId);
            if (tabStarPicture == null)
            {
                lstRetCardsId = new List<int>(1);
                aRetCardsAmount = new byte[1];
            }
            else
            {
                var nRetCardId = 0;
                int[] lstCardsId = new int[tabStarPicture.RequireIDList.Count];
                byte[] aCardsAmount = new byte[tabStarPicture.RequireIDList.Count];
                int nRetCardCount = 0;
                for (int i = 0; i < tabStarPicture.RequireIDList.Count; i++)
                {
                    nRetCardId = tabStarPicture.RequireIDList[i];
                    if (-1 == nRetCardId)
                        continue;
                    lstCardsId[i] = nRetCardId;
                    // Counts are cast to byte, so a count of 300 is sent as 44.
                    aCardsAmount[i] = (byte)GetCardCount(nRetCardId);
                    nRetCardCount++;
                }

                // The outputs take the first nRetCardCount slots of the working arrays.
                lstRetCardsId = new List<int>(nRetCardCount);
                aRetCardsAmount = new byte[nRetCardCount];
                for (int i = 0; i < nRetCardCount; i++)
                    lstRetCardsId.Add(lstCardsId[i]);

                Array.Copy(aCardsAmount, aRetCardsAmount, nRetCardCount);
            }
        }

        /// <summary>
        /// Shared lighting path for a direct lighten and for a won challenge. It lights the
        /// picture, fires the achievement, recalculates properties and sends the reply. With
        /// bIsSkipCardConsume true (the challenge path, where cards were already spent) no cards
        /// are consumed and the reply carries no card lists.
        /// </summary>
        private void CommonLighten(int nStarPictureId, bool bIsSkipCardConsume)
        {
            // 6-4 卡牌抽取log跟踪
            LogSystem.PlayerDevelopment.Info("[cardDraw]:Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, CardDrawId: {4}",
                GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), nStarPictureId);
            LightenStarPicture(nStarPictureId);
           
            //-> 成就触发
            Achievement_OnGetStarPicture(1);
            //-> 重算属性
            ReCalculateProperty(ERefeshAttrType.Equip);

            //消耗 灰界币
            int rhouJieBi = 0;
            if (!bIsSkipCardConsume)
                ConsumeCardsByStarPicture(nStarPictureId, out rhouJieBi);
            if (rhouJieBi != 0)
                AddMoney(MONEYTYPE.MONEYTYPE_CARD, rhouJieBi, EMoneySource.EM_STARMAP_CHALLENGE_SUCCESS);
            // Runs after consumption, with ChapterCardDraw and the picture id.
            OnFunctionLevelUp(EFunctionOpenID.ChapterCardDraw, nStarPictureId);
            GC_StarPicture_Lighten_Ret ret = new GC_StarPicture_Lighten_Ret();
            List<int> lstCardsId = null;
            byte[] cardsAmount = null;
            if (!bIsSkipCardConsume)
            {
                GetNewCardCountByStarPictureId(nStarPictureId, out lstCardsId, out cardsAmount);
                ret.cardsId.AddRange(lstCardsId);
                ret.cardsAmount = cardsAmount;
            }

            ret.starPictureId = nStarPictureId;
            ret.result = (int)GC_StarPicture_Lighten_Ret.OprResult.SUCCESS;
            GetPlayer().SendMessage(ret);
        }

        /// <summary>
        /// Lights a star picture directly when it is not lit yet and enough cards are held.
        /// Out-of-range ids (outside 1..128) and failed checks send nothing back.
        /// </summary>
        public void CG_Lighten(int nStarPictureId)
        {
            if (nStarPictureId <= 0 || nStarPictureId > 128)
                return;

            if (IsStarPictureLightened(nStarPictureId))
            {
                return;
            }

            if (IsCardsEnoughForStarPicture(nStarPictureId))
            {
                CommonLighten(nStarPictureId, false);
            }
        }

        /// <summary>
        /// Receives the outcome of a star-picture challenge. A success counts only if it matches
        /// the id stored by CG_ChallengeCopyMap and the picture is still unlit. A failure just
        /// sends CHALLENGE_FAILED and leaves the stored id as it is.
        /// </summary>
        public void CG_GetChallengeResult(int nStarPictureId, bool bIsSuccess)
        {
            if (nStarPictureId <= 0 || nStarPictureId > 128)
                return;

            if (bIsSuccess)
            {
                if (RequestCardChallengeId != nStarPictureId || IsStarPictureLightened(nStarPictureId))
                {
                    return;
                }

                // Cleared before lighting, so a repeated success report for the same id is
                // rejected by the check above.
                RequestCardChallengeId = 0;
                CommonLighten(nStarPictureId, true);
            }
            else
            {
                GC_StarPicture_Lighten_Ret ret = new GC_StarPicture_Lighten_Ret();
                ret.result = (int)GC_StarPicture_Lighten_Ret.OprResult.CHALLENGE_FAILED;
                ret.starPictureId = nStarPictureId;
                GetPlayer().SendMessage(ret);
            }
        }

        /// <summary>
        /// Redraws an already lit star picture, paying the same card cost as lighting. The reply
        /// carries the refreshed card counts, the picture's star power and its two extra-property
        /// gear ids, each cast to byte. Unlit pictures or too few cards send nothing.
        /// </summary>
        public void CG_Redraw(int nStarPictureId)
        {
            if (nStarPictureId <= 0 || nStarPictureId > 128)
                return;

            if (!IsStarPictureLightened(nStarPictureId))
            {
                return;
            }

            if (IsCardsEnoughForStarPicture(nStarPictureId))
            {
                Redraw(nStarPictureId);
                //-> 重算属性
                ReCalculateProperty(ERefeshAttrType.Equip);
                //消耗 灰界币
                int rhouJieBi = 0;
                ConsumeCardsByStarPicture(nStarPictureId, out rhouJieBi);
                if (rhouJieBi != 0)
                    AddMoney(MONEYTYPE.MONEYTYPE_CARD, rhouJieBi, EMoneySource.EM_STARMAP_CHALLENGE_SUCCESS);

                List<int> lstCardsId = null;
                byte[] cardsAmount = null;
                GetNewCardCountByStarPictureId(nStarPictureId, out lstCardsId, out cardsAmount);
                OnFunctionLevelUp(EFunctionOpenID.ChapterCardRefresh, nStarPictureId);
                GC_StarPicture_Redraw_Ret ret = new GC_StarPicture_Redraw_Ret();
                ret.cardsId.AddRange(lstCardsId);
                ret.cardsAmount = cardsAmount;
                ret.starPictureId = nStarPictureId;
                ret.starPower = GetStarPower(nStarPictureId);
                ret.extraPropertyGearIdArr = new byte[2];
                ret.extraPropertyGearIdArr[0] = (byte)GetExtraPropertyGearId1(nStarPictureId);
                ret.extraPropertyGearIdArr[1] = (byte)GetExtraPropertyGearId2(nStarPictureId);
                ret.result = (int)GC_StarPicture_Redraw_Ret.OprResult.SUCCESS;
                GetPlayer().SendMessage(ret);
                LogSystem.PlayerDevelopment.Info("[cardRefresh]:Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, cardRefreshId: {4}",
                    GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), nStarPictureId);
            }
        }

        /// <summary>
        /// Toggles the auto-decompose mission flag. When it is switched on, cards already held at
        /// their top level are decomposed at once, so turning it on acts on existing stock and not
        /// only on later level-ups.
        /// </summary>
        public void SetCardAutomaticStatu()
        {
            bool result = !GetMissionMF(EMissionFlagId.EMissionFlagId_Automatic);
            SetMissionMF(EMissionFlagId.EMissionFlagId_Automatic, result);
            if (result)
            {
                var cardData = GetCardDataByte();
                if (cardData == null || cardData.Length == 0)
                    return;
                var retCardIdsList = new List<int>();
                // The card data byte array is indexed by card id minus 120000001. For example,
                // index 0 is card 120000001. Entries of 0 are skipped as not owned.
                for (var i = 0; i < cardData.Length; i++)
                {
                    if (cardData[i] <= 0)
                        continue;
                    if (!IsCardMaxLevel(i + 1 + 120000000))
                        continue;
                    retCardIdsList.Add(i + 1 + 120000000);
                }
                if (retCardIdsList.Count > 0)
                {
                    CardAutomatic(retCardIdsList);
                }
               
            }
                
        }

        /// <summary>
        /// True only for owned cards whose current level row is missing or has LevelUpNeedCount of
        /// -1. Unowned cards (level 0 or less) are never maxed. The row id uses the same
        /// offset*100+level-1 formula as CardLevelUp.
        /// </summary>
        public bool IsCardMaxLevel(int cardId)
        {
            var cardLev = GetCardLevel(cardId);
            if (cardLev <= 0)
                return false;
            var id = 0;
            if (cardLev > 0)
                id = cardId % 120000000 * 100 + cardLev - 1;
            else id = cardId % 120000000 * 100;

            var lvData = DataInstance<Tab_ChapterCardLevelUp>.Instance.GetDataById(id);
            if (null == lvData || -1 == lvData.LevelUpNeedCount)
                return true;
            else return false;
        }
        
        /// <summary>
        /// Decomposes every copy of each listed card into card currency at the card table's
        /// DecomposeId per copy and reports the result as a break. For example, 4 copies at 25 add
        /// 100. Cards missing from the card table are skipped.
        /// </summary>
        public void CardAutomatic(List<int> lstCardsId)
        {
            if (null == lstCardsId || !(lstCardsId.Count > 0))
                return;
            GC_Update_Card_Data ret = new GC_Update_Card_Data();
            ret.isCardBreak = true;
            ret.isCardLevelUp = false;
            ret.cardsLevel = new byte[lstCardsId.Count];
            ret.isNoTips = false;
            ret.isSyncCardScore = false;
            
            for (int i = 0; i < lstCardsId.Count; i++)
            {
                //-> 检查卡牌合法性
                Tab_CardBase tabCard = DataInstance<Tab_CardBase>.Instance.GetDataById(lstCardsId[i]);
                if (tabCard == null)
                {
                    continue;
                }
                //-> 检查卡牌数量
                var cardCount = GetCardCount(lstCardsId[i]);
                if (cardCount < 0)
                    continue;   //量为0也发送给客户端做同步，不然客户端界面无法刷新
                ret.decomCardCount.Add(cardCount);
                int Reward = 0;
                // The count is zeroed before crediting, and each card's currency is added to the
                // player one card at a time while addScore sums the total for the client.
                SetCardCount(lstCardsId[i], 0, out Reward);
                AddMoney(MONEYTYPE.MONEYTYPE_CARD, tabCard.DecomposeId * cardCount, EMoneySource.EM_CARD_BREAK_JIN_LIANG);
                ret.addScore += tabCard.DecomposeId * cardCount;
                
                ret.cardsId.Add(lstCardsId[i]);
                ret.cardsAmount.Add(0);
                ret.cardsLevel[i] = (byte) GetCardLevel(lstCardsId[i]);
            }

            ret.cardScore = CardScore;
            ret.isQuality = false;
            GetPlayer().SendMessage(ret);
        }

        /// <summary>
        /// Sets the rank-activity flag once the rank activity has passed its normal end time but is
        /// still before its continue time, that is, in the extended window between the two.
        /// </summary>
        public void SetCardActivityIsOpen()
        {
            if (!CheckCardActivityOpen(ECardActivityType.CardRankActivity)
                && CheckCardActivityOpen(ECardActivityType.CardRankActivity, true))
            {
                SetMissionMF(EMissionFlagId.EMissionFlagId_Card_Activity_Rank, true);
            }
        }

        //当天第一次登陆上线要执行
        public void CardActivityLogin()
        {
            bool haveOpen = false;
            foreach (ECardActivityType item in Enum.GetValues(typeof(ECardActivityType)))
            {
                if (CheckCardActivityOpen(item, true))
                {
                    var tabActIdList = GetCardActTabIdList();
                    int activityId = GetCardActivityId(item);

                    // (int)item % 200 indexes the same four-slot list that
                    // CardActivityOpenClearData fills, so the enum values must reduce to 0..3.
                    if (tabActIdList.Count == 0 || tabActIdList[(int)item % 200] == 0)
                    {
                        CardActivityOpenClearData(activityId);
                    }
                    else if (activityId != tabActIdList[(int)item % 200])
                    {
                        ActivityEndSendMain(item);
                        
                        CardActivityOpenClearData(activityId);
                    }

                    haveOpen = true;

                    if (item == ECardActivityType.CardRankActivity)
                    {
                        SendLoginCardRankMsg();
                    }
                }
            }

            // Sent only when at least one activity was open, so the client is not told about
            // activity data while none is running.
            if (haveOpen)
                SendCardMsg();
        }

        //发送卡牌活动数据
        public void SendCardMsg()
        {
            GC_CardGetRward_Ret ret = new GC_CardGetRward_Ret();
            ret.CardFlopRewardList.AddRange(GetCardFlopRewardList());
            ret.CardJiBanRewardList.AddRange(GetCardJiBanRewardList());
            ret.CardRankStatu = GetCardRankStatu();
            ret.GetItemCardIdList.AddRange(GetItemCardIdList());
            ret.GetItemCardNumList.AddRange(GetItemCardNumList());
            ret.Type = 0;
            GetPlayer().SendMessage(ret);
        }

        //每日刷新
        public void CardDailyFirstLogin()
        {
            foreach (ECardActivityType item in Enum.GetValues(typeof(ECardActivityType)))
            {
                if (!CheckCardActivityOpen(item, true) && GetCardActTabIdList().Count > 0)
                {
                    ActivityEndSendMain(item);
                }
            }
        }

        /// <summary>
        /// Mails, through mail 400, the drop-box items of every flop reward not yet claimed whose
        /// ActiveLimit is reached by the activeness remainder. It then clears the claim and item
        /// lists and resyncs, so the flop rewards start over. Nothing happens outside the flop
        /// window or without mail 400.
        /// </summary>
        public void CardDaily5Login()
        {
            if (!CheckCardActivityOpen(ECardActivityType.CardFlopActivity))
            {
                return;
            }

            var mail = DataInstance<Tab_Mail>.Instance.GetDataById(400);
            if (mail == null)
            {
                return;
            }

            List<int> itemIdList = null;
            List<int> itemNumList = null;
            List<bool> isBinds = null;

            foreach (Tab_CardFlopBase item in DataInstance<Tab_CardFlopBase>.Instance.GetData().Values)
            {
                if (GetCardFlopRewardList().Contains(item.Id))
                {
                    continue;
                }
                if (item.ActiveLimit > (GetMissionMD(EMissionDataId.EMissionDataId_Card_Activity_TotalTime) % Level_Max))
                {
                    continue;
                }

                // The lists are created on the first qualifying reward only, so no mail is sent
                // when nothing qualifies.
                if (null == itemIdList)
                {
                    itemIdList = new List<int>();
                    itemNumList = new List<int>();
                    isBinds = new List<bool>();
                }

                List<SimpleItem> lstSimpleItem = DropBoxOperator.GetSimpleItemLstFromDropBox(this, item.DropBox);
                for (int j = 0; j < lstSimpleItem.Count; j++)
                {
                    itemIdList.Add(lstSimpleItem[j].ItemId);
                    itemNumList.Add(lstSimpleItem[j].Count);
                    isBinds.Add(lstSimpleItem[j].IsBind);
                    LogSystem.PlayerDevelopment.Info("[CardActiveness]:Account: {0}, GuidId: {1}, Name: {2}, MenPai: {3}, Sex: {4} Level: {5}, VipLvl: {6}, GetItemId: {7}, GetItemNum: {8}",
                        GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, this.UserName, MenPai, Sex, Level, GetVipLvl(), lstSimpleItem[j].ItemId, lstSimpleItem[j].Count);
                }

            }

            if (null != itemIdList)
            {
                MailOperator.SendMailByData(m_guid.m_lGuid, mail.Title, mail.Content, itemIdList, itemNumList, isBinds);
            }

            GetCardFlopRewardList().Clear();
            GetItemCardIdList().Clear();
            GetItemCardNumList().Clear();

            SendCardMsg();
        }

        //活动结束
        private void ActivityEndSendMain(ECardActivityType actType)
        {
            // Mails what an ended activity still owes. Rank activity moves to the Main status once
            // and sends its reward. Flop and bond activities mail the unclaimed rewards whose
            // thresholds were met. Treasure hunt has no handling here.
            switch(actType)
            {
                case ECardActivityType.CardRankActivity:
                    if (GetCardRankStatu() != (int)ECardRankStatu.Main)  //非最终状态
                    {
                        SetCardRankStatu((int)ECardRankStatu.Main);

                        SendMainCardRankReward();
                    }
                    break;
                case ECardActivityType.CardXunBaoActivity:              //寻宝暂时无需处理
                    break;
                case ECardActivityType.CardFlopActivity:

                    // The claim list is compared with the table size. Once every row id is in the
                    // list, this branch is skipped, so the rewards are mailed at most once.
                    if (GetCardFlopRewardList().Count != DataInstance<Tab_CardFlopBase>.Instance.GetData().Count)
                    {
                        List<int> itemIdList = null;
                        List<int> itemNumList = null;
                        List<bool> isBinds = null;

                        var mail = DataInstance<Tab_Mail>.Instance.GetDataById(400);
                        if (mail == null)
                        {
                            return;
                        }

                        foreach (Tab_CardFlopBase item in DataInstance<Tab_CardFlopBase>.Instance.GetData().Values)
                        {
                            if (GetCardFlopRewardList().Contains(item.Id))
                            {
                                continue;
                            }
                            // Each unclaimed id is marked claimed before its threshold is tested,
                            // so rewards that were not earned are also closed off and the Count
                            // check above holds next time.
                            GetCardFlopRewardList().Add(item.Id);
                            if (item.ActiveLimit > (GetMissionMD(EMissionDataId.EMissionDataId_Card_Activity_TotalTime) % Level_Max))
                            {
                                continue;
                            }
                    
                            if (null == itemIdList)
                            {
                                itemIdList = new List<int>();
                                itemNumList = new List<int>();
                                isBinds = new List<bool>();
                            }

                            List<SimpleItem> lstSimpleItem = DropBoxOperator.GetSimpleItemLstFromDropBox(this, item.DropBox);
                            for (int j = 0; j < lstSimpleItem.Count; j++)
                            {
                                itemIdList.Add(lstSimpleItem[j].ItemId);
                                itemNumList.Add(lstSimpleItem[j].Count);
                                isBinds.Add(lstSimpleItem[j].IsBind);
                                LogSystem.PlayerDevelopment.Info("[CardActiveness]:Account: {0}, GuidId: {1}, Name: {2}, MenPai: {3}, Sex: {4} Level: {5}, VipLvl: {6}, GetItemId: {7}, GetItemNum: {8}",
                                    GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, this.UserName, MenPai, Sex, Level, GetVipLvl(), lstSimpleItem[j].ItemId, lstSimpleItem[j].Count);
                            }

                        }

                        if (null != itemIdList)
                        {
                            MailOperator.SendMailByData(m_guid.m_lGuid, mail.Title, mail.Content, itemIdList, itemNumList, isBinds);
                        }

                    }

                    break;
                case ECardActivityType.CardJiBanActivity:

                    if (GetCardJiBanRewardList().Count != DataInstance<Tab_CardJiBanActivateReward>.Instance.GetData().Count)
                    {
                        List<int> itemIdList = null;
                        List<int> itemNumList = null;
                        List<bool> isBinds = null;

                        var mail = DataInstance<Tab_Mail>.Instance.GetDataById(401);
                        if (mail == null)
                        {
                            return;
                        }

                        // Bond rewards are gated by the number of lit star pictures instead of
                        // activeness.
                        var starpictureNum = GetStarPictureLightenedCount();    //羁绊数量
                        foreach (Tab_CardJiBanActivateReward item in DataInstance<Tab_CardJiBanActivateReward>.Instance.GetData().Values)
                        {
                            if (GetCardJiBanRewardList().Contains(item.Id))
                            {
                                continue;
                            }
                            GetCardJiBanRewardList().Add(item.Id);
                            if (item.ActivateLimitNum > starpictureNum)
                            {
                                continue;
                            }

                            if (null == itemIdList)
                            {
                                itemIdList = new List<int>();
                                itemNumList = new List<int>();
                                isBinds = new List<bool>();
                            }
                            // Entries with an id of 0 or less are padding and are skipped. The
                            // item and amount lists are read at the same index.
                            for (int j = 0; j < item.RewardItemIdList.Count; j++)
                            {
                                if (item.RewardItemIdList[j] > 0)
                                {
                                    itemIdList.Add(item.RewardItemIdList[j]);
                                    itemNumList.Add(item.RewardItemNumList[j]);
                                    isBinds.Add(true);                  //活动奖励全部绑定
                                }
                            }
                            LogSystem.PlayerDevelopment.Info("[CardPartnerReceive]:Account: {0}, GuidId: {1}, Name: {2}, MenPai: {3}, Sex: {4} Level: {5}, VipLvl: {6}, RewardTabId: {7}",
                                GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, this.UserName, MenPai, Sex, Level, GetVipLvl(), item.Id);
                        }

                        if (null != itemIdList)
                        {
                            MailOperator.SendMailByData(m_guid.m_lGuid, mail.Title, mail.Content, itemIdList, itemNumList, isBinds);
                        }

                    }

                    break;
            }
        }

        //获取配置表id
        private int GetCardActivityId(ECardActivityType actType)
        {
            int activityId = -1;
            switch (actType)
            {
                case ECardActivityType.CardRankActivity:
                    activityId = ServerConfig.Instance.CardRankActId;
                    break;
                case ECardActivityType.CardXunBaoActivity:
                    activityId = ServerConfig.Instance.CardXunBaoActId;
                    break;
                case ECardActivityType.CardFlopActivity:
                    activityId = ServerConfig.Instance.CardFlopActId;
                    break;
                case ECardActivityType.CardJiBanActivity:
                    activityId = ServerConfig.Instance.CardJiBanActId;
                    break;
            }
            return activityId;
        }

        /// <summary>
        /// Resets the stored data of one activity when a new trigger-activity instance starts. The
        /// trigger row's first parameter (200 to 203) picks which of the four slots (rank, treasure
        /// hunt, flop, bond) is compared with the row id and reset. An unknown id does nothing.
        /// </summary>
        public void CardActivityOpenClearData(int activityId)
        {
            Tab_TriggerActivity triggerActivity = DataInstance<Tab_TriggerActivity>.Instance.GetDataById(activityId);
            if (triggerActivity == null)
            {
                return;
            }

            var tabIdList = GetCardActTabIdList();
            // A fresh player has no slots yet, so four zeros are seeded so that indexes 0..3 are
            // valid here and in CardActivityLogin.
            if (tabIdList.Count == 0)
            {
                for (int i = 0; i < 4; i++)
                {
                    tabIdList.Add(0);
                }
            }

            var actType = triggerActivity.ParamList[0];
            // Besides recording the id, this resets the rank flag and sets the rank status back to
            // Normal, so the rank flow starts over for the new instance.
            if (actType == 200 && tabIdList[0] != triggerActivity.Id)       //识图召唤
            {
                SetMissionMF(EMissionFlagId.EMissionFlagId_Card_Activity_Rank, false);
                tabIdList[0] = activityId;
                SetCardRankStatu((int)ECardRankStatu.Normal);
            }
            else if (actType == 201 && tabIdList[1] != triggerActivity.Id)  //寻宝
            {
                tabIdList[1] = triggerActivity.Id;
                GetCardXunBaoCountList().Clear();
            }
            else if (actType == 202 && tabIdList[2] != triggerActivity.Id)  //英雄号角（卡牌翻牌）
            {
                tabIdList[2] = activityId;
                GetCardFlopRewardList().Clear();
                GetItemCardIdList().Clear();
                GetItemCardNumList().Clear();
            }
            else if (actType == 203 && tabIdList[3] != triggerActivity.Id)  //羁绊礼包
            {
                tabIdList[3] = activityId;
                GetCardJiBanRewardList().Clear();
            }

        }

        //领取奖励
        public void GetCardActivityReward(int type, int tabId)
        {
            GC_CardGetRward_Ret ret = new GC_CardGetRward_Ret();
            ret.Type = type;
            if (type == 1)          //卡牌翻牌
            {
                GetCardFlopReward(tabId, ret);
            }
            else if(type == 2)      //羁绊礼包
            {
                GetCardJiBanReward(tabId);
                ret.CardJiBanRewardList.AddRange(GetCardJiBanRewardList());
            }
            
            GetPlayer().SendMessage(ret);
        }

        //领取卡牌翻牌奖励
        private void GetCardFlopReward(int tabId, GC_CardGetRward_Ret msg)
        {
            if (!CheckCardActivityOpen(ECardActivityType.CardFlopActivity))
            {
                return;
            }
            var tabCardFlopRewardInfo = DataInstance<Tab_CardFlopBase>.Instance.GetDataById(tabId);
            if (tabCardFlopRewardInfo == null)
            {
                return;
            }//战斗时间
            var totalTime = GetMissionMD(EMissionDataId.EMissionDataId_Card_Activity_TotalTime);
            // The quotient part must equal what TimeCheck.CheckRefreshTime returns for it under a
            // daily refresh; otherwise the stored activeness is treated as stale and the claim is
            // refused.
            if (totalTime / Level_Max != TimeCheck.CheckRefreshTime(totalTime / Level_Max, ERefreshType.Daily))
            {
                return;
            }
            if (totalTime % Level_Max < tabCardFlopRewardInfo.ActiveLimit)
            {
                return;
            }
            var retCardFlopRewardList = GetCardFlopRewardList();
            if (retCardFlopRewardList.Contains(tabId))
                return;

            // Marked claimed before items are created, so the same id cannot be granted twice.
            retCardFlopRewardList.Add(tabId);
            msg.CardFlopRewardList.AddRange(retCardFlopRewardList);

            var lstSimpleItem = DropBoxOperator.GetSimpleItemLstFromDropBox(this, tabCardFlopRewardInfo.DropBox);
            for (int i = 0; i < lstSimpleItem.Count; i++)
            {
                ItemOperator.CreateItemToBag(this, lstSimpleItem[i].ItemId, lstSimpleItem[i].Count, true, EItemSource.EM_CARD_ACTIVITY_REWARD, false, lstSimpleItem[i].IsBind); //奖励生成
                // The item slot for tabId is tabId-1 and is written only if the list is long
                // enough. With several drop items, the last one overwrites the earlier ones.
                if (GetItemCardIdList().Count > tabId-1)
                {
                    GetItemCardIdList()[tabId-1] = lstSimpleItem[i].ItemId;
                    GetItemCardNumList()[tabId-1] = lstSimpleItem[i].Count;
                }
                LogSystem.PlayerDevelopment.Info("[CardActiveness]:Account: {0}, GuidId: {1}, Name: {2}, MenPai: {3}, Sex: {4} Level: {5}, VipLvl: {6}, GetItemId: {7}, GetItemNum: {8}",
                    GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, this.UserName, MenPai, Sex, Level, GetVipLvl(), lstSimpleItem[i].ItemId, lstSimpleItem[i].Count);
            }

            msg.GetItemCardIdList.AddRange(GetItemCardIdList());
            msg.GetItemCardNumList.AddRange(GetItemCardNumList());
        }

        //羁绊礼包
        private void GetCardJiBanReward(int tabId)
        {
            if (!CheckCardActivityOpen(ECardActivityType.CardJiBanActivity))
            {
                return;
            }

            var tabCardJiBanRewardInfo = DataInstance<Tab_CardJiBanActivateReward>.Instance.GetDataById(tabId);
            if (tabCardJiBanRewardInfo == null)
            {
                return;
            }
            if (GetStarPictureLightenedCount() < tabCardJiBanRewardInfo.ActivateLimitNum)
            {
                return;
            }
            var retCardJiBanRewardList = GetCardJiBanRewardList();
            if (retCardJiBanRewardList.Contains(tabId))
                return;

            // Recorded as claimed before the items are created, so a repeated request is rejected
            // by the Contains check.
            retCardJiBanRewardList.Add(tabId);       
            for (int i = 0; i < tabCardJiBanRewardInfo.RewardItemIdList.Count; i++)
            {
                if (tabCardJiBanRewardInfo.RewardItemIdList[i] > 0)
                {
                    ItemOperator.CreateItemToBag(this, tabCardJiBanRewardInfo.RewardItemIdList[i], tabCardJiBanRewardInfo.RewardItemNumList[i], 
                        true, EItemSource.EM_CARD_TOGETHER_REWARD, false, true); //奖励生成
                }
            }
            LogSystem.PlayerDevelopment.Info("[CardPartnerReceive]:Account: {0}, GuidId: {1}, Name: {2}, MenPai: {3}, Sex: {4} Level: {5}, VipLvl: {6}, RewardTabId: {7}",
                GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, this.UserName, MenPai, Sex, Level, GetVipLvl(), tabCardJiBanRewardInfo.Id);
        }

        //是否开启
        public bool CheckCardActivityOpen(ECardActivityType actType, bool bRankTime = false)
        {
            bool isOpen = false;
            switch (actType)
            {
                case ECardActivityType.CardRankActivity:
                    if (DateTime.Now > ServerConfig.Instance.CardRankActivityStartTime && DateTime.Now < (bRankTime ? ServerConfig.Instance.CardRankActivityContinueTime : ServerConfig.Instance.CardRankActivityEndTime))
                    {
                        isOpen = true;
                    }
                    break;
                case ECardActivityType.CardXunBaoActivity:
                    if (DateTime.Now > ServerConfig.Instance.CardXunBaoActivityStartTime && DateTime.Now < ServerConfig.Instance.CardXunBaoActivityEndTime)
                    {
                        isOpen = true;
                    }
                    break;
                case ECardActivityType.CardFlopActivity:
                    if (DateTime.Now > ServerConfig.Instance.CardFlopActivityStartTime && DateTime.Now < ServerConfig.Instance.CardFlopActivityEndTime)
                    {
                        isOpen = true;
                    }
                    break;
                case ECardActivityType.CardJiBanActivity:
                    if (DateTime.Now > ServerConfig.Instance.CardJiBanActivityStartTime && DateTime.Now < ServerConfig.Instance.CardJiBanActivityEndTime)
                    {
                        isOpen = true;
                    }
                    break;
            }
            return isOpen;

        }
    }
}
