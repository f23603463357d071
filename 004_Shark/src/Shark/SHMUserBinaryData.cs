/*
 * Builds and maintains a player's saved data record, the SMDUserBinaryData object held in m_Data,
 * and exposes typed, mostly bounds-checked access to its parts. The constructor gives every
 * fixed-layout list its expected length, which the accessors below rely on: suit stones, smelt
 * levels, per-equipment-slot levels, refinement values, skill slots and gem inlay slots. Some list
 * lengths are taken from configuration tables through DataInstance. Setters write into m_Data and
 * then call MarkImmediateSave or MarkDirty. The Fill methods append parts of the record to an
 * outgoing GC_UserBaseData message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using Shark;

namespace Shark
{
    public partial class SHMUserBinaryData : ShmUnit<SMDUserBinaryData>
    {
        public WanGuMissionUnitData WanGuSignDayData;

        /// <summary>
        /// Builds a new record with default values. Many Init helpers run here, and several lists
        /// are pre-sized, because the indexed accessors below do not grow lists and simply ignore
        /// or return 0 for indexes past their length.
        /// </summary>
        public SHMUserBinaryData()
        {
            m_Data = new SMDUserBinaryData();

            // 套装

            for (int i = 0; i < 11; i++)
            {
                var unit = new SMDSuitData();

                for (int j = 0; j < 2; j++)
                {
                    unit.SuitStoneList.Add(new SMDSuitStone());
                }

                m_Data.EquipSuitDataList.Add(unit);
            }

            // 星魂
            InitStarSoulData();

            // 身体锻造
            for (int i = 0; i < 8; i++)
            {
                m_Data.SmeltBodyData.Add(new SMDSmeltBody());
                m_Data.SmeltBodyData[i].m_LevelID = i + 1;
                m_Data.SmeltBodyData[i].m_CurExp = 0;
            }

            //身体元素锻造
            for (int i = 0; i < 8; ++i)
            {
                m_Data.SmeltBodyElemetData.Add(new SMDSmeltBodyElement());
                m_Data.SmeltBodyElemetData[i].m_LevelID = i + 1;
                m_Data.SmeltBodyElemetData[i].m_CurExp = 0;
            }

            //神装强化
            for (int i = 0; i < 2; ++i)
            {
                m_Data.GodEquipsStrengthen.Add(new SMDGodEquipStr());
                m_Data.GodEquipsStrengthen[i].m_LevelID = 0;
                m_Data.GodEquipsStrengthen[i].m_HopeExp = 0;
            }

            // The per-equipment-slot lists below all get 16 zero entries, so valid equipment
            // indexes for their getters and setters are 0 to 15.
            for (int i = 0; i < 16; i++)
            {
                m_Data.EquipStrengthenLvl.Add(0);
            }

            for (int i = 0; i < 16; i++)
            {
                m_Data.EquipStrengthenExp.Add(0);
            }

            for (int i = 0; i < 16; i++)
            {
                this.m_Data.EquipShenBingLevel.Add(0);
                this.m_Data.EquipBaoShiLevel.Add(0);
                this.m_Data.EquipGongZhenLevel.Add(0);
            }

            // 44 entries set to -1, read as 11 components by 4 indexes through nComponent + nIndex
            // * 11 in GetXiLianAttrAndValue.
            for (int i = 0; i < 4 * 11; i++)
            {
                m_Data.XiLianAttrAndValue.Add(-1);
            }

            // One level per row of Tab_GodWeaponBase, so the valid index range for GodEnginery
            // level and experience follows the table size when the record is built.
            for (int i = 0; i < DataInstance<Tab_GodWeaponBase>.Instance.ListData.Count; i++)
            {
                m_Data.GodEngineryLvl.Add(0);
            }

            // Four slots start at -1; SetActiveShenTongId treats -1 as a free slot.
            for (int i = 0; i < 4; i++)
            {
                m_Data.ActiveShenTongList.Add(-1);
            }

            for (int i = 0; i < DataInstance<Tab_GodWeaponBase>.Instance.ListData.Count; i++)
            {
                m_Data.GodEngineryExp.Add(0);
            }

            // 珍宝阁
            m_Data.TreasureRecord.Clear();
            m_Data.TreasureWarehouse.Clear();
            m_Data.TreasureValue = 0;
            m_Data.TreasureMoney = 0;

            // 公会数据
            m_Data.ApplyGuildId.Clear();
            m_Data.InviteGuildId.Clear();
            m_Data.GuildAlert = new SMDGuildAlert();
            m_Data.GuildAlert.MemberAlert = false;
            m_Data.GuildAlert.GroupAlert = false;
            m_Data.GuildAlert.GroupList.Clear();
            m_Data.GuildSceneInstId = -1;

            m_Data.Formation.Clear();
            // One zero more than the number of formation table rows, e.g. 5 rows give 6 entries;
            // if the table lookup returns null the list stays empty.
            Dictionary<int, Tab_GuildFormationTypeNew> pTableGuildFormation =
                DataInstance<Tab_GuildFormationTypeNew>.Instance.GetData();
            if (pTableGuildFormation != null)
            {
                int nFormationCount = pTableGuildFormation.Count;
                for (int i = 0; i < nFormationCount + 1; i++)
                {
                    m_Data.Formation.Add(0);
                }
            }

            //邮件数据
            m_Data.MailData.Clear();

            m_Data.PvpButton = false;

            //体力
            m_Data.Vitality = 0;

            m_Data.LifeSkillIds.Clear();
            // Seeds the four life skill ids as 100, 200, 300 and 400; CheckLifeSkillCondition
            // compares against these per-type values.
            for (int i = 0; i < 4; i++)
            {
                m_Data.LifeSkillIds.Add((i + 1) * 100);
            }

            // Rebuilds the 16 inlay units from Tab_DiamondSet; it clears the list first, so later
            // calls start over.
            InitEquipInlayData();

            // 人物宠物
            m_Data.PetName = "";
            m_Data.PetBigLevel = 0;
            m_Data.PetSmallLevel = 0;
            m_Data.PetCurExp = 0;
            m_Data.SelSkillIdx = -1;
            m_Data.SelMountIdx = -1;
            m_Data.CurrentFavIndex = -1;
            this.InitPetData();

            m_Data.PetSoulStone.Clear();

            // 爬塔
            m_Data.TowerData.Add(0);

            m_Data.StarSoulIllusionData.Clear();
            m_Data.ZhenFaData.Clear();
            m_Data.TeamShipData.Clear();

            this.InitBloodData();

            this.InitAvatarData();

            // 设置登出时刻
            m_Data.LastLogoutTime = ServerHelper.GetServerTime();
            // 初始值为0
            m_Data.CopyScenePass = 0;

            // Fixed-size arrays, zero-filled by the runtime.
            m_Data.FunctionOpen = new byte[256];
            m_Data.MissionSectionReward = new byte[10];
            m_Data.MissionSectionProc = 1000;

            m_Data.SelStarSkyIndex = 0;
            m_Data.VipLvl = 0;
            m_Data.ImpactData.Clear();

            this.GuideGrowUpInit();

            m_Data.PetPoint = 0;

            this.InitWingData();
            InitWarehouse();

            m_Data.LastDeathTime = 0;
            m_Data.BanStartTime = 0;
            m_Data.BanEndTime = 0;
            m_Data.BanOptTime = 0;
            m_Data.BanStatus = -1;
            m_Data.TeamId = -1;
            m_Data.NextFreeWishTime = 0;
            m_Data.NextFreeXHWishTime = 0;

            m_Data.CollectActivityEnd = 0;
            m_Data.RechargeGiftTime = 0;

            m_Data.ClearPkValueTime = 0;

            m_Data.ChangeJobLevel = 0;
            m_Data.ChangeJobStage = 0;

            m_Data.ExpCSBestRecord = 0;

            this.InitRune();

            this.InitVIP();

            this.InitPushSetting();

            this.InitArtifactData();

            m_Data.ScenePoint = 0;

            this.InitJuHunData();

            this.InitTianFu();

            this.InitOffReward();
            this.InitShenShou();

            // The ladder data always starts with three mission units.
            m_Data.LadderData1v1 = new SMDLadderData();
            for (int i = 0; i < 3; i++)
            {
                m_Data.LadderData1v1.LadderMission.Add(new SMDLadderMissionUnit());
            }

            this.InitMonitorData();

            m_Data.ActivityAvatarData = new SMDActivityAvatarData();

            m_Data.JingXiXianGouData.Clear();

            this.InitWorldCupData();
            this.InitFuLingData();
            this.InitBenYuan();
            this.InitLingBao();

            m_Data.LockActionPasswordTime = 0;

            m_Data.FuLiDaTingData.Clear();

            m_Data.MarryStage = 0;
            m_Data.MarryCD = 0;
            m_Data.DicorceTime = 0;

            this.InitJieYuan();
            this.InitRandomShopInfo();
            m_Data.JieSoulStone.Clear();

            m_Data.LotteryGrntData.Clear();

            m_Data.DropBoxRefixData.Clear();

            m_Data.ShengLingData.Clear();

            InitLevelSeal();

            InitPeiShiData();

            InitXingHunData();
            InitZhuanJing();
            InitTeZhi();
            GongChengPoint = 0;
            InitEmotionData();
            InitKneadFaceFinalData();
            InitEquipActiveData();
            InitLingGang();

            InitLingYuanGouData();

            m_Data.PersonMondayLuckDrawNotice.Clear();

            InitHunJiangData();
            InitXinWu();
            InitGiftInfo();
            m_Data.YiLuoZhanJingPoint = 0;
            InitXingYunData();
            InitChangeJobSixUserData();
            InitLingGangXuLing();
            InitShenZhuangData();
            InitShenShiData();
            InitEquipFavActiveData();
            InitShouHuangXiData();
            InitYuanShenData();
            InitShenZhiJingData();
            InitShenYuData();
            InitDreamLand();
            InitStarCraftData();
            InitChangeJobEightData();
            InitOldGodData();
            // The item creation list starts empty, so the lookups below return 0 for every item
            // until UpdateItemCreatTodayLimitNums adds an entry.
            m_Data.itemCreatLimit = new SMDItemCreatLimitList();
            m_Data.itemCreatLimit.getDate = "";
            m_Data.QiYuanBaoGeFreeEndTime = 0;
            InitFanLiFuData();
        }

        public void SetLockAuctionPasswordTime(long lTime)
        {
            m_Data.LockActionPasswordTime = lTime;
        }

        public long GetLockAuctionPasswordTime()
        {
            return m_Data.LockActionPasswordTime;
        }

        public void SetQiYuanBaoGeFreeEndTime(long lTime)
        {
            m_Data.QiYuanBaoGeFreeEndTime = lTime;
        }

        public long GetQiYuanBaoGeFreeEndTime()
        {
            return m_Data.QiYuanBaoGeFreeEndTime;
        }

        public List<SMDSuitData> GetEquipSuitData()
        {
            return m_Data.EquipSuitDataList;
        }

        /// <summary>
        /// Replaces one stone. Out-of-range components, or stone indexes other than 0 and 1, are
        /// ignored without marking anything.
        /// </summary>
        public void SetSuitStone(int nComponent, int nIndex, SMDSuitStone vStone)
        {
            if (nComponent < 0 || nComponent > m_Data.EquipSuitDataList.Count - 1)
            {
                return;
            }

            if (nIndex < 0 || nIndex > 1)
            {
                return;
            }

            var list = m_Data.EquipSuitDataList[nComponent].SuitStoneList;
            list[nIndex] = vStone;
            MarkDirty();
        }

        /// <summary>
        /// Returns null for an out-of-range component or stone index instead of throwing.
        /// </summary>
        public SMDSuitStone GetSuitStone(int nComponent, int nIndex)
        {
            if (nComponent < 0 || nComponent > m_Data.EquipSuitDataList.Count - 1)
            {
                return null;
            }

            if (nIndex < 0 || nIndex > 1)
            {
                return null;
            }

            var list = m_Data.EquipSuitDataList[nComponent].SuitStoneList;
            return list[nIndex];
        }

        /// <summary>
        /// This property and the ones after it all follow one pattern: the getter reads m_Data
        /// directly and the setter writes and then calls MarkImmediateSave.
        /// </summary>
        public long NextFreeWishTime
        {
            get { return m_Data.NextFreeWishTime; }
            set
            {
                m_Data.NextFreeWishTime = value;
                MarkImmediateSave();
            }
        }

        public long NextFreeXHWishTime
        {
            get { return m_Data.NextFreeXHWishTime; }
            set
            {
                m_Data.NextFreeXHWishTime = value;
                MarkImmediateSave();
            }
        }

        public long CollectActivityEnd
        {
            get { return m_Data.CollectActivityEnd; }
            set
            {
                m_Data.CollectActivityEnd = value;
                MarkImmediateSave();
            }
        }

        public long ClearPkValueTime
        {
            get { return m_Data.ClearPkValueTime; }
            set
            {
                m_Data.ClearPkValueTime = value;
                MarkImmediateSave();
            }
        }

        public long RechargeGiftTime
        {
            get { return m_Data.RechargeGiftTime; }
            set
            {
                m_Data.RechargeGiftTime = value;
                MarkImmediateSave();
            }
        }

        public long LastLogoutTime
        {
            get { return m_Data.LastLogoutTime; }
            set
            {
                m_Data.LastLogoutTime = value;
                MarkImmediateSave();
            }
        }

        public int SelStarSkyIndex
        {
            get { return m_Data.SelStarSkyIndex; }
            set
            {
                m_Data.SelStarSkyIndex = value;
                MarkImmediateSave();
            }
        }

        /// <summary>
        /// Reads the ban end time. Setting it reads the server time once and uses that value for
        /// both the operation time and the start time, so the two always match.
        /// </summary>
        public long SilenceTime
        {
            get { return m_Data.BanEndTime; }
            set
            {
                m_Data.BanEndTime = value;
                m_Data.BanOptTime = ServerHelper.GetServerTime();
                m_Data.BanStartTime = m_Data.BanOptTime;
                MarkImmediateSave();
            }
        }

        public int TeamId
        {
            get { return m_Data.TeamId; }
            set
            {
                m_Data.TeamId = value;
                MarkImmediateSave();
            }
        }

        public int ScenePoint
        {
            get { return m_Data.ScenePoint; }
            set { m_Data.ScenePoint = value; }
        }

        /// <summary>
        /// Returns 0 for an out-of-range index, so a caller cannot tell an invalid index from a
        /// real level of 0.
        /// </summary>
        public int GetEquipStrengthenLvl(int nIdx)
        {
            int result = 0;
            if (nIdx >= 0 && nIdx < m_Data.EquipStrengthenLvl.Count)
            {
                result = m_Data.EquipStrengthenLvl[nIdx];
            }

            return result;
        }

        /// <summary>
        /// Returns the stored list itself; edits made through it change the record without the
        /// MarkImmediateSave call that SetEquipStrengthenLvl makes.
        /// </summary>
        public List<int> GetEquipStrengthenLvlList()
        {
            return m_Data.EquipStrengthenLvl;
        }

        /// <summary>
        /// Out-of-range indexes are ignored without any save marking.
        /// </summary>
        public void SetEquipStrengthenLvl(int nIdx, int value)
        {
            if (nIdx >= 0 && nIdx < m_Data.EquipStrengthenLvl.Count)
            {
                m_Data.EquipStrengthenLvl[nIdx] = value;
                MarkImmediateSave();
            }
        }

        public int GetEquipPartZhuHunShenBingLvl(int nIdx)
        {
            int result = 0;
            if (nIdx >= 0 && nIdx < m_Data.EquipShenBingLevel.Count)
            {
                result = m_Data.EquipShenBingLevel[nIdx];
            }

            return result;
        }

        public int GetEquipGongZhenLevel(int nIdx)
        {
            int result = 0;
            if (nIdx >= 0 && nIdx < m_Data.EquipGongZhenLevel.Count)
            {
                result = m_Data.EquipGongZhenLevel[nIdx];
            }
            return result;
        }
        // 物品
        public int GetItemCreatLimitNums(int idItem)
        {
            for (int i = 0; i < m_Data.itemCreatLimit.listitem.Count; i++)
            {
                SMDItemCreatLimit getTem = m_Data.itemCreatLimit.listitem[i];
                if (getTem.id == idItem)
                {
                    return getTem.num;
                }
            }
            return 0;//未做过
        }

        public SMDItemCreatLimitList GetItemCreatLimit()
        {
            return m_Data.itemCreatLimit;
        }

        public int GetItemCreatToday(int idItem)
        {
            for (int i = 0; i < m_Data.itemCreatLimit.listitem.Count; i++)
            {
                SMDItemCreatLimit getTem = m_Data.itemCreatLimit.listitem[i];
                if (getTem.id == idItem)
                {
                    return getTem.num;
                }
            }
            return 0;//未锻造过
        }

        /// <summary>
        /// Finds the item's entry, or appends a new one at 0, then adds nums and returns the new
        /// total. For example, an existing count of 2 with nums 3 returns 5, and a negative nums
        /// lowers the count.
        /// </summary>
        public int UpdateItemCreatTodayLimitNums(int idItem, int nums)
        {
            SMDItemCreatLimit getTem = null;
            for (int i = 0; i < m_Data.itemCreatLimit.listitem.Count; i++)
            {
                SMDItemCreatLimit tem = m_Data.itemCreatLimit.listitem[i];
                if (tem.id == idItem)
                {
                    getTem = tem;
                    break;
                }
            }

            if (getTem == null)
            {
                getTem = new SMDItemCreatLimit();
                getTem.id = idItem;
                getTem.num = 0;
                m_Data.itemCreatLimit.listitem.Add(getTem);
            }

            getTem.num = getTem.num + nums;

            return getTem.num;
        }

        public List<int> GetEquipGongZhenLevelList()
        {
            return m_Data.EquipGongZhenLevel;
        }

        public List<int> GetEquipPartZhuHunShenBingLvList()
        {
            return this.m_Data.EquipShenBingLevel;
        }

        public List<int> GetEquipPartZhuHunBaoShiLvList()
        {
            return this.m_Data.EquipBaoShiLevel;
        }

        public int GetEquipPartZhuHunBaoShiLvl(int nIdx)
        {
            int result = 0;
            if (nIdx >= 0 && nIdx < m_Data.EquipBaoShiLevel.Count)
            {
                result = m_Data.EquipBaoShiLevel[nIdx];
            }

            return result;
        }

        public void SetEquipGongZhenLevel(int nIdx, int value)
        {
            if (nIdx >= 0 && nIdx < m_Data.EquipGongZhenLevel.Count)
            {
                m_Data.EquipGongZhenLevel[nIdx] = value;
                MarkImmediateSave();
            }
        }

        public void SetEquipPartZhuHunShenBingLvl(int nIdx, int value)
        {
            if (nIdx >= 0 && nIdx < m_Data.EquipShenBingLevel.Count)
            {
                m_Data.EquipShenBingLevel[nIdx] = value;
                MarkImmediateSave();
            }
        }

        public void SetEquipPartZhuHunBaoShiLvl(int nIdx, int value)
        {
            if (nIdx >= 0 && nIdx < m_Data.EquipBaoShiLevel.Count)
            {
                m_Data.EquipBaoShiLevel[nIdx] = value;
                MarkImmediateSave();
            }
        }

        public int GetEquipStrengthenExp(int nIdx)
        {
            int result = 0;
            if (nIdx >= 0 && nIdx < m_Data.EquipStrengthenExp.Count)
            {
                result = m_Data.EquipStrengthenExp[nIdx];
            }

            return result;
        }

        public void SetEquipStrengthenExp(int nIdx, int value)
        {
            if (nIdx >= 0 && nIdx < m_Data.EquipStrengthenExp.Count)
            {
                m_Data.EquipStrengthenExp[nIdx] = value;
                MarkImmediateSave();
            }
        }
        public List<int> GetEquipStrengthenExpList()
        {
            return m_Data.EquipStrengthenExp;
        }

        /// <summary>
        /// Maps a component and index pair to the flat 44-entry list: component 3, index 2 gives 3
        /// + 2 * 11 = 25. Only the combined index is range-checked, and out-of-range results return
        /// 0.
        /// </summary>
        public long GetXiLianAttrAndValue(int nComponent, int nIndex)
        {
            long result = 0;
            int nRealIndex = nComponent + nIndex * 11;
            if (nRealIndex >= 0 && nRealIndex < m_Data.XiLianAttrAndValue.Count)
            {
                result = m_Data.XiLianAttrAndValue[nRealIndex];
            }

            return result;
        }

        public List<long> GetXiLianAttrAndValueList()
        {
            return m_Data.XiLianAttrAndValue;
        }

        /// <summary>
        /// Uses the same flat index as the getter and ignores values outside 0 to 43.
        /// </summary>
        public void SetXiLianAttrAndValue(int nComponent, int nIndex, long value)
        {
            int nRealIndex = nComponent + nIndex * 11;

            if (nRealIndex >= 0 && nRealIndex < m_Data.XiLianAttrAndValue.Count)
            {
                m_Data.XiLianAttrAndValue[nRealIndex] = value;
                MarkImmediateSave();
            }
        }

        public long GetYueKaStage()
        {
            return m_Data.YueKaStage;
        }

        public void SetYueKaStage(long value)
        {
            m_Data.YueKaStage = value;
            MarkDirty();
        }

        public List<int> GetShenTongList()
        {
            return m_Data.ActiveShenTongList;
        }

        /// <summary>
        /// Entries are grouped by id / 100. A new id first replaces an active entry of the same
        /// group (for example 312 replaces 305, both giving 3). Otherwise it takes the first -1
        /// slot. If all four slots hold other groups, nothing is stored, but MarkDirty is still
        /// called.
        /// </summary>
        public void SetActiveShenTongId(int ShenTongId)
        {
            bool isSlotEmpty = true;
            for (int i = 0; i < m_Data.ActiveShenTongList.Count; i++)
            {
                if (m_Data.ActiveShenTongList[i]/100 == ShenTongId/100)
                {
                    m_Data.ActiveShenTongList[i] = ShenTongId;
                    isSlotEmpty = false;
                    break;
                }
            }
            if (isSlotEmpty)
            {
                for (int i = 0; i < m_Data.ActiveShenTongList.Count; i++)
                {
                    if (m_Data.ActiveShenTongList[i] == -1)
                    {
                        m_Data.ActiveShenTongList[i] = ShenTongId;
                        break;
                    }
                }
            }
            MarkDirty();
        }

        public void SetGodEngineryLvl(int nIdx, int value)
        {
            if (nIdx >= 0 && nIdx < m_Data.GodEngineryLvl.Count)
            {
                m_Data.GodEngineryLvl[nIdx] = value;
                MarkImmediateSave();
            }
        }

        public int GetGodEngineryLvl(int nIndex)
        {
            int result = 0;
            if (nIndex >= 0 && nIndex < m_Data.GodEngineryLvl.Count)
            {
                result = m_Data.GodEngineryLvl[nIndex];
            }

            return result;
        }

        public void SetGodEngineryExp(int nIdx, int value)
        {
            if (nIdx >= 0 && nIdx < m_Data.GodEngineryExp.Count)
            {
                m_Data.GodEngineryExp[nIdx] = value;
                MarkImmediateSave();
            }
        }

        public int GetGodEngineryExp(int nIndex)
        {
            int result = 0;
            if (nIndex >= 0 && nIndex < m_Data.GodEngineryExp.Count)
            {
                result = m_Data.GodEngineryExp[nIndex];
            }

            return result;
        }

        public List<int> GetGodEngineryLvlList()
        {
            return m_Data.GodEngineryLvl;
        }

        public List<SMDChangeShenTongInfo> GetChangeShenTongInfo()
        {
            return m_Data.ChangeShenTongInfo;
        }

        /// <summary>
        /// Sets one active skill. Both the info index and the skill index must fall inside the
        /// current lists, otherwise nothing changes.
        /// </summary>
        public void SetChangeShenTongInfo(int nSkill, int nIndex_1, int nIndex_2)
        {
            if (nIndex_1 >= 0 && nIndex_1 < m_Data.ChangeShenTongInfo.Count && nIndex_2 >= 0 && nIndex_2 < m_Data.ChangeShenTongInfo[nIndex_1].ActiveSkill.Count)
            {
                m_Data.ChangeShenTongInfo[nIndex_1].ActiveSkill[nIndex_2] = nSkill;
                MarkDirty();
            }
        }

        /// <summary>
        /// Renames one entry; out-of-range indexes are ignored.
        /// </summary>
        public void SetChangeShenTongInfo(string Name, int nIndex_1)
        {
            if (nIndex_1 >= 0 && nIndex_1 < m_Data.ChangeShenTongInfo.Count)
            {
                m_Data.ChangeShenTongInfo[nIndex_1].Name = Name;
                MarkDirty();
            }
        }

        /// <summary>
        /// Replaces the whole list with the given entries rather than merging them.
        /// </summary>
        public void InitChangeShenTongInfo(List<SMDChangeShenTongInfo> vInfo)
        {
            m_Data.ChangeShenTongInfo.Clear();
            m_Data.ChangeShenTongInfo.AddRange(vInfo);
            MarkDirty();
        }

        /// <summary>
        /// Always creates 16 units. For each id found in Tab_DiamondSet, it adds SlotNum zeros to
        /// both SlotArray and CuiLianArray, keeping the two equal in length. Ids without a table
        /// row get empty arrays, so no slot index is valid for them in CheckInlayCondition.
        /// </summary>
        public void InitEquipInlayData()
        {
            m_Data.EquipInlayData.Clear();

            Tab_DiamondSet infoInlaySlot = null;
            int i = 0;
            while (i < 16)
            {
                m_Data.EquipInlayData.Add(new SMDEquipInlayUnit());
                infoInlaySlot = DataInstance<Tab_DiamondSet>.Instance.GetDataById(i);
                if (infoInlaySlot != null)
                {
                    for (int j = 0; j < infoInlaySlot.SlotNum; ++j)
                    {
                        m_Data.EquipInlayData[i].SlotArray.Add(0);
                        m_Data.EquipInlayData[i].CuiLianArray.Add(0);
                    }
                }

                ++i;
            }
        }

        /// <summary>
        /// Gives every unit with an empty CuiLianArray one zero per slot. InlayDiamond stores a
        /// level only when the two arrays have the same length. Units that already have levels are
        /// left unchanged.
        /// </summary>
        public void PatchDiamondCuiLianData()
        {
            for (int i = 0; i < m_Data.EquipInlayData.Count; ++i)
            {
                SMDEquipInlayUnit unit = m_Data.EquipInlayData[i];
                if (unit.CuiLianArray.Count == 0)
                {
                    for (int j = 0; j < unit.SlotArray.Count; ++j)
                    {
                        unit.CuiLianArray.Add(0);
                    }
                }
            }
        }

        public int GetSmeltBodyID(int nIdx)
        {
            int result = 0;
            if (nIdx >= 0 && nIdx < m_Data.SmeltBodyData.Count)
            {
                result = m_Data.SmeltBodyData[nIdx].m_LevelID;
            }
            return result;
        }

        /// <summary>
        /// Takes the level first and the index second, which is the reverse of
        /// SetSmeltBodyElementLevelID.
        /// </summary>
        public void SetSmeltBodyLevelID(int nLvl, int nIdx)
        {
            if (nIdx >= 0 && nIdx < m_Data.SmeltBodyData.Count)
            {
                m_Data.SmeltBodyData[nIdx].m_LevelID = nLvl;
                MarkImmediateSave();
            }
        }

        public int GetSmeltBodyCurExp(int nIdx)
        {
            int result = 0;
            if (nIdx >= 0 && nIdx < m_Data.SmeltBodyData.Count)
            {
                result = m_Data.SmeltBodyData[nIdx].m_CurExp;
            }
            return result;
        }

        public void SetSmeltBodyCurExp(int nIdx, int curExp)
        {
            if (nIdx >= 0 && nIdx < m_Data.SmeltBodyData.Count)
            {
                m_Data.SmeltBodyData[nIdx].m_CurExp = curExp;
                MarkImmediateSave();
            }
        }

        public int GetSmeltBodyElementID(int nIdx)
        {
            int result = 0;
            if (nIdx >= 0 && nIdx < m_Data.SmeltBodyElemetData.Count)
            {
                result = m_Data.SmeltBodyElemetData[nIdx].m_LevelID;
            }
            return result;
        }

        public void SetSmeltBodyElementLevelID(int nIdx, int nLvl)
        {
            if (nIdx >= 0 && nIdx < m_Data.SmeltBodyElemetData.Count)
            {
                m_Data.SmeltBodyElemetData[nIdx].m_LevelID = nLvl;
                MarkImmediateSave();
            }
        }

        public int GetSmeltBodyElementCurExp(int nIdx)
        {
            int result = 0;
            if (nIdx >= 0 && nIdx < m_Data.SmeltBodyElemetData.Count)
            {
                result = m_Data.SmeltBodyElemetData[nIdx].m_CurExp;
            }
            return result;
        }

        public void SetSmeltBodyElementCurExp(int nIdx, int curExp)
        {
            if (nIdx >= 0 && nIdx < m_Data.SmeltBodyElemetData.Count)
            {
                m_Data.SmeltBodyElemetData[nIdx].m_CurExp = curExp;
                MarkImmediateSave();
            }
        }

        public int GetGodEquipStrLevel(int nIdx)
        {
            int result = 0;
            if (nIdx >= 0 && nIdx < m_Data.GodEquipsStrengthen.Count)
            {
                result = m_Data.GodEquipsStrengthen[nIdx].m_LevelID;
            }

            return result;
        }

        public void SetGodEquipStrLevel(int nIdx, int Lvl)
        {
            if (nIdx >= 0 && nIdx < m_Data.GodEquipsStrengthen.Count)
            {
                m_Data.GodEquipsStrengthen[nIdx].m_LevelID = Lvl; 
                MarkImmediateSave();
            }
        }

        public int GetGodEquipStrHopeExp(int nIdx)
        {
            int result = 0;
            if (nIdx >= 0 && nIdx < m_Data.GodEquipsStrengthen.Count)
            {
                result = m_Data.GodEquipsStrengthen[nIdx].m_HopeExp;

            }

            return result;
        }

        public void SetGodEquipStrHopeExp(int nIdx, int HopeExp)
        {
            if (nIdx >= 0 && nIdx < m_Data.GodEquipsStrengthen.Count)
            {
                m_Data.GodEquipsStrengthen[nIdx].m_HopeExp = HopeExp;
                MarkImmediateSave();
            }
        }

        /// <summary>
        /// Called from the constructor; it resets level and experience to 0 and the shown index to
        /// -1.
        /// </summary>
        private void InitStarSoulData()
        {
            m_Data.StarSoulLevel = 0;
            m_Data.StarSoulCurExp = 0;
            m_Data.ShowStarSoulIndex = -1;
        }

        public int ShowStarSoulId
        {
            get { return m_Data.ShowStarSoulIndex; }
            set
            {
                m_Data.ShowStarSoulIndex = value;
                MarkImmediateSave();
            }
        }

        public long StarSoulExp
        {
            get
            {
                return m_Data.StarSoulCurExp;
            }
            set
            {
                m_Data.StarSoulCurExp = value;
                MarkImmediateSave();
            }
        }

        public int StarSoulLevel
        {
            get
            {
                return m_Data.StarSoulLevel;
            }
            set
            {
                m_Data.StarSoulLevel = value;
                MarkImmediateSave();
            }
        }

        public List<SMDStarSoulDataUnit> StarSoulData
        {
            get
            {
                return m_Data.StarSoulAndHunJiangData.StarSoulData;
            }
        }

        /// <summary>
        /// If the id already exists, its level is reset to 1 and the method returns without marking
        /// a save. Otherwise it appends a new unit at level 1 and calls MarkImmediateSave.
        /// </summary>
        public void GetNewStarSoulUnit(int nId)
        {
            for (int i = 0; i < this.StarSoulData.Count; i++)
            {
                if (this.StarSoulData[i].Id == nId)
                {
                    this.StarSoulData[i].Level = 1;
                    return;
                }
            }

            SMDStarSoulDataUnit pUnit = new SMDStarSoulDataUnit();
            pUnit.Id = nId;
            pUnit.Level = 1;
            this.StarSoulData.Add(pUnit);
            MarkImmediateSave();
        }

        /// <summary>
        /// Returns -1 when the id has no unit, which separates an absent unit from any stored
        /// level.
        /// </summary>
        public int GetStarSoulUnitLevel(int nId)
        {
            for (int i = 0; i < this.StarSoulData.Count; i++)
            {
                SMDStarSoulDataUnit pUnit = this.StarSoulData[i];
                if (pUnit.Id == nId)
                {
                    return pUnit.Level;
                }
            }

            return -1;
        }

        /// <summary>
        /// Does not stop at the first match, so every unit with this id is updated and MarkDirty
        /// runs once per match; an unknown id changes nothing.
        /// </summary>
        public void SetStarSoulUnitLevel(int nId, int nLevel)
        {
            for (int i = 0; i < this.StarSoulData.Count; i++)
            {
                SMDStarSoulDataUnit pUnit = this.StarSoulData[i];
                if (pUnit.Id == nId)
                {
                    pUnit.Level = nLevel;
                    MarkDirty();
                }
            }
        }

        /// <summary>
        /// Appends the current star soul units to the message and copies the level and experience,
        /// so the message must not already hold units unless duplicates are wanted.
        /// </summary>
        public void FillStarSoulData(GC_UserBaseData vMsg)
        {
            vMsg.StarSoulData.AddRange(this.StarSoulData);
            vMsg.StarSoulCurExp = m_Data.StarSoulCurExp;
            vMsg.StarSoulLevel = m_Data.StarSoulLevel;
        }

        public void FillSmeltBodyData(GC_UserBaseData vMsg)
        {
            vMsg.SmeltBody.AddRange(m_Data.SmeltBodyData);
        }

        public void FillSmeltBodyElementData(GC_UserBaseData vMsg)
        {
            vMsg.SmeltBodyElement.AddRange(m_Data.SmeltBodyElemetData);
        }

        public void FillGodEquipStrData(GC_UserBaseData vMsg)
        {
            vMsg.GodEquipStrengthen.AddRange(m_Data.GodEquipsStrengthen);
        }

        public void FillEquipInlayData(GC_UserBaseData vMsg)
        {
            vMsg.EquipInlayData.AddRange(m_Data.EquipInlayData);
        }

        public List<SMDEquipInlayUnit> GetEquipInlayData()
        {
            return m_Data.EquipInlayData;
        }

        /// <summary>
        /// Validates an inlay target. The equipment point must index EquipInlayData, point 10 is
        /// always refused, and the slot must be inside that unit's SlotArray. Each refusal is
        /// logged with its own tag.
        /// </summary>
        public bool CheckInlayCondition(int nEquipPoint, int nSlotIndex)
        {
            if (nEquipPoint < 0 || nEquipPoint >= m_Data.EquipInlayData.Count)
            {
                LogSystem.Diamond.Debug("CheckInlayCondition #1 nEquipPoint={0}", nEquipPoint);
                return false;
            }
            if (nEquipPoint == 10)
            {
                LogSystem.Diamond.Debug("CheckInlayCondition #2 nEquipPoint={0}", nEquipPoint);
                return false;
            }
            if (nSlotIndex < 0 || nSlotIndex >= m_Data.EquipInlayData[nEquipPoint].SlotArray.Count)
            {
                LogSystem.Diamond.Debug("CheckInlayCondition #3 nEquipPoint={0} size={1}", nEquipPoint, m_Data.EquipInlayData[nEquipPoint].SlotArray.Count);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Has no bounds checks, so the indexes must already be valid (CheckInlayCondition tests
        /// the same ranges), or List throws. A negative nLevel stores only the diamond id and keeps
        /// the existing level in that slot.
        /// </summary>
        public void InlayDiamond(int nEquipPoint, int nSlotIndex, int nDiamondId, int nLevel)
        {
            m_Data.EquipInlayData[nEquipPoint].SlotArray[nSlotIndex] = nDiamondId;

            if (nLevel >= 0)
            {
                if (m_Data.EquipInlayData[nEquipPoint].CuiLianArray != null)
                {
                    if (m_Data.EquipInlayData[nEquipPoint].CuiLianArray.Count
                        == m_Data.EquipInlayData[nEquipPoint].SlotArray.Count)
                    {
                        m_Data.EquipInlayData[nEquipPoint].CuiLianArray[nSlotIndex] = nLevel;
                    }
                }
            }

            MarkImmediateSave();
        }

        public void SetLastItemGuid(long lGuid)
        {
            m_Data.LastGetItemGuid = lGuid;
            MarkImmediateSave();
        }

        public long GetLastItemGuid()
        {
            return m_Data.LastGetItemGuid;
        }

        /// <summary>
        /// Has no bounds checks; an invalid point or slot throws from the list indexer.
        /// </summary>
        public int GetCuiLianLevel(int nEquipPoint, int nSlotIndex)
        {
            return m_Data.EquipInlayData[nEquipPoint].CuiLianArray[nSlotIndex];
        }

        public SMDEquipInlayUnit GetEquipInlayUnit(int nEquipPoint)
        {
            return m_Data.EquipInlayData[nEquipPoint];
        }

        /// <summary>
        /// Has no bounds checks, like GetCuiLianLevel; it writes the level and calls
        /// MarkImmediateSave.
        /// </summary>
        public void SetCuiLianLevel(int nEquipPoint, int nSlotIndex, int nNewLevel)
        {
            m_Data.EquipInlayData[nEquipPoint].CuiLianArray[nSlotIndex] = nNewLevel;
            MarkImmediateSave();
        }

        /// <summary>
        /// Bounds-checked counterpart of GetEquipInlayUnit, returning null instead of throwing for
        /// an invalid component.
        /// </summary>
        public SMDEquipInlayUnit GetEquipInlayDataByComponent(int nComponent)
        {
            if (nComponent < 0 || nComponent >= m_Data.EquipInlayData.Count)
            {
                return null;
            }

            return m_Data.EquipInlayData[nComponent];
        }

        public int GetInlayedDiamondId(int nEquipPoint, int nSlotIndex)
        {
            return m_Data.EquipInlayData[nEquipPoint].SlotArray[nSlotIndex];
        }

        public void FillLifeSkillData(GC_UserBaseData vMsg)
        {
            vMsg.LifeSkillIds.AddRange(m_Data.LifeSkillIds);
            vMsg.Vitality = m_Data.Vitality;
        }

        public List<int> GetLifeSkillIds()
        {
            return m_Data.LifeSkillIds;
        }

        /// <summary>
        /// Passes only when the skill type indexes LifeSkillIds and the stored id equals nSkillId
        /// exactly; for example, type 2 on a fresh record accepts only 300.
        /// </summary>
        public bool CheckLifeSkillCondition(int nSkillType, int nSkillId)
        {
            if (nSkillType < 0 || nSkillType >= m_Data.LifeSkillIds.Count)
                return false;
            if (nSkillId != m_Data.LifeSkillIds[nSkillType])
                return false;
            return true;
        }

        /// <summary>
        /// Out-of-range skill types are ignored without marking a save.
        /// </summary>
        public void SetLifeSkillIds(int nSkillType, int nSkillId)
        {
            if (nSkillType < 0 || nSkillType >= m_Data.LifeSkillIds.Count)
                return;
            m_Data.LifeSkillIds[nSkillType] = nSkillId;
            MarkImmediateSave();
        }

        public int GetVitality()
        {
            return (int)(m_Data.Vitality);
        }

        public void SetVitality(int nVitality)
        {
            m_Data.Vitality = nVitality;
            MarkImmediateSave();
        }

    }
}
