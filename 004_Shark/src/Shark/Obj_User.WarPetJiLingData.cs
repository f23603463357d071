/*
 * Exposes a user's stored progress values on Obj_User by forwarding each call to the user's stored
 * data: war pets and their equipment, combat pet stages, collection counts, battlefield kills,
 * soul power, the jiling currencies and bag, YuanShen, ShenShi, ShenZhuang and equipment
 * favorites. Nearly every member reads or writes m_UserData.m_DBFullUserData.m_UserBinaryData,
 * while the three favorite-list lookups at the end read m_DataItemBag instead. This file declares
 * no fields of its own, so all state lives in those stored objects. Setters that take a bSync flag
 * first store the value and, only when the flag is set, send the player a GC_Sync_Coin with just
 * that one member assigned. The two YuanShen rate pairs keep a rate and a seconds counter
 * together, and setting the counter to zero or below also clears the rate.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        /// <summary>
        /// Stores the id exactly as given. Nothing here checks it against the war pet list, so an
        /// id for a pet the user does not hold is kept unchanged.
        /// </summary>
        public void SetCurrGoToWarId(long nCurrGoToWarId)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetCurrGoToWarId(nCurrGoToWarId);
        }
        public Int64 GetCurrGoToWarId()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetCurrGoToWarId();
        }
        /// <summary>
        /// The tab id is read and written as a plain int with no range check at this layer.
        /// </summary>
        public int GetWarPetTabId()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetWarPetTabId();
        }
        public void SetWarPetTabId(int nWarPetTabId)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetWarPetTabId(nWarPetTabId);
        }
        /// <summary>
        /// The pet is handed to the binary data as is. Whether a pet with a guid already in the
        /// list is replaced or added twice is decided there, not in this wrapper.
        /// </summary>
        public void AddSMDWarPetData(SMDWarPetData warPetData)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.AddSMDWarPetData(warPetData);
        }
        public List<SMDWarPetData> GetSMDWarPetDataList()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetSMDWarPetDataList();
        }
        /// <summary>
        /// Looks the pet up by the same 64-bit guid type that AddWarPetArrayData and
        /// GetSMDWarPetArrayDataList use.
        /// </summary>
        public SMDWarPetData GetSMDWarPetData(Int64 nGuid)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetSMDWarPetData(nGuid);
        }
        /// <summary>
        /// The id goes in as Int64, the element type of the list that GetSMDWarPetArrayDataList
        /// returns.
        /// </summary>
        public void AddWarPetArrayData(Int64 guild)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.AddWarPetArrayData(guild);
        }
        public List<Int64> GetSMDWarPetArrayDataList()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetSMDWarPetArrayDataList();
        }
        /// <summary>
        /// Returns the whole SMDWarPetArrayData object, while GetSMDWarPetArrayDataList above
        /// returns only a List&lt;Int64&gt;. Both come from the same binary data.
        /// </summary>
        public SMDWarPetArrayData GetWarPetArrayData()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetWarPetArrayData();
        }
        public int GetWarPetCount()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetWarPetCount();
        }
        /// <summary>
        /// The bool from the binary data's removal comes back unchanged. This wrapper sends no
        /// message and adds no logging of its own.
        /// </summary>
        public bool DelectSMDWarPetData(SMDWarPetData warPetData)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.DelectSMDWarPetData(warPetData);
        }
        public SMDCombatPetSceneData GetSMDCombatPetSceneData()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetSMDCombatPetSceneData();
        }
        /// <summary>
        /// Arguments go in as StarLevel then PassId. Both are int, so swapping them by mistake
        /// still compiles and stores the wrong values.
        /// </summary>
        public void AddCombatPetSceneData(int StarLevel, int PassId)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.AddCombatPetSceneData(StarLevel, PassId);
        }
        public int GetCombatPetSceneStarNum(int PassId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetCombatPetSceneStarNum(PassId);
        }
        /// <summary>
        /// Forwards to IsCombatPetScenePass. The Status suffix appears only on this wrapper's name.
        /// </summary>
        public bool IsCombatPetScenePassStatus(int PassId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.IsCombatPetScenePass(PassId);
        }
        /// <summary>
        /// The unit is chosen by PassId, the same key that GetCombatPetSceneStarNum and
        /// IsCombatPetScenePassStatus take.
        /// </summary>
        public CombatPetUnit GetSMDCombatPetUnit(int PassId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetCombatPetUnit(PassId);
        }

        public int GetCombatPetUnitStarLevel(int nId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetCombatPetUnitStarLevel(nId);
        }

        public int GetMaxCombatPetUnitId()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetMaxCombatPetUnitId();
        }

        /// <summary>
        /// Calls ClearCombatPetSceneData on the binary data. The wrapper's name is shorter than the
        /// operation it runs.
        /// </summary>
        public void ClearCombatPetData()
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.ClearCombatPetSceneData();
        }

        public int GetWarPetBagCount()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetWarPetBagCount();
        }
        /// <summary>
        /// Returns the Int64 guid that the binary data allocates. GetSMDWarPetEquipData looks
        /// equipment up by the same Int64 type.
        /// </summary>
        public Int64 AllocateWarPetEquipGuild() 
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.AllocateWarPetEquipGuild();
        }
        public void AddWarPetEquipData(SMDWarPetEquipData equipData)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.AddWarPetEquipData(equipData);
        }
        public SMDWarPetEquipData GetSMDWarPetEquipData(Int64 nGuid)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetSMDWarPetEquipData(nGuid);
        }
        /// <summary>
        /// Removal takes the equipment object itself rather than its guid, so callers usually fetch
        /// it first with GetSMDWarPetEquipData.
        /// </summary>
        public void DelWarPetEquipData(SMDWarPetEquipData equipData)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.DelWarPetEquipData(equipData);
        }
        /// <summary>
        /// addExp is passed through without a sign check or clamp, so a negative value reaches the
        /// binary data as given.
        /// </summary>
        public void AddWarPetEquipExp(int addExp)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.AddWarPetEquipExp(addExp);
        }
        public int GetWarPetEquipExp()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetWarPetEquipExp();
        }

        //GetCollectNum
        #region
        // 获取小采集使用次数
        public int GetCollectNum()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetCollectNum();
        }

        public int GetSeniorCollectNum()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetSeniorCollectNum();
        }

        // 设置小采集的使用情况
        public void SetCollectNum(int num)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetCollectNum(num);
        }

        // 设置大采集的使用情况
        public void SetSeniorCollectNum(int num)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetSeniorCollectNum(num);
        }

        /// <summary>
        /// The submit type is a raw int. Any meaning for particular values is defined by the binary
        /// data and its callers.
        /// </summary>
        public void SetSubmitType(int type)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetSubmitType(type);
        }

        public int GetSubmitType()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetSubmitType();
        }
        #endregion

        #region 魔神战场

        /// <summary>
        /// Replaces the kill count instead of adding to it. A caller that records one more kill
        /// must read GetKillBossNum and pass the increased total.
        /// </summary>
        public void SetKillBossNum(int num)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetKillBossNum(num);
        }

        public int GetKillBossNum()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetKillBossNum();
        }

        public SMDBattlefieldData GetSMDBattlefieldData()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetSMDBattlefieldData();
        }

        /// <summary>
        /// Resets the battlefield data held in the binary data. GetSMDBattlefieldData reads the
        /// same store afterwards.
        /// </summary>
        public void ClearSMDBattlefieldData()
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.ClearSMDBattlefieldData();
        }
        #endregion

        #region 仙界试炼
        public SMDSoulPowerData GetSoulPowerData()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetSoulPowerData();
        }

        /// <summary>
        /// Forwards to AddSMDSoulPowerData. IsSameSoulPowerData takes a table id and can be called
        /// before adding to check for a match.
        /// </summary>
        public void AddSoulPowerUnit(SoulPowerDataUnit PowerDataUnit)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.AddSMDSoulPowerData(PowerDataUnit);
        }

        public bool IsSameSoulPowerData(int tableId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.IsSameSoulPowerData(tableId);
        }

        public SoulPowerDataUnit GetPowerDataUnit(int id)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetPowerDataUnit(id);
        }

        // 浑元之力
        public int SoulPowerGold
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.SoulPowerGold;}
        }

        public int SoulPowerWood
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.SoulPowerWood; }
        }

        public int SoulPowerWater
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.SoulPowerWater; }
        }

        public int SoulPowerFire
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.SoulPowerFire; }
        }

        public int SoulPowerSoil
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.SoulPowerSoil; }
        }

        /// <summary>
        /// Example: SetSoulPowerGold(500, true) stores 500 and then sends a GC_Sync_Coin with
        /// m_SoulPowerGold = 500. With bSync false, the value is only stored and no message is sent
        /// from here.
        /// </summary>
        public void SetSoulPowerGold(int nMoney, bool bSync)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SoulPowerGold = nMoney;
            if (bSync)
            {
                // The value is stored before the message is built, so the number sent always
                // equals the number just stored.
                GC_Sync_Coin reqMsg = new GC_Sync_Coin();
                reqMsg.m_SoulPowerGold = nMoney;
                // The message goes out through this user's GetPlayer(), so only this user's player
                // receives the update.
                this.GetPlayer().SendMessage(reqMsg);
            }
        }

        /// <summary>
        /// This setter and the three below follow the same store-then-optional-sync steps as
        /// SetSoulPowerGold. Each fills only the GC_Sync_Coin member that matches its own element.
        /// </summary>
        public void SetSoulPowerWood(int nMoney, bool bSync)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SoulPowerWood = nMoney;
            if (bSync)
            {
                GC_Sync_Coin reqMsg = new GC_Sync_Coin();
                reqMsg.m_SoulPowerWood = nMoney;
                this.GetPlayer().SendMessage(reqMsg);
            }
        }

        public void SetSoulPowerWater(int nMoney, bool bSync)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SoulPowerWater = nMoney;
            if (bSync)
            {
                GC_Sync_Coin reqMsg = new GC_Sync_Coin();
                reqMsg.m_SoulPowerWater = nMoney;
                this.GetPlayer().SendMessage(reqMsg);
            }
        }
        public void SetSoulPowerFire(int nMoney, bool bSync)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SoulPowerFire = nMoney;
            if (bSync)
            {
                GC_Sync_Coin reqMsg = new GC_Sync_Coin();
                reqMsg.m_SoulPowerFire = nMoney;
                this.GetPlayer().SendMessage(reqMsg);
            }
        }

        public void SetSoulPowerSoil(int nMoney, bool bSync)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SoulPowerSoil = nMoney;
            if (bSync)
            {
                GC_Sync_Coin reqMsg = new GC_Sync_Coin();
                reqMsg.m_SoulPowerSoil = nMoney;
                this.GetPlayer().SendMessage(reqMsg);
            }
        }
        #endregion

        #region 仙玉之源，吉灵系统

        // 仙玉之源
        public int XianYuZhiYi1Money1
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.XianYuZhiYi1; }
        }

        public int XianYuZhiYi2Money2
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.XianYuZhiYi2; }
        }

        public int XianYuZhiYi3Money3
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.XianYuZhiYi3; }
        }

        public int XianYuZhiYi4Money4
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.XianYuZhiYi4; }
        }

        // 吉灵五魂
        public int JiLingWuHunLevelUpPoint
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.JiLingWuHunLevelUpPoint; }
        }

        public int JiLingWuHunNingHunPoint
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.JiLingWuHunNingHunPoint; }
        }

        public int JiLingWuHunNewPoint
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.JiLingWuHunNewPoint; }
        }

        // 化神天宇
        public Int64 TianYuMoney
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.TianYuMoney; }
        }

        // 化器七灵
        public int JiLingQiLingWuQi
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.JiLingQiLingWuQi; }
        }

        public int JiLingQiLingFangJu
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.JiLingQiLingFangJu; }
        }

        public int JiLingQiLingShouShi
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.JiLingQiLingShouShi; }
        }

        // 吉灵宿命
        public int JiLingDestiny
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.JiLingDestiny; }
        }

        // 吉灵境界
        public int JiLingJingJie
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.JiLingJingJie; }
        }
        // 设置仙玉之源
        public void SetXianYuZhiYi1(int nMoney, bool bSync)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.XianYuZhiYi1 = nMoney;
            if (bSync)
            {
                GC_Sync_Coin reqMsg = new GC_Sync_Coin();
                reqMsg.m_XianYuZhiYi1 = nMoney;
                this.GetPlayer().SendMessage(reqMsg);
            }
        }

        public void SetXianYuZhiYi2(int nMoney, bool bSync)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.XianYuZhiYi2 = nMoney;
            if (bSync)
            {
                GC_Sync_Coin reqMsg = new GC_Sync_Coin();
                reqMsg.m_XianYuZhiYi2 = nMoney;
                this.GetPlayer().SendMessage(reqMsg);
            }
        }

        public void SetXianYuZhiYi3(int nMoney, bool bSync)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.XianYuZhiYi3 = nMoney;
            if (bSync)
            {
                GC_Sync_Coin reqMsg = new GC_Sync_Coin();
                reqMsg.m_XianYuZhiYi3 = nMoney;
                this.GetPlayer().SendMessage(reqMsg);
            }
        }
        public void SetXianYuZhiYi4(int nMoney, bool bSync)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.XianYuZhiYi4 = nMoney;
            if (bSync)
            {
                GC_Sync_Coin reqMsg = new GC_Sync_Coin();
                reqMsg.m_XianYuZhiYi4 = nMoney;
                this.GetPlayer().SendMessage(reqMsg);
            }
        }
        // 设置吉灵五魂
        public void SetJiLingWuHunLevelUpPoint(int nMoney, bool bSync)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.JiLingWuHunLevelUpPoint = nMoney;
            if (bSync)
            {
                GC_Sync_Coin reqMsg = new GC_Sync_Coin();
                reqMsg.m_JiLingWuHunLevelUpPoint = nMoney;
                this.GetPlayer().SendMessage(reqMsg);
            }
        }

        public void SetJiLingWuHunNingHunPoint(int nMoney, bool bSync)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.JiLingWuHunNingHunPoint = nMoney;
            if (bSync)
            {
                GC_Sync_Coin reqMsg = new GC_Sync_Coin();
                reqMsg.m_JiLingWuHunNingHunPoint = nMoney;
                this.GetPlayer().SendMessage(reqMsg);
            }
        }
        public void SetJiLingWuHunNewPoint(int nMoney, bool bSync)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.JiLingWuHunNewPoint = nMoney;
            if (bSync)
            {
                GC_Sync_Coin reqMsg = new GC_Sync_Coin();
                // This message member is named without the m_ prefix that most neighbouring
                // setters use, so a copy-paste edit must keep this spelling.
                reqMsg.JiLingWuHunNewPoint = nMoney;
                this.GetPlayer().SendMessage(reqMsg);
            }
        }
        // 设置化神天宇
        public void SetTianYuMoney(Int64 nMoney, bool bSync)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.TianYuMoney = nMoney;
            if (bSync)
            {
                GC_Sync_Coin reqMsg = new GC_Sync_Coin();
                // The message member receives the full Int64 value.
                reqMsg.TianYuMoney = nMoney;
                this.GetPlayer().SendMessage(reqMsg);
            }
        }
        //设置化器七灵
        public void SetJiLingQiLingWuQi(int nMoney, bool bSync)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.JiLingQiLingWuQi = nMoney;
            if (bSync)
            {
                GC_Sync_Coin reqMsg = new GC_Sync_Coin();
                reqMsg.m_JiLingQiLingWuQi = nMoney;
                this.GetPlayer().SendMessage(reqMsg);
            }
        }

        public void SetJiLingQiLingFangJu(int nMoney, bool bSync)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.JiLingQiLingFangJu = nMoney;
            if (bSync)
            {
                GC_Sync_Coin reqMsg = new GC_Sync_Coin();
                reqMsg.m_JiLingQiLingFangJu = nMoney;
                this.GetPlayer().SendMessage(reqMsg);
            }
        }

        public void SetJiLingQiLingShouShi(int nMoney, bool bSync)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.JiLingQiLingShouShi = nMoney;
            if (bSync)
            {
                GC_Sync_Coin reqMsg = new GC_Sync_Coin();
                reqMsg.m_JiLingQiLingShouShi = nMoney;
                this.GetPlayer().SendMessage(reqMsg);
            }
        }
        // 设置吉灵宿命
        public void SetJiLingDestiny(int nMoney, bool bSync)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.JiLingDestiny = nMoney;
            if (bSync)
            {
                GC_Sync_Coin reqMsg = new GC_Sync_Coin();
                reqMsg.m_JiLingDestiny = nMoney;
                this.GetPlayer().SendMessage(reqMsg);
            }
        }
        // 吉灵境界
        public void SetJiLingJingJie(int nMoney, bool bSync)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.JiLingJingJie = nMoney;
            if (bSync)
            {
                GC_Sync_Coin reqMsg = new GC_Sync_Coin();
                reqMsg.m_JiLingJingJie = nMoney;
                this.GetPlayer().SendMessage(reqMsg);
            }
        }
        #endregion

        #region 仙道化羽

        /// <summary>
        /// Passes the outgoing GC_UserBaseData to the binary data, which fills in its part of the
        /// message. Nothing is sent from here.
        /// </summary>
        public void FillChangeJobSixUserData(GC_UserBaseData vMsg)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.FillChangeJobSixUserData(vMsg);
        }
        // 仙道已转化的物品列表
        public List<SMDChangeJobSixItemData> ChangeJobSixItemList
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.ChangeJobSixItemList; }
        }

        // 根据Id获取物品数据
        public SMDChangeJobSixItemData GetChangeJobSixItemDataById(int ItemId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetChangeJobSixItemDataById(ItemId);
        }

        // 设置物品数据状态
        public void SetChangeJobSixItemState(int ItemId, bool bState)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetChangeJobSixItemState(ItemId, bState);
        }
        #endregion

        #region 仙玉之源

        public List<SMDXianYuZhiYiData> GetSMDXianYuZhiYiDataList()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetSMDXianYuZhiYiDataList();
        }

        /// <summary>
        /// Looks the record up by table id. AddSMDXianYuZhiYiData below adds a new record to the
        /// same store.
        /// </summary>
        public SMDXianYuZhiYiData GetSMDXianYuZhiYiDataByTabId(int nTabId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetSMDXianYuZhiYiDataByTabId(nTabId);
        }

        public void AddSMDXianYuZhiYiData(SMDXianYuZhiYiData xianYuZhiYiData)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.AddSMDXianYuZhiYiData(xianYuZhiYiData);
        }
        #endregion

        #region 灵岗虚灵系统
        //填充 灵岗虚灵系统相关的数据信息GC_UserBaseData

        public void FillLingGangXuLingData(GC_UserBaseData vMsg)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.FillLingGangXuLingData(vMsg);
        }

        public SMDLingGangXuLing GetSMDLingGangXuLing()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetSMDLingGangXuLing();
        }

        /// <summary>
        /// type selects which value receives val. The mapping from type to field lives in the
        /// binary data.
        /// </summary>
        public void UpdateLingGangXuLing(int type, int val)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.UpdateLingGangXuLing(type, val);
        }

        /// <summary>
        /// 设置灵兽岗灵物碎片个数的特殊赠送
        /// </summary>
        public void SetLingGangLingWuCount(int val)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetLingGangLingWuCount(val);
        }
        #endregion

        #region 吉灵(寻宝) 数据操作

        public SMDJiLingData GetSMDJiLingData()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetSMDJiLingData();
        }

        /// <summary>
        /// Get and set pass straight through to the binary data, with no range check and no
        /// GC_Sync_Coin, unlike the bSync setters above. This holds for each property in this
        /// region.
        /// </summary>
        public Int32 CcurTreasureSceneId
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.CcurTreasureSceneId; }
            set { this.m_UserData.m_DBFullUserData.m_UserBinaryData.CcurTreasureSceneId = value; }
        }

        public Int32 NextTreasureSceneId
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.NextTreasureSceneId; }
            set { this.m_UserData.m_DBFullUserData.m_UserBinaryData.NextTreasureSceneId = value; }
        }

        public Int64 LastRewTime
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.LastRewTime; }
            set { this.m_UserData.m_DBFullUserData.m_UserBinaryData.LastRewTime = value; }
        }

        /// <summary>
        /// Despite its Get prefix, this is a read/write property. Assigning it overwrites the
        /// stored Int64 directly.
        /// </summary>
        public Int64 GetRewardTime
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.GetRewardTime; }
            set { this.m_UserData.m_DBFullUserData.m_UserBinaryData.GetRewardTime = value; }
        }

        public Int32 JiLingAttrPercent
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.JiLingAttrPercent; }
            set { this.m_UserData.m_DBFullUserData.m_UserBinaryData.JiLingAttrPercent = value; }
        }

        /// <summary>
        /// This JingJieLevel is a separate stored field from JiLingJingJie, which is set through
        /// SetJiLingJingJie.
        /// </summary>
        public Int32 JingJieLevel
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.JingJieLevel; }
            set { this.m_UserData.m_DBFullUserData.m_UserBinaryData.JingJieLevel = value; }
        }

        public Int32 DestinyLevel
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.DestinyLevel; }
            set { this.m_UserData.m_DBFullUserData.m_UserBinaryData.DestinyLevel = value; }
        }

        public List<Int32> GetTreasureRewardList()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetTreasureRewardList();
        }

        #endregion

        #region 吉灵背包
        public List<SMDJiLingBagUnit> GetSMDJiLingBagUnitList()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetSMDJiLingBagUnitList();
        }

        /// <summary>
        /// Forwards to AddJiLingBagItem and returns the bag unit produced by the binary data for
        /// item id nId.
        /// </summary>
        public SMDJiLingBagUnit AddJiLingItemById(int nId, int Num)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.AddJiLingBagItem(nId, Num);
        }

        public SMDJiLingBagUnit GetSMDJiLingBagUnitById(int nId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetSMDJiLingBagUnitById(nId);
        }

        public int GetJiLingBagItemNum(int nId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetJiLingBagItemNum(nId);
        }

        /// <summary>
        /// Removes nNum of item nId through the binary data and returns the affected bag unit. Any
        /// handling of a count larger than the amount held happens there.
        /// </summary>
        public SMDJiLingBagUnit DelJiLingBagItemNum(int nId, int nNum)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.DelJiLingBagItemNum(nId, nNum);
        }
        #endregion

        #region  吉灵-圣器五魂

        public SMDWuHunJiLingData GetSMDWuHunJiLingData()
        {
            return this.m_UserData.m_DBFullUserData.m_UserBinaryData.GetSMDWuHunJiLingData();
        }

        public SMDQiLingLevelData GetSMDQiLingLevelDataById(int nTabId)
        {
            return this.m_UserData.m_DBFullUserData.m_UserBinaryData.GetSMDQiLingLevelDataById(nTabId);
        }
        /// <summary>
        /// The record is added as given. GetSMDQiLingLevelDataById reads records back by table id.
        /// </summary>
        public void AddSMDQiLingLevelData(SMDQiLingLevelData qiLingData)
        {
            this.m_UserData.m_DBFullUserData.m_UserBinaryData.AddSMDQiLingLevelData(qiLingData);
        }
        #endregion

        #region

        public List<Int32> GetPlayEffect()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetPlayEffect();
        }
        #endregion

        #region 自动绑定相关
        /// <summary>
        /// Read-only list. FillAutoBindData copies this area into a GC_UserBaseData for the client.
        /// </summary>
        public List<Int32> AutoBindData
        {
            get { return this.m_UserData.m_DBFullUserData.m_UserBinaryData.AutoBindData; }
        }
        public void FillAutoBindData(GC_UserBaseData vMsg)
        {
            this.m_UserData.m_DBFullUserData.m_UserBinaryData.FillAutoBindData(vMsg);
        }
        #endregion

        #region 守皇系统
        /// <summary>
        /// The active time and the level are plain Int32 pass-throughs. Neither sends a sync
        /// message when set.
        /// </summary>
        public Int32 ShouHuangXiActiveTime
        {
            get { return this.m_UserData.m_DBFullUserData.m_UserBinaryData.ShouHuangXiActiveTime; }
            set { this.m_UserData.m_DBFullUserData.m_UserBinaryData.ShouHuangXiActiveTime = value; }
        }

        public Int32 ShouHuangXiLevel
        {
            get { return this.m_UserData.m_DBFullUserData.m_UserBinaryData.ShouHuangXiLevel; }
            set { this.m_UserData.m_DBFullUserData.m_UserBinaryData.ShouHuangXiLevel = value; }
        }

        public void FillShouHuangXiData(GC_UserBaseData vMsg)
        {
            this.m_UserData.m_DBFullUserData.m_UserBinaryData.FillShouHuangXiData(vMsg);
        }

        #endregion

        #region 神装
        public void FillShenZhuangData(GC_UserBaseData vMsg)
        {
            this.m_UserData.m_DBFullUserData.m_UserBinaryData.FillShenZhuangData(vMsg);
        }
        #endregion

        #region 元神
        /// <summary>
        /// This is the only write path for YuanShenLevel in this file. The read-only YuanShenLevel
        /// property sits in the ShenShi region further down.
        /// </summary>
        public void SetYuanShenLevel(int nLevel)
        {
            this.m_UserData.m_DBFullUserData.m_UserBinaryData.YuanShenLevel = nLevel;
        }

        public Int64 YuanShenExp
        {
            get { return this.m_UserData.m_DBFullUserData.m_UserBinaryData.YuanShenExp; }
            set { this.m_UserData.m_DBFullUserData.m_UserBinaryData.YuanShenExp = value; }
        }

        public Int32 YuanShenExpRate
        {
            get { return this.m_UserData.m_DBFullUserData.m_UserBinaryData.YuanShenExpRate; }
            set { this.m_UserData.m_DBFullUserData.m_UserBinaryData.YuanShenExpRate = value; }
        }

        /// <summary>
        /// Setting the seconds to zero or below also sets YuanShenExpRate to 0. For example,
        /// assigning -5 stores -5 and clears the rate, while assigning 30 leaves the rate
        /// unchanged.
        /// </summary>
        public Int32 YuanShenExpRateSecs
        {
            get { return this.m_UserData.m_DBFullUserData.m_UserBinaryData.YuanShenExpRateSecs; }
            set
            {
                this.m_UserData.m_DBFullUserData.m_UserBinaryData.YuanShenExpRateSecs = value; 
                // Reads back through the getter, so the check sees the value that was just stored.
                if(this.YuanShenExpRateSecs <= 0)
                {
                    m_UserData.m_DBFullUserData.m_UserBinaryData.YuanShenExpRate = 0;
                }
            }
        }

        public void FillYuanShenData(GC_UserBaseData vMsg)
        {
            this.m_UserData.m_DBFullUserData.m_UserBinaryData.FillYuanShenData(vMsg);
        }

        /// <summary>
        /// Example: with rate 2 and 100 seconds stored, SetYuanShenExpRate(2, 60) keeps rate 2 and
        /// leaves 160 seconds, while SetYuanShenExpRate(3, 60) switches to rate 3 and resets the
        /// seconds to 60. Both writes go directly to the stored fields, not through the
        /// YuanShenExpRateSecs property.
        /// </summary>
        public void SetYuanShenExpRate(Int32 nRate, Int32 nSecs)
        {
            if (nRate != this.YuanShenExpRate)
            {
                this.m_UserData.m_DBFullUserData.m_UserBinaryData.YuanShenExpRate = nRate;
                this.m_UserData.m_DBFullUserData.m_UserBinaryData.YuanShenExpRateSecs = nSecs;
            }
            else
            {
                // Same rate, so the time is extended. This is plain Int32 addition with no upper
                // limit applied here.
                this.m_UserData.m_DBFullUserData.m_UserBinaryData.YuanShenExpRateSecs += nSecs;
            }
        }
        #endregion 

        #region 神之境界
        public void FillShenZhiJingData(GC_UserBaseData vMsg)
        {
            this.m_UserData.m_DBFullUserData.m_UserBinaryData.FillShenZhiJingData(vMsg);
        }

        public List<SMDShenZhiJingUnit> ShenZhiJingDataList
        {
            get { return this.m_UserData.m_DBFullUserData.m_UserBinaryData.ShenZhiJingDataList; }
        }

        /// <summary>
        /// Returns the unit for targetId and sets index through the out parameter.
        /// SetShenZhiJingData also takes an Int32 index.
        /// </summary>
        public SMDShenZhiJingUnit GetTargetUnitById(Int32 targetId, out Int32 index)
        {
            return this.m_UserData.m_DBFullUserData.m_UserBinaryData.GetTargetUnitById(targetId, out index);
        }

        /// <summary>
        /// Writes DataUnit at the given index in the binary data. AddShenZhiJingUnitInList below
        /// adds a unit instead.
        /// </summary>
        public void SetShenZhiJingData(Int32 index, SMDShenZhiJingUnit DataUnit)
        {
            this.m_UserData.m_DBFullUserData.m_UserBinaryData.SetShenZhiJingData(index, DataUnit);
        }

        public void AddShenZhiJingUnitInList(SMDShenZhiJingUnit nShenZhiJingUnit)
        {
            this.m_UserData.m_DBFullUserData.m_UserBinaryData.AddShenZhiJingUnitInList(nShenZhiJingUnit);
        }
        #endregion 

        #region 神识系统
        public Int32 YuanShenLevel
        {
            get { return this.m_UserData.m_DBFullUserData.m_UserBinaryData.YuanShenLevel; }
        }

        /// <summary>
        /// The used point count is read and written raw, with no check against any available total
        /// at this layer.
        /// </summary>
        public Int32 ShenShiUsedPoint
        {
            get { return this.m_UserData.m_DBFullUserData.m_UserBinaryData.ShenShiUsedPoint; }
            set { this.m_UserData.m_DBFullUserData.m_UserBinaryData.ShenShiUsedPoint = value; }
        }
       

        public List<SMDShenShiUnit> ShenShiUnitList
        {
            get { return this.m_UserData.m_DBFullUserData.m_UserBinaryData.ShenShiUnitList; }
        }

        public SMDShenShiUnit GetShenShiUnitById(Int32 nId)
        {
            return this.m_UserData.m_DBFullUserData.m_UserBinaryData.GetShenShiUnitById(nId);
        }


        public List<SMDShenShiSystemPoint> ShenShiSystemPoint
        {
            get { return this.m_UserData.m_DBFullUserData.m_UserBinaryData.ShenShiSystemPoint; }
        }

        /// <summary>
        /// Looks up a single system point by id from the same data that the ShenShiSystemPoint list
        /// exposes.
        /// </summary>
        public SMDShenShiSystemPoint GetShenShiSystemPoint(Int32 nId)
        {
            return this.m_UserData.m_DBFullUserData.m_UserBinaryData.GetShenShiSystemPoint(nId);
        }
        public void FillShenShiData(GC_UserBaseData vMsg)
        {
            this.m_UserData.m_DBFullUserData.m_UserBinaryData.FillShenShiData(vMsg);
        }
        
        #endregion

        /// <summary>
        /// The level is kept per nComponent. GetShenZhuangLevelList returns the whole set as a
        /// List&lt;Int32&gt;.
        /// </summary>
        public Int32 GetShenZhuangLevel(Int32 nComponent)
        {
            return this.m_UserData.m_DBFullUserData.m_UserBinaryData.GetShenZhuangLevel(nComponent);
        }

        public void SetShenZhuangLevel(Int32 nComponent, Int32 value)
        {
            this.m_UserData.m_DBFullUserData.m_UserBinaryData.SetShenZhuangLevel(nComponent, value);
        }

        public List<Int32> GetShenZhuangLevelList()
        {
            return this.m_UserData.m_DBFullUserData.m_UserBinaryData.GetShenZhuangLevelList();
        }

        /// <summary>
        /// Read-only here. Writes go through SetShenZhuangPoint so the optional sync is applied.
        /// </summary>
        public Int32 ShenZhuangPoint
        {
            get { return this.m_UserData.m_DBFullUserData.m_UserBinaryData.ShenZhuangPoint; }
        }

        public Int32 ShenKuMoney
        {
            get { return this.m_UserData.m_DBFullUserData.m_UserBinaryData.ShenKuMoney; }
        }

        /// <summary>
        /// Example: SetShenZhuangPoint(80, true) stores 80 and sends a GC_Sync_Coin with
        /// ShenZhuangPoint = 80. SetShenKuMoney below works the same way for ShenKuMoney.
        /// </summary>
        public void SetShenZhuangPoint(Int32 nMoney, bool bSync)
        {
            this.m_UserData.m_DBFullUserData.m_UserBinaryData.ShenZhuangPoint = nMoney;
            if (bSync)
            {
                GC_Sync_Coin reqMsg = new GC_Sync_Coin();
                reqMsg.ShenZhuangPoint = nMoney;
                this.GetPlayer().SendMessage(reqMsg);
            }
        }

        public void SetShenKuMoney(Int32 nMoney, bool bSync)
        {
            this.m_UserData.m_DBFullUserData.m_UserBinaryData.ShenKuMoney = nMoney;
            if (bSync)
            {
                GC_Sync_Coin reqMsg = new GC_Sync_Coin();
                reqMsg.ShenKuMoney = nMoney;
                this.GetPlayer().SendMessage(reqMsg);
            }
        }

        public float ItemAddYuanShenExpRate
        {
            get { return this.m_UserData.m_DBFullUserData.m_UserBinaryData.ItemAddYuanShenExpRate; }
        }

        /// <summary>
        /// Follows the same rule as YuanShenExpRateSecs: a stored value of zero or below also sets
        /// ItemAddYuanShenExpRate to 0.
        /// </summary>
        public Int32 ItemAddYuanShenExpRateSecs
        {
            get { return this.m_UserData.m_DBFullUserData.m_UserBinaryData.ItemAddYuanShenExpRateSecs; }
            set
            {
                this.m_UserData.m_DBFullUserData.m_UserBinaryData.ItemAddYuanShenExpRateSecs = value;
                if (this.ItemAddYuanShenExpRateSecs <= 0)
                {
                    m_UserData.m_DBFullUserData.m_UserBinaryData.ItemAddYuanShenExpRate = 0;
                }
            }
        }

        /// <summary>
        /// The float rates are compared with exact equality. For example, 1.5 against a stored 1.5
        /// adds nSecs to the remaining time, while 1.6 replaces the rate and resets the seconds to
        /// nSecs.
        /// </summary>
        public void SetItemAddYuanShenExpRate(float fRate, Int32 nSecs)
        {
            if (fRate != this.ItemAddYuanShenExpRate)
            {
                this.m_UserData.m_DBFullUserData.m_UserBinaryData.ItemAddYuanShenExpRate = fRate;
                this.m_UserData.m_DBFullUserData.m_UserBinaryData.ItemAddYuanShenExpRateSecs = nSecs;
            }
            else
            {
                this.m_UserData.m_DBFullUserData.m_UserBinaryData.ItemAddYuanShenExpRateSecs += nSecs;
            }
        }
        #region 装备资产相关
        /// <summary>
        /// The current favorite index is stored in the binary data, while the favorite lists below
        /// come from m_DataItemBag, a separate store.
        /// </summary>
        public Int32 CurrentFavIndex
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.CurrentFavIndex; }
            set { m_UserData.m_DBFullUserData.m_UserBinaryData.CurrentFavIndex = value; }
        }

        public List<SMDEquipFavUnit> GetEquipFavData()
        {
            return this.m_UserData.m_DBFullUserData.m_DataItemBag.GetEquipFavData();
        }

        /// <summary>
        /// Returns the equipment saved under favorite slot nIdx from m_DataItemBag. Handling of an
        /// out-of-range index is left to the bag.
        /// </summary>
        public List<SMDEquipItem> GetFavedEquipLst(Int32 nIdx) 
        {
            return this.m_UserData.m_DBFullUserData.m_DataItemBag.GetFavedEquipLst(nIdx);
        }
        public SMDEquipFavUnit GetEquipFavUnitByIndex(Int32 nIdx)
        {
            return this.m_UserData.m_DBFullUserData.m_DataItemBag.GetEquipFavUnitByIndex(nIdx);
        }
        #endregion 

    }
}
