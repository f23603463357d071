/*
 * Gives the player object read and write access to its saved data, which sits in separate parts
 * under m_UserData.m_DBFullUserData: binary data, bytes data, base data, mission data and the item
 * bag. Guild name, description, position and level are the exception and are held in the object's
 * own fields. Most setters first write the stored value and then, when a sync flag is set or
 * always for a few, build a GC_ message and send it to the client through GetPlayer().SendMessage.
 * Some writes reach into other systems: changing contribution also updates a mission counter and
 * painting progress, and joining a guild advances a black card mission. The client therefore sees
 * a value only after the store holds it.
 */
#region

using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

#endregion

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        /// <summary>
        /// Writes the red LingBao point value every time. With bSync false the change stays on the
        /// server and no message is sent; the caller must sync it later or the client shows the old
        /// amount.
        /// </summary>
        public void SetLingBaoPointRed(int nMoney, bool bSync)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.LingBaoPointRed = nMoney;
            if (!bSync)
            {
                return;
            }

            // The coin message sets only this one field, so the other coin fields keep their
            // message defaults when it is sent.
            GC_Sync_Coin vMsg = new GC_Sync_Coin();
            vMsg.m_LingBaoPointRed = nMoney;
            GetPlayer().SendMessage(vMsg);
        }

        public int LingBaoPointGold
        { get { return m_UserData.m_DBFullUserData.m_UserBinaryData.LingBaoPointGold; } }

        /// <summary>
        /// Follows the same pattern as SetLingBaoPointRed. The value is stored whatever bSync is,
        /// and only the gold field is sent.
        /// </summary>
        public void SetLingBaoPointGold(int nMoney, bool bSync)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.LingBaoPointGold = nMoney;
            if (!bSync)
            {
                return;
            }

            GC_Sync_Coin vMsg = new GC_Sync_Coin();
            vMsg.m_LingBaoPointGold = nMoney;
            GetPlayer().SendMessage(vMsg);
        }

        /// <summary>
        /// Returns the bag object itself, so changes made through it go straight into the player's
        /// saved data.
        /// </summary>
        public SHMComItemBag GetItemBag()
        {
            return m_UserData.m_DBFullUserData.m_DataItemBag;
        }

        /// <summary>
        /// Walks every common item in the bag and collects the entries whose ItemId matches idItem.
        /// The entries are added by reference, in bag order. If nothing matches, the result is an
        /// empty list, never null, so callers can test Count without a null check.
        /// </summary>
        public List<SMDComItem> GetItemComListById(Int32 idItem)
        {
            List<SMDComItem> lstRes = new List<SMDComItem>();
            List<SMDComItem> lstBag = this.GetItemBag().GetComItemLst();
            for (int i = 0; i < lstBag.Count; i++)
            {
                SMDComItem comItem = lstBag[i];
                if (comItem.ItemId == idItem)
                    lstRes.Add(comItem);
            }

            return lstRes;
        }

        /// <summary>
        ///     从物品系统中获取已装备物品
        /// </summary>
        public List<SMDEquipItem> GetEquipedEquipLst()
        {
            return m_UserData.m_DBFullUserData.m_DataItemBag.GetEquipedEquipLst();
        }

        /// <summary>
        /// The bag fills vMsg itself; this method only passes it along, and the caller sends the
        /// message.
        /// </summary>
        public void FillItemLstMsg(GC_ItemList vMsg)
        {
            m_UserData.m_DBFullUserData.m_DataItemBag.FillGCItemLstMsg(vMsg);
        }

        public List<int> FuLiDaTingData
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.FuLiDaTingData; }
        }

        //玩家当前任务 (通过事件后台构造)
        public SHMMissionData GetMissionData()
        {
            // Returns the live mission data object. Changes made through it reach the saved data
            // but, as noted on MarkMissionDataDirty, do not set the dirty flag by themselves.
            return m_UserData.m_DBFullUserData.m_MissonData;
        }

        // m_MissonData 中的数据结构并不会修改 m_Dirty 标记，需要主动调用这个方法才会将这个标志置为 true
        public void MarkMissionDataDirty()
        {
            m_UserData.m_DBFullUserData.m_MissonData.MarkDirty();
        }

        //当前玩家接到任务的id列表 （元素之间用|隔开）
        public string GetCurMissionIdList()
        {
            return m_UserData.m_DBFullUserData.m_MissonData.GetCurrentMissionIdList();
        }

        //当前玩家接到任务的列表
        public List<SMDMissionUnit> GetCurMissionList()
        {
            return m_UserData.m_DBFullUserData.m_MissonData.GetCurrentMissionList();
        }

        //玩家当前数据
        public int GetMissionMD(EMissionDataId eId)
        {
            return m_UserData.m_DBFullUserData.m_MissonData.GetMissionDataById(eId);
        }

        //玩家当前任务标记
        public bool GetMissionMF(EMissionFlagId eId)
        {
            return m_UserData.m_DBFullUserData.m_MissonData.GetMissionFlagById(eId);
        }

        /// <summary>
        /// Reads the current value and writes the sum back through SetMissionMD, so the range
        /// check, client sync and logging all apply. For example, a current value of 5 and nData of
        /// 3 stores and sends 8.
        /// </summary>
        public void AddMissionMD(EMissionDataId eId, int nData)
        {
            SetMissionMD(eId, GetMissionMD(eId) + nData);
        }

        /// <summary>
        /// Only ids from 0 to 4095 are stored and synced. An id outside that range is neither
        /// stored nor sent to the client, but the two logging checks below still run for it.
        /// </summary>
        public void SetMissionMD(EMissionDataId eId, int nData)
        {
            int nIdx = (int)eId;
            if (((int)eId) > -1 && (int)eId < 4096)
            {
                m_UserData.m_DBFullUserData.m_MissonData.SetMissionDataById(eId, nData);

                // The sync message carries the numeric index and the new value, so the client
                // updates the single slot that changed.
                GC_Sync_MD vMsg = new GC_Sync_MD();
                vMsg.m_nIdx = nIdx;
                vMsg.m_nData = nData;
            
                // Uses a null-conditional call, so when no player is attached the value is still
                // stored and no message is sent.
                GetPlayer()?.SendMessage(vMsg);
            }

            //hard code for monitoring a particular MD
            if ((int) eId == (int)EMissionDataId.EMD_BaiWanActivityId2 && nData != ServerConfig.Instance.BaiWanActId2)
            {
                // Writes a fatal log with the stack trace whenever this one mission data id is set
                // to anything other than the configured activity id.
                LogSystem.Default.Fatal("SetMDID EMD_BaiWanActivityId2 to {0}, stack: {1}", nData, Environment.StackTrace);
            }
            // Any id listed in the server config is logged together with its new value and the
            // stack trace. The change itself still goes ahead.
            if (ServerConfig.Instance.ContainsMdId((int) eId))
            {
                LogSystem.Default.Fatal("SetMDID {0} to {1}, stack: {2}", eId, nData, Environment.StackTrace);
            }
        }

        /// <summary>
        /// Throws only when bException is true; otherwise it returns without doing anything.
        /// </summary>
        public void TestException(bool bException)
        {
            if (bException)
                throw new Exception("TestException");
        }

        /// <summary>
        /// Uses the same 0 to 4095 range as SetMissionMD. Outside it the flag is neither stored,
        /// logged nor sent.
        /// </summary>
        public void SetMissionMF(EMissionFlagId eId, bool bFlag)
        {
            if (((int)eId) > -1 && (int)eId < 4096)
            {
                m_UserData.m_DBFullUserData.m_MissonData.SetMissionFlagById(eId, bFlag);

                GC_Sync_MF vMsg = new GC_Sync_MF();
                vMsg.m_nIdx = (int)eId;
                vMsg.m_bFlag = bFlag;
                // The behavior log records the player's guid, level, realm levels and VIP level.
                // The GuideID it reports is the flag id one above eId, cast back to
                // EMissionFlagId.
                LogSystem.BeHavior.Info("[BeginGuide]: Id: {0}, Level: {1}, BigRealmLevel: {2}, SmallRealmLevel: {3}, VIP: {4}, GuideID: {5}",
                                m_guid.m_lGuid, Level, (int)Realm_GetBigLevel(), (int)Realm_GetSmallLevel(), GetVipLvl(), (EMissionFlagId)((int)eId + 1));
                // Here GetPlayer() is called without a null check, unlike in SetMissionMD.
                GetPlayer().SendMessage(vMsg);
            }
        }

        public SHMFriendData GetFriendData()
        {
            return m_UserData.m_DBFullUserData.m_FriendData;
        }

        public SHMAuctionData GetAuctionData()
        {
            return m_UserData.m_DBFullUserData.m_AuctionData;
        }

        /// <summary>
        /// Starts a cooldown from the Tab_CoolDownTime row for nId. If there is no such row, the
        /// method returns and nothing is stored or sent.
        /// </summary>
        public void UpdateCdTime(int nId, int nDelTime = 0)
        {
            Tab_CoolDownTime cdTimeInfo = DataInstance<Tab_CoolDownTime>.Instance.GetDataById(nId);
            if (null == cdTimeInfo)
            {
                return;
            }

            // A positive NowTime is used as the current time; otherwise the time is read from
            // ServerHelper.
            long lCurTime = (NowTime > 0) ? (NowTime) : ServerHelper.GetServerTime();
            // The reduction is subtracted from the table's CDTime and floored at zero. For
            // example, CDTime 3000 with nDelTime 500 gives 2500, and nDelTime 4000 gives 0.
            int nTime = Math.Max(0, cdTimeInfo.CDTime - nDelTime);
            // The cooldown group id goes to UpdateCdData together with the id. The list it returns
            // is what gets synced, so every entry it yields reaches the client in one message.
            var lstCdTime = m_UserData.m_DBFullUserData.m_BytesData.UpdateCdData(nId, cdTimeInfo.CDGroupId, nTime, lCurTime);

            GC_UpdateCoolDown vMsg = new GC_UpdateCoolDown();
            vMsg.m_CdData.AddRange(lstCdTime);
            GetPlayer().SendMessage(vMsg);
        }

        /// <summary>
        /// Passes straight to the bytes data and sends nothing to the client, unlike UpdateCdTime.
        /// </summary>
        public void UpdateCdTimes(int nId, int nDelTime)
        {
            m_UserData.m_DBFullUserData.m_BytesData.UpdateCdTime(nId, nDelTime);
        }

        public int GetCdCount()
        {
            return m_UserData.m_DBFullUserData.m_BytesData.GetCdDataCount();
        }

        public int GetCdTime(int nId)
        {
            // The time left is worked out against NowTime, not the fallback server time that
            // UpdateCdTime may use.
            return m_UserData.m_DBFullUserData.m_BytesData.GetCdTimeLeft(nId, NowTime);
        }

        public void FillCdDataMsg(GC_UpdateCoolDown vMsg)
        {
            m_UserData.m_DBFullUserData.m_BytesData.FillCdMsg(vMsg);
        }

        /// <summary>
        /// Lets the bytes data advance or expire cooldowns against NowTime. It sends no message
        /// itself.
        /// </summary>
        public void HeartBeatCdTime()
        {
            m_UserData.m_DBFullUserData.m_BytesData.HeartBeatCd(NowTime);
        }

        /// <summary>
        /// The entry is always removed. With the default bSync of true, the client is then told
        /// which cooldown id to drop.
        /// </summary>
        public void RemoveCdTime(int nCdTimeId, bool bSync=true)
        {
            m_UserData.m_DBFullUserData.m_BytesData.RemoveCdTime(nCdTimeId);
            if (!bSync)
                return;

            GC_RemoveCDTime vMsg = new GC_RemoveCDTime();
            vMsg.CDTimeId = nCdTimeId;
        
            GetPlayer().SendMessage(vMsg);
        }

        #region 卡片（图鉴）系统
        /// <summary>
        /// 获取卡牌数量
        /// </summary>
        public int GetCardCount(int nId)
        {
            return m_UserData.m_DBFullUserData.m_BytesData.GetCardCount(nId);
        }

        /// <summary>
        /// 设置卡牌数量
        /// </summary>
        public void SetCardCount(int nId, int nCount, out int nAddScore)
        {
            m_UserData.m_DBFullUserData.m_BytesData.SetCardCount(nId, nCount, out nAddScore);
        }

        /// <summary>
        /// 获取卡牌等级
        /// </summary>
        public int GetCardLevel(int nId)
        {
            return m_UserData.m_DBFullUserData.m_BytesData.GetCardLevel(nId);
        }
        /// <summary>
        /// 获取羁绊等级
        /// </summary>
        public int GetJiBanLevel(int nId)
        {
            return m_UserData.m_DBFullUserData.m_BytesData.GetJiBanLevel(nId);
        }
        /// <summary>
        /// 设置卡牌等级
        /// </summary>
        public void SetCardLevel(int nId, byte nLevel)
        {
            m_UserData.m_DBFullUserData.m_BytesData.SetCardLevel(nId, nLevel);
        }

        /// <summary>
        /// 打散某种卡（获得碎片）
        /// </summary>
        public int BreakOneTypeCard(int nCardId, int nCount)
        {
            return m_UserData.m_DBFullUserData.m_BytesData.BreakOneTypeCard(nCardId, nCount);
        }

        public void FillCardMsg(SMDCard vData)
        {
            m_UserData.m_DBFullUserData.m_BytesData.FillCardData(vData);
        }

        /// <summary>
        /// Returns the card data in the byte form the bytes data produces.
        /// </summary>
        public byte[] GetCardDataByte()
        {
            return m_UserData.m_DBFullUserData.m_BytesData.GetCardDataByte();
        }

        public bool IsCanChallenge(int nStarPictureId)
        {
            return m_UserData.m_DBFullUserData.m_BytesData.IsCanChallenge(nStarPictureId);
        }

        public bool IsCardsEnoughForStarPicture(int nStarPictureId)
        {
            return m_UserData.m_DBFullUserData.m_BytesData.IsCardsEnoughForStarPicture(nStarPictureId);
        }

        /// <summary>
        /// Like SetCardCount, this reports the score gained from the consumed cards through
        /// nAddScore.
        /// </summary>
        public void ConsumeCardsByStarPicture(int nStarPictureId, out int nAddScore)
        {
            m_UserData.m_DBFullUserData.m_BytesData.ConsumeCardsByStarPicture(nStarPictureId, out nAddScore);
        }

        public void LightenStarPicture(int nStarPictureId)
        {
            m_UserData.m_DBFullUserData.m_BytesData.LightenStarPicture(nStarPictureId);
        }

        public int GetStarPictureLightenedCount()
        {
            return m_UserData.m_DBFullUserData.m_BytesData.GetStarPictureLightenedCount();
        }

        public void ProduceCopyMap(int nStarPictureId)
        {
            m_UserData.m_DBFullUserData.m_BytesData.ProduceCopyMap(nStarPictureId);
        }

        /// <summary>
        /// This method has no access modifier, so it is private to Obj_User.
        /// </summary>
        bool IsGetThoughCopyMap(int nStarPictureId)
        {
            return m_UserData.m_DBFullUserData.m_BytesData.IsGetThoughCopyMap(nStarPictureId);
        }

        public void Challenge(int nStarPictureId)
        {
            m_UserData.m_DBFullUserData.m_BytesData.Challenge(nStarPictureId);
        }

        public void SetChallengeCount(int nStarPictureId, int nCount)
        {
            m_UserData.m_DBFullUserData.m_BytesData.SetChallengeCount(nStarPictureId, nCount);
        }

        public int GetChallengeCount(int nStarPictureId)
        {
            return m_UserData.m_DBFullUserData.m_BytesData.GetChallengeCount(nStarPictureId);
        }

        public bool IsStarPictureLightened(int nStarPictureId)
        {
            return m_UserData.m_DBFullUserData.m_BytesData.IsStarPictureLightened(nStarPictureId);
        }

        public void Redraw(int nStarPictureId)
        {
            m_UserData.m_DBFullUserData.m_BytesData.Redraw(nStarPictureId);
        }

        public int GetExtraPropertyGearId1(int nStarPictureId)
        {
            return m_UserData.m_DBFullUserData.m_BytesData.GetExtraPropertyGearId1(nStarPictureId);
        }

        public int GetExtraPropertyGearId2(int nStarPictureId)
        {
            return m_UserData.m_DBFullUserData.m_BytesData.GetExtraPropertyGearId2(nStarPictureId);
        }

        public int GetExtraProperty(int nStarPictureId, int nGroupId, int nProperIdx)
        {
            return m_UserData.m_DBFullUserData.m_BytesData.GetExtraProperty(nStarPictureId, nProperIdx);
        }

        public int GetStarPower(int nStarPictureId)
        {
            return m_UserData.m_DBFullUserData.m_BytesData.GetStarPower(nStarPictureId);
        }

        /// <summary>
        /// aNewCardsAmount and nAddScore are both filled by the bytes data from the paired id and
        /// amount lists.
        /// </summary>
        public void BreakCards(List<int> lstCardsId, List<int> aCardsAmount, out int[] aNewCardsAmount, out int nAddScore)
        {
            m_UserData.m_DBFullUserData.m_BytesData.BreakCards(lstCardsId, aCardsAmount, out aNewCardsAmount, out nAddScore);
        }

        /// <summary>
        /// Returns the bytes data's result for raising the level of the given JiBan.
        /// </summary>
        public bool JiBanLevelUp(int jiBanId)
        {
            return m_UserData.m_DBFullUserData.m_BytesData.JiBanLevelUp(jiBanId);
        }
        #endregion //卡片（图鉴）系统

        /// <summary>
        /// Returns the live list, so callers that change it change the saved data.
        /// </summary>
        public List<SMDGoodInfo> GetRandomGoods()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.RandomGoods;
        }

        public List<SMDGoodInfo> GetBuyGoods()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.XianGouGoods;
        }

        /// <summary>
        /// Scans the limited-purchase list and returns the count of the first entry whose GoodId
        /// equals nShopId. Returns 0 when no entry matches, including when the list is empty.
        /// </summary>
        public int GetBuyGoodCountById(int nShopId)
        {
            for (int i = 0; i < m_UserData.m_DBFullUserData.m_UserBinaryData.XianGouGoods.Count; i++)
            {
                if (nShopId == m_UserData.m_DBFullUserData.m_UserBinaryData.XianGouGoods[i].GoodId)
                    return m_UserData.m_DBFullUserData.m_UserBinaryData.XianGouGoods[i].GoodCount;
            }
            return 0;
        }

        /// <summary>
        /// Appends without checking for an existing entry with the same GoodId. If one exists,
        /// GetBuyGoodCountById keeps reading the older one.
        /// </summary>
        public void AddBuyGoods(SMDGoodInfo vInfo)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.XianGouGoods.Add(vInfo);
        }

        public void AddSkill(SkillCommonData vSkillCommon)
        {
            m_UserData.m_DBFullUserData.m_BytesData.AddSkill(vSkillCommon);
        }

        public void RemoveSkill(Int32 nSkillExId)
        {
            m_UserData.m_DBFullUserData.m_BytesData.RemoveSkill(nSkillExId);
        }
        public void OnSkillLevelUp(Int32 vSkillExId, Int32 vNewLevel)
        {
            m_UserData.m_DBFullUserData.m_BytesData.OnSkillLevelUp(vSkillExId, vNewLevel);
        }
        /// <summary>
        /// Order matters here. The skills are loaded into the bytes data first, then
        /// m_TargetNumImpactList is cleared, and only then does the login skill level-up run
        /// against this player, which reads the skills just loaded.
        /// </summary>
        public void InitOwnSkills(Dictionary<Int32, SkillCommonData> skills)
        {
            m_UserData.m_DBFullUserData.m_BytesData.InitOwnSkills(skills);
            m_TargetNumImpactList.Clear();
            SkillLevelUp_Core.Instance.LoginSkillLeveUp(this);
        }
        public int GetSkillCount()
        {
            return m_UserData.m_DBFullUserData.m_BytesData.GetSkillCount();
        }
        public List<SMDSkill> SkillList
        {
            get { return m_UserData.m_DBFullUserData.m_BytesData.SkillList; }
        }

        //----------------行会信息---------------
        public long GetGuildId()
        {
            return (m_UserData.m_DBFullUserData.m_UserBaseData.GetGuildId());
        }

        /// <summary>
        /// With the default of -1 the stored guild id is replaced by -1. The sync message uses
        /// DataType 1 to mark a guild id change.
        /// </summary>
        public void SetGuildId(Int64 GuildId = -1, bool bSync = true)
        {
            m_UserData.m_DBFullUserData.m_UserBaseData.SetGuildId(GuildId);

            if (bSync)
            {
                GC_Sync_GuildBaseData vMsg = new GC_Sync_GuildBaseData();
                vMsg.GuildId = GuildId;
                vMsg.DataType = 1;
                GetPlayer().SendMessage(vMsg);
            }
            // Any positive guild id advances the black card sign mission by 1. This happens even
            // when bSync is false.
            if (GuildId > 0)
            {
                UpdateBlackCardMission(EBlackCardMissionType.EBCMT_Sign, 1);
            }
        }

        public string GetGuildName()
        {
            return (m_GuildName);
        }

        public string GetGuildDesc()
        {
            return (m_GuildDesc);
        }

        /// <summary>
        /// Name and description are kept only in the object's fields, not in the saved user data.
        /// GuildDesc defaults to empty, so a call that leaves it out clears the stored description.
        /// The sync message, DataType 2, carries only the name.
        /// </summary>
        public void SetGuildName(string GuildName, bool bSync = true, string GuildDesc = "")
        {
            m_GuildName = GuildName;
            m_GuildDesc = GuildDesc;
            if (bSync)
            {
                GC_Sync_GuildBaseData vMsg = new GC_Sync_GuildBaseData();
                vMsg.GuildName = GuildName;
                vMsg.DataType = 2;
                GetPlayer().SendMessage(vMsg);
            }
        }

        /// <summary>
        /// Always sends DataType 2 with the new name. Unlike SetGuildName, it leaves m_GuildDesc
        /// unchanged.
        /// </summary>
        public void UpdateGuildName(string GuildName)  // 此方法仅行会改名使用
        {
            m_GuildName = GuildName;
            GC_Sync_GuildBaseData vMsg = new GC_Sync_GuildBaseData();
            vMsg.GuildName = GuildName;
            vMsg.DataType = 2;
            GetPlayer().SendMessage(vMsg);
        }

        public int GetGuildPosition()
        {
            return (m_GuildPosition);
        }

        /// <summary>
        /// Like the name, the position is kept only in a field. Its sync message uses DataType 3.
        /// </summary>
        public void SetGuildPosition(Int32 GuildPosition = -1, bool bSync = true)
        {
            m_GuildPosition = GuildPosition;
            if (bSync)
            {
                GC_Sync_GuildBaseData vMsg = new GC_Sync_GuildBaseData();
                vMsg.GuildPosition = GuildPosition;
                vMsg.DataType = 3;
                GetPlayer().SendMessage(vMsg);
            }
        }

        public SMDGuildAlert GetGuildAlert()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetGuildAlert();
        }

        /// <summary>
        /// Stores the alert in the binary data. Its sync message uses DataType 5.
        /// </summary>
        public void SetGuildAlert(SMDGuildAlert GuildAlert, bool bSync = true)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetGuildAlert(GuildAlert);
            if (bSync)
            {
                GC_Sync_GuildBaseData vMsg = new GC_Sync_GuildBaseData();
                vMsg.GuildAlert = GuildAlert;
                vMsg.DataType = 5;
                GetPlayer().SendMessage(vMsg);
            }
        }

        public Int32 GetGuildSceneInstId()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetGuildSceneInstId();
        }

        /// <summary>
        /// The default of -1 is stored when no scene instance id is given. Sync uses DataType 4.
        /// </summary>
        public void SetGuildSceneInstId(Int32 GuildSceneInstId = -1, bool bSync = true)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetGuildSceneInstId(GuildSceneInstId);
            if (bSync)
            {
                GC_Sync_GuildBaseData vMsg = new GC_Sync_GuildBaseData();
                vMsg.GuildSceneInstId = GuildSceneInstId;
                vMsg.DataType = 4;
                GetPlayer().SendMessage(vMsg);
            }
        }

        public int GetGuildLevel()
        {
            return (m_GuildLevel);
        }

        /// <summary>
        /// GuildCapital defaults to -1, which means it is not given. Only a value other than -1 is
        /// copied into the message; otherwise that field keeps the message default.
        /// </summary>
        public void SetGuildLevel(Int32 GuildLevel, bool bSync = true, int GuildCapital = -1)
        {
            m_GuildLevel = GuildLevel;
            if (bSync)
            {
                GC_Sync_GuildBaseData vMsg = new GC_Sync_GuildBaseData();
                vMsg.GuildLevel = GuildLevel;
                vMsg.DataType = 12; //这个类型改成成员的等级，不是行会等级，包括行会等级和行会资金		
                if (GuildCapital != -1)
                {
                    vMsg.GuildCapital = GuildCapital;
                }
                GetPlayer().SendMessage(vMsg);
            }
        }

        //行会贡献
        public int GuildContribution
        {
            get { return m_UserData.m_DBFullUserData.m_UserBaseData.CurContribution; }
        }

        public Int32 GetGuildCurContribute()
        {
            return m_UserData.m_DBFullUserData.m_UserBaseData.GetGuildCurContribute();
        }

        /// <summary>
        /// Takes the new absolute contribution and turns it into a change against the stored value,
        /// then commits that change as a task for this guild and player. For example, a stored 100
        /// and Contribution 130 give a change of 30.
        /// </summary>
        public void SetGuildCurContribute(Int32 Contribution, bool bSync = true, bool bIsNoTip = false)
        {
            var commitTask = new AddGuildContributionTask();
            commitTask.GuildId = GetGuildId();
            commitTask.PlayerId = this.GetGuid().m_lGuid;
            commitTask.GuildContribution = Contribution - GetGuildCurContribute();

            // The callback reads the change saved on the task, not the stored value, so the
            // overwrite below does not affect it. Only a successful commit with a positive change
            // raises EMD_ContributeCnt and the GuildDonate daily task.
            commitTask.Commit(this.GetGuid().m_lGuid, () =>
            {
                if (commitTask.Result == OperateResult.Success)
                {
                    if (commitTask.GuildContribution > 0)
                    {
                        this.SetMissionMD(EMissionDataId.EMD_ContributeCnt,
                                          this.GetMissionMD(EMissionDataId.EMD_ContributeCnt)
                                          + commitTask.GuildContribution);
                        this.SetEternalTreasureMd((int) EDailyTaskType.GuildDonate, commitTask.GuildContribution);
                    }
                }
            });
            //公会贡献，成就处理
            AddPaintingMiss(EPaintingMissType.EPMT_Guild, AchievementUpdateType.INCREASE, Contribution - GetGuildCurContribute());
            // This write has to come after the change is computed for the task and for
            // AddPaintingMiss, because both subtract the old stored value. Moving it earlier would
            // make both changes zero.
            m_UserData.m_DBFullUserData.m_UserBaseData.SetGuildCurContribute(Contribution);

            if (bSync)
            {
                // Sync sends two messages. The guild data message uses the TEN_TIMES_PRATISE_COUNT
                // constant as its DataType, and the coin message shows the same total as guild
                // money. bIsNoTip is passed to the client in the coin message.
                GC_Sync_GuildBaseData vMsg = new GC_Sync_GuildBaseData();
                vMsg.CurContribute = m_UserData.m_DBFullUserData.m_UserBaseData.GetGuildCurContribute();
                vMsg.DataType = TEN_TIMES_PRATISE_COUNT;
                GetPlayer().SendMessage(vMsg);

                GC_Sync_Coin vMsg2 = new GC_Sync_Coin();
                vMsg2.m_GuildMoney = m_UserData.m_DBFullUserData.m_UserBaseData.GetGuildCurContribute();
                vMsg2.m_IsNoTip = bIsNoTip;
                GetPlayer().SendMessage(vMsg2);
            }
        }

        public Int32 GetGuildFrozenContribute()
        {
            return m_UserData.m_DBFullUserData.m_UserBaseData.GetGuildFrozenContribute();
        }

        /// <summary>
        /// The value sent is read back from the store after the write. Sync uses DataType 11.
        /// </summary>
        public void SetGuildFrozenContribute(Int32 FrozenContribute, bool bSync = true)
        {
            m_UserData.m_DBFullUserData.m_UserBaseData.SetGuildFrozenContribute(FrozenContribute);
            if (bSync)
            {
                GC_Sync_GuildBaseData vMsg = new GC_Sync_GuildBaseData();
                vMsg.FrozenContribute = m_UserData.m_DBFullUserData.m_UserBaseData.GetGuildFrozenContribute();
                vMsg.DataType = 11;
                GetPlayer().SendMessage(vMsg);
            }
        }


        public List<Int64> GetApplyGuildData()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetApplyGuildData();
        }

        public List<Int64> GetInviteGuildData()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetInviteGuildData();
        }

        //----------------邮箱信息---------------
        public List<SMDMailData> GetMailData()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetMailData();
        }

        /// <summary>
        /// Replaces the stored mail list. On sync the message is filled from the list read back
        /// from the store, so it matches what was kept.
        /// </summary>
        public void SetMailData(List<SMDMailData> MailData, bool bSync = true)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetMailData(MailData);
            if (bSync)
            {
                GC_Sync_MailData vMsg = new GC_Sync_MailData();
                vMsg.Mails.AddRange(m_UserData.m_DBFullUserData.m_UserBinaryData.GetMailData());
                GetPlayer().SendMessage(vMsg);
            }
        }

        //----------------阵型系统---------------
        public List<int> GetFormation()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetFormation();
        }
        /// <summary>
        /// Passes the index straight to the binary data's UpgradeFormation.
        /// </summary>
        public void UpgradeFormation(int index)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.UpgradeFormation(index);
        }

        public bool GetPvpData()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetPvpData();
        }

        /// <summary>
        /// Stores the PvP switch without sending anything to the client.
        /// </summary>
        public void SetPvpData(bool PvpButton)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetPvpData(PvpButton);
        }

        // 成就点
        public int AchievementPoint
        {
            get { return m_UserData.m_DBFullUserData.m_UserBaseData.AchievementPoint; }
            set { m_UserData.m_DBFullUserData.m_UserBaseData.AchievementPoint = value; }
        }

        // 称号
        public int CurrentTitle
        {
            get { return m_UserData.m_DBFullUserData.m_UserBaseData.CurrentTitle; }
            set { m_UserData.m_DBFullUserData.m_UserBaseData.CurrentTitle = value; }
        }
        public bool HasTitle(int Id)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.HasTitle(Id);
        }

        //培视相关


        public void AddPeiShiUnit(int nId)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.AddPeiShiUnit(nId);
        }

        public void CheckPeiShiUnit()
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.CheckPeiShiUnit();
        }

        public bool UpdatePeiShiUnit(int nId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.UpdatePeiShiUnit(nId);
        }

        public bool DischargePeiShiUnit(int nId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.DischargePeiShiUnit(nId);
        }

        public List<SMDPeiShiUnitData> GetPeiShiList()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetPeiShiList();
        }

        public SMDPeiShiUnitData GetPeiShiUnit(int nId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetPeiShiUnit(nId);
        }

        public Int32 CurHeadPeiShiID
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.GetPeiShiByHead(); }
        }

        public int CurChatPeiShiID
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.GetPeiShiByChat(); }
        }

        public bool IsContainsPeiShi(int nId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.IsContainsPeiShi(nId);
        }
        //离线挂机
        public Int32 OffMin
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.offMin; }
            set { m_UserData.m_DBFullUserData.m_UserBinaryData.offMin = value; }
        }

        public Int32 OffNewLvl
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.NewLvl; }
            set { m_UserData.m_DBFullUserData.m_UserBinaryData.NewLvl = value; }
        }


        public Int64 OffExp
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.OffExp; }
            set { m_UserData.m_DBFullUserData.m_UserBinaryData.OffExp = value; }
        }


        public Int64 OffLineYuanShenExp
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.OffLineYuanShenExp; }
            set { m_UserData.m_DBFullUserData.m_UserBinaryData.OffLineYuanShenExp = value; }
        }


        public Int32 DevcourCount
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.DevcourCount; }
            set { m_UserData.m_DBFullUserData.m_UserBinaryData.DevcourCount = value; }
        }

        public Int32 SellEquipCount
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.SellEquipCount; }
            set { m_UserData.m_DBFullUserData.m_UserBinaryData.SellEquipCount = value; }
        }

        public Int32 OffOldLvl
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.OldLvl; }
            set { m_UserData.m_DBFullUserData.m_UserBinaryData.OldLvl = value; }
        }

        public SMDOfflineReward GetOffLineReward()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetOffRewardData();
        }

        public void FillOffRewardId(List<int> m_RewardId, List<int> m_RewardNum, List<long> star_data_List)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.FillRewardId(m_RewardId, m_RewardNum, star_data_List);
        }
        //天罚系统,声望值
        public Int64 Poses
        {
            get { return m_UserData.m_DBFullUserData.m_UserBaseData.Poses; }
            set { m_UserData.m_DBFullUserData.m_UserBaseData.Poses = value; }
        }
        //PK值
        public Int32 PkValue
        {
            get { return m_UserData.m_DBFullUserData.m_UserBaseData.PkValue; }
            set
            {
                m_UserData.m_DBFullUserData.m_UserBaseData.PkValue = value;
                GC_Sync_Coin vMsg = new GC_Sync_Coin();
                vMsg.m_PkValue = value;
                vMsg.m_IsNoTip = false;
                GetPlayer().SendMessage(vMsg);

                GC_BroadCastAttr vBroadcast = new GC_BroadCastAttr();
                // Looks up this object in the scene by its ObjId, so the broadcast uses the object
                // the scene holds and its ZoneID. The result is used without a null check.
                var playerUnit = GetScene().GetObjById(ObjId, true) as Obj_Character;
                vBroadcast.ObjId = playerUnit.ObjId;
                vBroadcast.PkValue = value;
                GetScene().BroadCast(vBroadcast, playerUnit.ZoneID);

            
                PkValueChangeScene(value);
            }
        }

        
       
        //活跃度
        public Int32 CurActivityNum
        {
            get { return m_UserData.m_DBFullUserData.m_UserBaseData.CurActivityNum; }
        }

        /// <summary>
        /// Stores the activity value. When bSync is true, the client gets it through a detail
        /// attribute message.
        /// </summary>
        public void SetActivity(Int32 nValue, bool bSync = true)
        {
            m_UserData.m_DBFullUserData.m_UserBaseData.SetActivityNum(nValue);
            if (bSync)
            {
                GC_DetailAttribute vMsg = new GC_DetailAttribute();
                vMsg.CurActivityNum = nValue;
                GetPlayer().SendMessage(vMsg);
            }
        }


        //剧情任务已通关地图id
        public Int64 GetCopyScenePass()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.CopyScenePass;
        }

        /// <summary>
        /// Sends the new value to the client every time; there is no sync flag.
        /// </summary>
        public void SetCopyScenePass(Int64 lValue)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.CopyScenePass = lValue;
            GC_SyncStorySceneData vMsg = new GC_SyncStorySceneData();
            vMsg.CopyScenedPass = lValue;
            GetPlayer().SendMessage(vMsg);
        }


        public Int64 OfflineTime
        {
            get { return m_UserData.m_DBFullUserData.m_UserBaseData.OfflineTime; }

        }

        public Int64 TimeInterruptOC
        {
            get { return m_UserData.m_DBFullUserData.m_UserBaseData.TimeInterruptOC; }

        }

        public Int32 MinutesOC
        {
            get { return m_UserData.m_DBFullUserData.m_UserBaseData.MinutesOC; }

        }

        public float ExpRateByMed
        {
            get { return m_UserData.m_DBFullUserData.m_UserBaseData.ExpRate; }
        }

        /// <summary>
        /// Any value of zero or less also sets ExpRate to 0, so the expired bonus no longer shows
        /// in ExpRateByMed.
        /// </summary>
        public Int32 ExpRateSecs
        {
            get { return m_UserData.m_DBFullUserData.m_UserBaseData.ExpRateSecs; }
            set
            {
                m_UserData.m_DBFullUserData.m_UserBaseData.ExpRateSecs = value;
                if (0 >= ExpRateSecs)
                    m_UserData.m_DBFullUserData.m_UserBaseData.ExpRate = 0;
            }
        }

        public string channel_id
        {
            get { return m_UserData.m_DBFullUserData.m_UserBaseData.channel_id; }
            set { m_UserData.m_DBFullUserData.m_UserBaseData.channel_id = value; }
        }

        public string platform_id
        {
            get { return m_UserData.m_DBFullUserData.m_UserBaseData.platform_id; }
            set { m_UserData.m_DBFullUserData.m_UserBaseData.platform_id = value; }
        }

        // 创建角色时间，毫秒
        public long CreateTime
        {
            get { return m_UserData.m_DBFullUserData.m_UserBaseData.CreateTime; }
            set { m_UserData.m_DBFullUserData.m_UserBaseData.CreateTime = value; }
        }

        /// <summary>
        /// A rate different from the current one replaces both the rate and the seconds. The same
        /// rate adds time instead. For example, 1.5 with 600 seconds left and a call of (1.5, 300)
        /// gives 900 seconds, while (2.0, 300) sets 2.0 with 300 seconds.
        /// </summary>
        public void SetExpRateMedicine(float fRate, int nSecs)
        {
            if (fRate != ExpRateByMed)
            {
                m_UserData.m_DBFullUserData.m_UserBaseData.ExpRate = fRate;
                m_UserData.m_DBFullUserData.m_UserBaseData.ExpRateSecs = nSecs;

            }
            else
            {
                m_UserData.m_DBFullUserData.m_UserBaseData.ExpRateSecs += nSecs;
            }
        }

        /// <summary>
        /// Setting the offline time also resets TimeInterruptOC to 0 in the same step.
        /// </summary>
        public void SetOffLineTime(long nTime)
        {
            m_UserData.m_DBFullUserData.m_UserBaseData.OfflineTime = nTime;
            m_UserData.m_DBFullUserData.m_UserBaseData.TimeInterruptOC = 0;
        }

        /// <summary>
        /// Adds nMinutes, which may be negative, and then clamps the total to the range 0 to 1200.
        /// For example, 1150 plus 100 gives 1200, and 30 minus 50 gives 0.
        /// </summary>
        public void AddOCMinutes(Int32 nMinutes)
        {
            m_UserData.m_DBFullUserData.m_UserBaseData.MinutesOC += nMinutes;
            if (m_UserData.m_DBFullUserData.m_UserBaseData.MinutesOC < 0)
            {
                m_UserData.m_DBFullUserData.m_UserBaseData.MinutesOC = 0;
            }
            else if (m_UserData.m_DBFullUserData.m_UserBaseData.MinutesOC > 1200)
            {
                m_UserData.m_DBFullUserData.m_UserBaseData.MinutesOC = 1200;
            }
        }

        /*ArtifactLogic存储数据用*/
        public List<SMDArtifactUnit> ArtifactList
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.ArtifactList; }
        }

        public List<int> SelectArtifactList
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.SelectArtifactList; }
        }

        /*提升战力的方法和ArtifactLogic共用*/
        public SMDArtifactUnit GetArtifactUnitById(int nId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetArtifactUnitById(nId);
        }

        /// <summary>
        /// Level, score and rank are passed through with the id unchanged.
        /// </summary>
        public void AddArtifactUnit(int nId, int nLevel, int nScore, int nRank)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.AddArtifactUnit(nId, nLevel, nScore, nRank);
        }

        public void FillArtifactData(GC_UserBaseData vMsg)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.FillArtifactData(vMsg);
        }

        /// <summary>
        /// There are two overloads. This one passes lDelTime along with the id; the one below
        /// passes only the id.
        /// </summary>
        public void AddJingXiXianGouUnit(int nId, long lDelTime)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.AddJingXiXianGouUnit(nId, lDelTime);
        }
        public void AddJingXiXianGouUnit(int nId)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.AddJingXiXianGouUnit(nId);
        }

        public SMDJingXiXianGouUnit GetJingXiXianGouUnit(int nId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetJingXiXianGouUnit(nId);
        }
    }
}
