/*
 * Holds the accessors for the user's saved data, all reading and writing sections of the shared
 * m_Data record: JieYuan, soul stones, ShengLing, PeiShi, LevelSeal, XingHun, ZhuanJing, TeZhi,
 * currencies, face data, equip activation, recharge counts, LingGang and draw records. Each Init
 * method installs a fresh sub-object for its section, and the accessors then dereference that
 * sub-object without null checks, so it must already exist when they run. Some mutators raise a
 * save flag through MarkDirty or MarkImmediateSave, while many plain setters raise none. The Fill
 * methods hand stored data to a GC_UserBaseData message. Most list getters return the stored list
 * itself, so a caller's edits change saved state without raising any flag.
 */
namespace Shark
{

    public partial class SHMUserBinaryData : ShmUnit<SMDUserBinaryData>
    {

        /// <summary>
        /// Replaces the JieYuan section with a new object, empties its lists, zeroes the point
        /// count and then seeds the two strengthen lists. No save flag is raised here.
        /// </summary>
        public void InitJieYuan()
        {
            m_Data.JieYuanData = new SMDJieYuanData();
            m_Data.JieYuanData.BagList.Clear();
            m_Data.JieYuanData.EquipList.Clear();
            m_Data.JieYuanData.JieYuanStrengthenLevel.Clear();
            m_Data.JieYuanData.JieYuanStrengthenExp.Clear();
            m_Data.JieYuanData.JieYuanPoint = 0;

            // The ten zero entries added to each list set the index range that the strengthen
            // getters and setters accept. After init, indices 0 through 9 are valid and every slot
            // reads 0.
            for (int i = 0; i < 10; i++)
                m_Data.JieYuanData.JieYuanStrengthenLevel.Add(0);

            for (int i = 0; i < 10; i++)
                m_Data.JieYuanData.JieYuanStrengthenExp.Add(0);
        }

        /// <summary>
        /// Returns the stored bag list itself, so adding or removing items through it changes saved
        /// data directly.
        /// </summary>
        public System.Collections.Generic.List<SMDJieYuanItemUnit> JieYuanBagList
        {
            get { return m_Data.JieYuanData.BagList; }
        }

        public System.Collections.Generic.List<SMDJieYuanItemUnit> JieYuanEquipList
        {
            get { return m_Data.JieYuanData.EquipList; }
        }

        /// <summary>
        /// Scans the bag list in order and returns the first item whose Guid matches, or null when
        /// no item has it. The equip list is not searched.
        /// </summary>
        public SMDJieYuanItemUnit GetJieYuanItemByGuidInBagList(long lGuid)
        {
            for (int i = 0; i < JieYuanBagList.Count; ++i)
            {
                if (JieYuanBagList[i].Guid == lGuid)
                    return JieYuanBagList[i];
            }

            return null;
        }

        /// <summary>
        /// Same linear Guid search as the bag lookup, but over the equip list. It returns null when
        /// the item is absent.
        /// </summary>
        public SMDJieYuanItemUnit GetJieYuanItemByGuidInEquipList(long lGuid)
        {
            for (int i = 0; i < JieYuanEquipList.Count; ++i)
            {
                if (JieYuanEquipList[i].Guid == lGuid)
                    return JieYuanEquipList[i];
            }

            return null;
        }

        /// <summary>
        /// An out-of-range index yields 0 instead of throwing. For example, nIdx 10 after
        /// InitJieYuan returns 0, which is the same value a fresh valid slot holds, so callers
        /// cannot tell the two cases apart.
        /// </summary>
        public int GetJieYuanStrengthenLevel(int nIdx)
        {
            int nLevel = 0;

            if (nIdx >= 0 && nIdx < m_Data.JieYuanData.JieYuanStrengthenLevel.Count)
                nLevel = m_Data.JieYuanData.JieYuanStrengthenLevel[nIdx];

            return nLevel;
        }

        /// <summary>
        /// A write to an index outside the seeded range is dropped silently and raises no save
        /// flag. Only a valid write calls MarkImmediateSave.
        /// </summary>
        public void SetJieYuanStrengthenLevel(int nIdx, int value)
        {
            if (nIdx >= 0 && nIdx < m_Data.JieYuanData.JieYuanStrengthenLevel.Count)
            {
                m_Data.JieYuanData.JieYuanStrengthenLevel[nIdx] = value;
                MarkImmediateSave();
            }
        }

        /// <summary>
        /// Returns the live level list. Writing through it skips both the index check and the save
        /// flag that SetJieYuanStrengthenLevel applies.
        /// </summary>
        public System.Collections.Generic.List<int> GetJieYuanStrengthenLevelList()
        {
            return m_Data.JieYuanData.JieYuanStrengthenLevel;
        }

        /// <summary>
        /// Mirrors GetJieYuanStrengthenLevel over the exp list: indices outside the list return 0.
        /// </summary>
        public int GetJieYuanStrengthenExp(int nIdx)
        {
            int nLevel = 0;

            if (nIdx >= 0 && nIdx < m_Data.JieYuanData.JieYuanStrengthenExp.Count)
                nLevel = m_Data.JieYuanData.JieYuanStrengthenExp[nIdx];

            return nLevel;
        }

        /// <summary>
        /// Out-of-range indices are ignored. A valid write stores the value as given, with no
        /// clamping, and flags an immediate save.
        /// </summary>
        public void SetJieYuanStrengthenExp(int nIdx, int value)
        {
            if (nIdx >= 0 && nIdx < m_Data.JieYuanData.JieYuanStrengthenExp.Count)
            {
                m_Data.JieYuanData.JieYuanStrengthenExp[nIdx] = value;
                MarkImmediateSave();
            }
        }

        public System.Collections.Generic.List<int> GetJieYuanStrengthenExpList()
        {
            return m_Data.JieYuanData.JieYuanStrengthenExp;
        }

        /// <summary>
        /// The setter calls MarkDirty on every assignment, even when the value does not change.
        /// </summary>
        public int JieYuanPoint
        {
            get { return m_Data.JieYuanData.JieYuanPoint; }
            set
            {
                m_Data.JieYuanData.JieYuanPoint = value;
                MarkDirty();
            }
        }

        /// <summary>
        /// Acts as a level-up by id. If an entry with this id exists, its Level goes up by one.
        /// Otherwise a new entry starts at Level 1, so two calls with the same id leave Level 2.
        /// </summary>
        public void SetJieSoulStone(int nId)
        {
            for (int i = 0; i < m_Data.JieSoulStone.Count; ++i)
            {
                SMDJieSoulStoneUnit vUnit = m_Data.JieSoulStone[i];
                if (vUnit.Id == nId)
                {
                    ++vUnit.Level;
                    return;
                }
            }
            SMDJieSoulStoneUnit vNewUnit = new SMDJieSoulStoneUnit();
            vNewUnit.Id = nId;
            vNewUnit.Level = 1;
            m_Data.JieSoulStone.Add(vNewUnit);
            MarkDirty();
        }

        /// <summary>
        /// Returns the first soul stone entry with the id, or null when none exists.
        /// </summary>
        public SMDJieSoulStoneUnit GetJieSoulStoneUnit(int nId)
        {
            for (int i = 0; i < m_Data.JieSoulStone.Count; ++i)
            {
                SMDJieSoulStoneUnit vUnit = m_Data.JieSoulStone[i];
                if (vUnit.Id == nId)
                {
                    return vUnit;
                }
            }
            return null;
        }

        public System.Collections.Generic.List<SMDJieSoulStoneUnit> GetJieSoulStoneList()
        {
            return m_Data.JieSoulStone;
        }

        /// <summary>
        /// Appends all stored soul stone units to the message's JieSoulStone list, after anything
        /// it already holds.
        /// </summary>
        public void FillJieSoulStoneData(GC_UserBaseData vMsg)
        {
            vMsg.JieSoulStone.AddRange(m_Data.JieSoulStone);
        }

        public System.Collections.Generic.List<SMDShengLingUnit> ShengLingData
        {
            get { return m_Data.ShengLingData; }
        }

        /// <summary>
        /// Linear search by Id that returns null when no unit matches.
        /// </summary>
        public SMDShengLingUnit GetShengLingUnitById(int nId)
        {
            for (int i = 0; i < m_Data.ShengLingData.Count; ++i)
            {
                if (m_Data.ShengLingData[i].Id == nId)
                    return m_Data.ShengLingData[i];
            }
            return null;
        }

        /// <summary>
        /// Adds a unit at Level 1 and Step 0 only when the id is not present yet. A repeated call
        /// leaves the existing unit's level and step untouched.
        /// </summary>
        public void AddShengLingUnit(int nId)
        {
            SMDShengLingUnit vUnit = GetShengLingUnitById(nId);
            if (vUnit == null)
            {
                vUnit = new SMDShengLingUnit();
                vUnit.Id = nId;
                vUnit.Level = 1;
                vUnit.Step = 0;
                m_Data.ShengLingData.Add(vUnit);
            }
        }

        public System.Collections.Generic.List<SMDShengLingUnit> GetShengLingDataList()
        {
            ///返回new List 为了不让服务器数据暴露在外面
            System.Collections.Generic.List<SMDShengLingUnit> vData = new System.Collections.Generic.List<SMDShengLingUnit>();
            for (int i = 0; i < m_Data.ShengLingData.Count; ++i)
            {
                vData.Add(m_Data.ShengLingData[i]);
            }
            return vData;
        }

        public void FillShengLingData(GC_UserBaseData vMsg)
        {
        }

        /// <summary>
        /// Resets the PeiShi section. The value -1 in CurChatPeiShiId and CurHeadPeiShiId means no
        /// item is set in that slot, and DischargePeiShiUnit writes -1 back to clear a slot.
        /// </summary>
        public void InitPeiShiData()
        {
            m_Data.PeiShiData = new SMDPeiShiData();
            m_Data.PeiShiData.CurChatPeiShiId = -1;
            m_Data.PeiShiData.CurHeadPeiShiId = -1;
            m_Data.PeiShiData.PeiShiList.Clear();
        }

        /// <summary>
        /// Returns without any change when the table has no row for nId. An item already owned is
        /// not re-added and its expiry is not extended, but MarkDirty still runs.
        /// </summary>
        public void AddPeiShiUnit(int nId)
        {
            Tab_PeiShiCompoundBase vTab = DataInstance<Tab_PeiShiCompoundBase>.Instance.GetDataById(nId);
            if (vTab == null)
                return;
            if (!IsContainsPeiShi(nId))
            {
                SMDPeiShiUnitData vUnitData = new SMDPeiShiUnitData();

                // A DurationTime of 0 or less gives ExpireTime -1, which CheckPeiShiUnit never
                // removes. A positive DurationTime is scaled by 10000 and added to the current
                // server time, so DurationTime 3 gives server time plus 30000.
                vUnitData.Id = vTab.ID;

                //0是永久
                if (vTab.DurationTime > 0)
                    vUnitData.ExpireTime = ServerHelper.GetServerTime() + vTab.DurationTime * 10000;
                else
                    vUnitData.ExpireTime = -1;

                m_Data.PeiShiData.PeiShiList.Add(vUnitData);
            }
            MarkDirty();
        }

        /// <summary>
        /// Walks the list backwards so that RemoveAt does not shift entries that have not been
        /// visited yet. An entry is removed only when its ExpireTime is strictly less than the
        /// server time, which is read again for each entry. MarkDirty runs even when nothing was
        /// removed.
        /// </summary>
        public void CheckPeiShiUnit()
        {
            for(int i = m_Data.PeiShiData.PeiShiList.Count-1; i >= 0; --i)
            {
                SMDPeiShiUnitData vUnitData = m_Data.PeiShiData.PeiShiList[i];
                if (vUnitData.ExpireTime == -1)
                    continue;
                if (vUnitData.ExpireTime < ServerHelper.GetServerTime() )
                    m_Data.PeiShiData.PeiShiList.RemoveAt(i);
            }
            MarkDirty();
        }

        /// <summary>
        /// Only an owned item can be set. The hundreds digit of its table Type picks the slot: Type
        /// 105 gives 1, the head slot, and Type 230 gives 2, the chat slot. Type 350 changes no
        /// slot but still returns true. A missing table row returns false before MarkDirty is
        /// reached.
        /// </summary>
        public bool UpdatePeiShiUnit(int nId)
        {
            if (IsContainsPeiShi(nId))
            {
                Tab_PeiShiCompoundBase vTab = DataInstance<Tab_PeiShiCompoundBase>.Instance.GetDataById(nId);
                if (vTab == null)
                    return false;
                switch (vTab.Type / 100)
                {
                    case 1:
                        SetPeiShiByHead(nId);
                        break;
                    case 2:
                        SetPeiShiByChat(nId);
                        break;
                }

                MarkDirty();
                return true;
            }
            else
            {
                MarkDirty();
                return false;
            }
        }

        /// <summary>
        /// Clears a slot only when this id is the one currently set there, and the return value
        /// tells whether a slot was cleared. An owned item that is not currently set returns false
        /// but is still marked dirty.
        /// </summary>
        public bool DischargePeiShiUnit(int nId)
        {
            if (IsContainsPeiShi(nId))
            {
                Tab_PeiShiCompoundBase vTab = DataInstance<Tab_PeiShiCompoundBase>.Instance.GetDataById(nId);
                if (vTab == null)
                    return false;
                bool isDischarge = false;
                switch (vTab.Type / 100)
                {
                    case 1:
                        if(m_Data.PeiShiData.CurHeadPeiShiId == nId)
                        {
                            SetPeiShiByHead(-1);
                            isDischarge = true;
                        }
                        break;
                    case 2:
                        if (m_Data.PeiShiData.CurChatPeiShiId == nId)
                        {
                            SetPeiShiByChat(-1);
                            isDischarge = true;
                        }
                        break;
                }
                MarkDirty();
                return isDischarge;
            }
            else
            {
                MarkDirty();
                return false;
            }
        }

        /// <summary>
        /// Returns the live owned-items list, including entries whose time has passed but which
        /// CheckPeiShiUnit has not removed yet.
        /// </summary>
        public System.Collections.Generic.List<SMDPeiShiUnitData> GetPeiShiList()
        {
            return m_Data.PeiShiData.PeiShiList;
        }

        /// <summary>
        /// Returns the first owned entry with this Id, or null when it is not owned.
        /// </summary>
        public SMDPeiShiUnitData GetPeiShiUnit(int nId)
        {
            for (int i = 0; i < m_Data.PeiShiData.PeiShiList.Count; i++)
            {
                if (m_Data.PeiShiData.PeiShiList[i].Id == nId)
                {
                    return m_Data.PeiShiData.PeiShiList[i];
                }
            }
            return null;
        }

        /// <summary>
        /// This setter raises no save flag by itself. UpdatePeiShiUnit and DischargePeiShiUnit call
        /// MarkDirty after using it.
        /// </summary>
        void SetPeiShiByHead(int nId)
        {
            m_Data.PeiShiData.CurHeadPeiShiId = nId;
        }

        /// <summary>
        /// Returns -1 when no head item is set.
        /// </summary>
        public int GetPeiShiByHead()
        {
            return m_Data.PeiShiData.CurHeadPeiShiId;
        }

        /// <summary>
        /// Private counterpart for the chat slot. Like the head setter, it leaves the save flag to
        /// its callers.
        /// </summary>
        void SetPeiShiByChat(int nId)
        {
            m_Data.PeiShiData.CurChatPeiShiId = nId;
        }

        public int GetPeiShiByChat()
        {
            return m_Data.PeiShiData.CurChatPeiShiId;
        }
        /// <summary>
        /// Linear scan over the owned list by Id. It also counts entries that have expired but have
        /// not been purged yet.
        /// </summary>
        public bool IsContainsPeiShi(int nId)
        {
            for(int i = 0; i < m_Data.PeiShiData.PeiShiList.Count; ++i)
            {
                if (m_Data.PeiShiData.PeiShiList[i].Id == nId)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Installs a new LevelSeal section with level, exp and stored exp all at zero.
        /// </summary>
        public void InitLevelSeal()
        {
            m_Data.LevelSealData = new SMDLevelSealData();
            m_Data.LevelSealData.Level = 0;
            m_Data.LevelSealData.Exp = 0;
            m_Data.LevelSealData.StoreExp = 0;
        }

        /// <summary>
        /// Plain pass-through properties. Unlike JieYuanPoint, these LevelSeal setters raise no
        /// save flag and check no range.
        /// </summary>
        public int LevelSealLevel
        {
            get { return m_Data.LevelSealData.Level; }
            set { m_Data.LevelSealData.Level = value; }
            
        }

        public long LevelSealExp
        {
            get { return m_Data.LevelSealData.Exp; }
            set { m_Data.LevelSealData.Exp = value; }
        }

        public long LevelSealStoreExp
        {
            get { return m_Data.LevelSealData.StoreExp; }
            set { m_Data.LevelSealData.StoreExp = value; }
        }

        /// <summary>
        /// Puts the stored LevelSeal section object on the message.
        /// </summary>
        public void FillLevelSealData(GC_UserBaseData vMsg)
        {
            vMsg.LevelSealdata = m_Data.LevelSealData;
        }

        /// <summary>
        /// Installs a new XingHun section at Level 0, with SelectId -1 to mean nothing is selected.
        /// </summary>
        public void InitXingHunData()
        {
            m_Data.XingHunData = new SMDXingHunData();
            m_Data.XingHunData.Level = 0;
            m_Data.XingHunData.SelectId = -1;
        }

        /// <summary>
        /// Installs a new ZhuanJing section with the point count at zero.
        /// </summary>
        public void InitZhuanJing()
        {
            m_Data.ZhuanJingData = new SMDZhuanJingData();
            m_Data.ZhuanJingData.ZhuanJingPoint = 0;
        }

        /// <summary>
        /// Installs a new TeZhi section with the point count at zero.
        /// </summary>
        public void InitTeZhi()
        {
            m_Data.TeZhiData = new SMDTeZhiData();
            m_Data.TeZhiData.TeZhiPoint = 0;
        }

        public int XingHunLevel
        {
            get { return m_Data.XingHunData.Level; }
            set { m_Data.XingHunData.Level = value; }
        }

        public int XingHunExp
        {
            get { return m_Data.XingHunData.Exp; }
            set { m_Data.XingHunData.Exp = value; }
        }

        /// <summary>
        /// Returns the stored XingHun unit list itself, so edits through it change saved data
        /// directly.
        /// </summary>
        public System.Collections.Generic.List<int> XingHunUnitList
        {
            get { return m_Data.XingHunData.XingHunUnitList; }
        }

        public int XingHunSelectId
        {
            get { return m_Data.XingHunData.SelectId; }
            set { m_Data.XingHunData.SelectId = value; }
        }
        /// <summary>
        /// Exposes the whole XingHun section object, so callers can read or change every field of
        /// it at once.
        /// </summary>
        public SMDXingHunData XingHunLevelUpData
        {
            get { return m_Data.XingHunData; }

        }
        /// <summary>
        /// Returns the stored ZhuanJing unit list itself.
        /// </summary>
        public System.Collections.Generic.List<SMDZhuanJingUnitData> ZhuanJingUnitList
        {
            get { return m_Data.ZhuanJingData.UnitList; }

        }
        public int ZhuanJingPoint
        {
            get { return m_Data.ZhuanJingData.ZhuanJingPoint; }
            set { m_Data.ZhuanJingData.ZhuanJingPoint = value; }
        }
        /// <summary>
        /// The TeZhi bag, equip and strengthen getters return the stored lists themselves, not
        /// copies.
        /// </summary>
        public System.Collections.Generic.List<SMDTeZhiItem> TeZhiBagList
        {
            get { return m_Data.TeZhiData.TeZhiBagList; }
        }

        public System.Collections.Generic.List<SMDTeZhiItem> TeZhiEquipList
        {
            get { return m_Data.TeZhiData.TeZhiEquipList; }
        }

        public System.Collections.Generic.List<SMDTeZhiStrengthenData> TeZhiStrengthenData
        {
            get { return m_Data.TeZhiData.StrengthenData; }
        }
        public int TeZhiPoint
        {
            get { return m_Data.TeZhiData.TeZhiPoint; }
            set { m_Data.TeZhiData.TeZhiPoint = value; }
        }

        /// <summary>
        /// One call fills three sections: XingHun, ZhuanJing and TeZhi. Each of the three
        /// sub-objects must already be installed before this runs.
        /// </summary>
        public void FillXingHunData(GC_UserBaseData vMsg)
        {
            vMsg.XingHunData = m_Data.XingHunData;
            vMsg.ZhuanJingData = m_Data.ZhuanJingData;
            vMsg.TeZhiData = m_Data.TeZhiData;  
        } 
        
        /// <summary>
        /// This property and the currency and point properties after it, down to SoulPowerFire,
        /// store values straight into m_Data. They raise no save flag and do no range check, so
        /// negative values are kept as given.
        /// </summary>
        public int GongChengPoint
        {
            get { return m_Data.GongChengPoint; }
            set { m_Data.GongChengPoint = value; } 
        }
        public int ChiJiPoint
        {
            get { return m_Data.ChiJiPoint; }
            set { m_Data.ChiJiPoint = value; }
        }
        public int ShiLiShop
        {
            get { return m_Data.ShiLiShop; }
            set { m_Data.ShiLiShop = value; }
        }
        public int ZhanJiaMoney
        {
            get
            {
                return m_Data.ZhanJiaMoney;
            }
            set
            {
                m_Data.ZhanJiaMoney = value;
            }
        }

        public int BattlefieldMoney
        {
            get
            {
                return m_Data.BattlefieldMoney;
            }
            set
            {
                m_Data.BattlefieldMoney = value;
            }
        }

        public int BossMoney
        {
            get
            {
                return m_Data.BossMoney;
            }
            set
            {
                m_Data.BossMoney = value;
            }
        }
        public int StarWishValue
        {
            get
            {
                return m_Data.StarWishValue;
            }
            set
            {
                m_Data.StarWishValue = value;
            }
        }

        public int SoulPowerGold
        {
            get
            {
                return m_Data.SoulPowerGold;
            }
            set
            {
                m_Data.SoulPowerGold = value;
            }
        }

        public int SoulPowerSoil
        {
            get
            {
                return m_Data.SoulPowerSoil;
            }
            set
            {
                m_Data.SoulPowerSoil = value;
            }
        }

        public int XianYuZhiYi1
        {
            get { return m_Data.XianYuZhiYi1; }
            set { m_Data.XianYuZhiYi1 = value; }
        }
        public int XianYuZhiYi2
        {
            get { return m_Data.XianYuZhiYi2; }
            set { m_Data.XianYuZhiYi2 = value; }
        }
        public int XianYuZhiYi3
        {
            get { return m_Data.XianYuZhiYi3; }
            set { m_Data.XianYuZhiYi3 = value; }
        }
        public int XianYuZhiYi4
        {
            get { return m_Data.XianYuZhiYi4; }
            set { m_Data.XianYuZhiYi4 = value; }
        }

        public int JiLingWuHunLevelUpPoint
        {
            get { return m_Data.JiLingWuHunLevelUpPoint; }
            set { m_Data.JiLingWuHunLevelUpPoint = value; }
        }

        public int JiLingWuHunNingHunPoint
        {
            get { return m_Data.JiLingWuHunNingHunPoint; }
            set { m_Data.JiLingWuHunNingHunPoint = value; }
        }

        public int JiLingWuHunNewPoint
        {
            get { return m_Data.JiLingWuHunNewPoint; }
            set { m_Data.JiLingWuHunNewPoint = value; }
        }

        public long TianYuMoney
        {
            get { return m_Data.TianYuMoney; }
            set { m_Data.TianYuMoney = value; }
        }

        public int JiLingQiLingWuQi
        {
            get { return m_Data.JiLingQiLingWuQi; }
            set { m_Data.JiLingQiLingWuQi = value; }
        }

        public int JiLingQiLingFangJu
        {
            get { return m_Data.JiLingQiLingFangJu; }
            set { m_Data.JiLingQiLingFangJu = value; }
        }

        public int JiLingQiLingShouShi
        {
            get { return m_Data.JiLingQiLingShouShi; }
            set { m_Data.JiLingQiLingShouShi = value; }
        }

        public int JiLingDestiny
        {
            get { return m_Data.JiLingDestiny; }
            set { m_Data.JiLingDestiny = value; }
        }

        public int JiLingJingJie
        {
            get { return m_Data.JiLingJingJie; }
            set { m_Data.JiLingJingJie = value; }
        }

        public int SoulPowerWood
        {
            get { return m_Data.SoulPowerWood; }
            set { m_Data.SoulPowerWood = value; }
        }
        public int SoulPowerWater
        {
            get { return m_Data.SoulPowerWater; }
            set { m_Data.SoulPowerWater = value; }
        }
        public int SoulPowerFire
        {
            get { return m_Data.SoulPowerFire; }
            set { m_Data.SoulPowerFire = value; }
        }

        /// <summary>
        /// Replaces the emotion section every time it runs, which drops any emotion classes already
        /// unlocked.
        /// </summary>
        public void InitEmotionData()
        {
            m_Data.EmotionData = new SMDEmotionData();
        }

        /// <summary>
        /// Unlike the other Init methods, this one keeps existing face data and creates a new
        /// object only when none is stored.
        /// </summary>
        public void InitKneadFaceFinalData()
        {
            if (m_Data.KneadFaceFinalData == null)
                m_Data.KneadFaceFinalData = new SMDKneadFaceFinalData();
        }

        /// <summary>
        /// Always replaces the partner face data with a new, empty object.
        /// </summary>
        public void InitPartnerKneadfaceData()
        {
            m_Data.PartnerKneadfaceData = new SMDKneadFaceFinalData();
        }

        /// <summary>
        /// Keeps EmotionList free of duplicates by checking Contains before adding. No save flag is
        /// raised.
        /// </summary>
        public void AddEmotionByClass(int nClass)
        {
            if(m_Data.EmotionData.EmotionList.Contains(nClass) == false)
                m_Data.EmotionData.EmotionList.Add(nClass);
        }

        public bool IsEmotionClassActive(int nClass)
        {
            return m_Data.EmotionData.EmotionList.Contains(nClass);
        }

        /// <summary>
        /// Puts the stored emotion section object on the message.
        /// </summary>
        public void FillEmotionData(GC_UserBaseData vMsg)
        {
            vMsg.EmotionData = m_Data.EmotionData;
        }

        /// <summary>
        /// Fills three message fields at once: the player's face data, plus partner face data and
        /// partner hair taken through GetPartnerKneadfaceData and GetPartnerHair.
        /// </summary>
        public void FillKneadFaceFinalData(GC_UserBaseData vMsg)
        {
            vMsg.KneadFaceFinalData = m_Data.KneadFaceFinalData;
            vMsg.PartnerKneadfaceData = GetPartnerKneadfaceData();
            vMsg.PartnerHair = GetPartnerHair();
        }

        /// <summary>
        /// A null vData is replaced by an empty object before it is stored. The hair id is resolved
        /// first in Tab_KneadFaceOClothing and then to a Tab_PlayerSkinBase row, and AddAvatar and
        /// MarkDirty run only when both rows exist. The new face data is therefore stored even when
        /// the flag is never raised.
        /// </summary>
        public void SaveKneadFaceFinalData(SMDKneadFaceFinalData vData, Obj_User vUser)
        {
            if (vData == null)
                vData = new SMDKneadFaceFinalData();
            m_Data.KneadFaceFinalData = vData;

            Tab_KneadFaceOClothing vOClothing = DataInstance<Tab_KneadFaceOClothing>.Instance.GetDataById(vData.HairId);
            if (vOClothing != null)
            {
                int nHairBaseId = vOClothing.PlayerSkinBaseId;
                Tab_PlayerSkinBase vPlayerSkin = DataInstance<Tab_PlayerSkinBase>.Instance.GetDataById(nHairBaseId);
                if (vPlayerSkin != null)
                {
                    vUser.AddAvatar(nHairBaseId);
                    MarkDirty();
                }
            }
        }

        /// <summary>
        /// Follows the same store-and-avatar path as SaveKneadFaceFinalData, but passes
        /// bChangeMenPai on to AddAvatar.
        /// </summary>
        public void SaveAndCkeckKneadFaceFinalData(SMDKneadFaceFinalData vData, Obj_User vUser, bool bChangeMenPai)
        {
            if (vData == null)
                vData = new SMDKneadFaceFinalData();
            m_Data.KneadFaceFinalData = vData;

            Tab_KneadFaceOClothing vOClothing = DataInstance<Tab_KneadFaceOClothing>.Instance.GetDataById(vData.HairId);
            if (vOClothing != null)
            {
                int nHairBaseId = vOClothing.PlayerSkinBaseId;
                Tab_PlayerSkinBase vPlayerSkin = DataInstance<Tab_PlayerSkinBase>.Instance.GetDataById(nHairBaseId);
                if (vPlayerSkin != null)
                {
                    vUser.AddAvatar(nHairBaseId,bChangeMenPai);
                    MarkDirty();
                }
            }

            // Only when bChangeMenPai is false does the method send the stored face data to the
            // user's player in a GC_CheckKneadFaceMeshData message.
            if (bChangeMenPai==false)
            {
                GC_CheckKneadFaceMeshData vMsg = new GC_CheckKneadFaceMeshData();
                vMsg.KneadFaceFinalData = m_Data.KneadFaceFinalData;
                vUser.GetPlayer().SendMessage(vMsg);

            }
        }

        /// <summary>
        /// Sends the currently stored face data to the user's player without changing anything.
        /// </summary>
        public void CheckKneadFaceFinalData(Obj_User vUser)
        {
            GC_CheckKneadFaceMeshData vMsg = new GC_CheckKneadFaceMeshData();
            vMsg.KneadFaceFinalData = m_Data.KneadFaceFinalData;

            vUser.GetPlayer().SendMessage(vMsg);
        }

        public SMDKneadFaceFinalData GetKneadFaceFinalData()
        {
            return m_Data.KneadFaceFinalData;
        }

        public void FillPartnerKneadfaceData(GC_UserBaseData vMsg)
        {
            vMsg.PartnerKneadfaceData = m_Data.PartnerKneadfaceData;
        }

        public int WeatherMgrState
        {
            get { return m_Data.WeatherMgrState; }
            set { m_Data.WeatherMgrState = value; }

        }

        /// <summary>
        /// This property is read-only. Writes go through SetCurrentEquipIndex, which also flags an
        /// immediate save.
        /// </summary>
        public int CurrentEquipIndex
        {
            get { return m_Data.CurrentEquipIndex; }
        }

        public void SetCurrentEquipIndex(int nIndex)
        {
            m_Data.CurrentEquipIndex = nIndex;
            MarkImmediateSave();
        }

        /// <summary>
        /// Skips null entries and returns the first unit whose Index matches, or null when none
        /// does.
        /// </summary>
        public SMDEquipFavActiveUnit GetEquipActiveUnitByIndex(int nIdx)
        {
            SMDEquipFavActiveUnit vUnit = null;
            for (int i = 0; i < m_Data.EquipActiveData.Count; i++)
            {
                SMDEquipFavActiveUnit vTmp = m_Data.EquipActiveData[i];
                if (vTmp == null)
                {
                    continue;
                }
                if (vTmp.Index == nIdx)
                {
                    vUnit = vTmp;
                    break;
                }
            }
            return vUnit;
        }

        /// <summary>
        /// An index that has no unit is ignored, with no save. A matching unit has its active state
        /// changed in place.
        /// </summary>
        public void SetEquipActiveState(int nIdx, bool bState)
        {
            SMDEquipFavActiveUnit vUnit = GetEquipActiveUnitByIndex(nIdx);
            if (vUnit != null)
            {
                vUnit.IsActive = bState;
                MarkImmediateSave();
            }
        }

        /// <summary>
        /// Clears the message list before copying, so that filling the same message twice does not
        /// duplicate entries.
        /// </summary>
        public void FillEquipActiveData(GC_UserBaseData vMsg)
        {
            vMsg.EquipActiveData.Clear();
            vMsg.EquipActiveData.AddRange(m_Data.EquipActiveData);
        }

        /// <summary>
        /// A null unit is ignored. If a unit with the same Index already exists, the call also
        /// returns without change, so the first unit added for an index wins. The caller's object
        /// itself is stored, and a save is flagged only when a unit is added.
        /// </summary>
        public void AddNewEquipActiveData(SMDEquipFavActiveUnit vUnit)
        {
            if (vUnit != null)
            {
                for (int i = 0; i < m_Data.EquipActiveData.Count; i++)
                {
                    SMDEquipFavActiveUnit vTmp = m_Data.EquipActiveData[i];
                    if (vTmp == null)
                    {
                        continue;
                    }
                    if (vTmp.Index == vUnit.Index)
                    {
                        return;
                    }
                }
                m_Data.EquipActiveData.Add(vUnit);
                MarkImmediateSave();
            }
        }

        /// <summary>
        /// Returns the stored discount shop list itself.
        /// </summary>
        public System.Collections.Generic.List<SMDZheKouShangDianUnit> ZheKouShangDianData
        {
            get { return m_Data.ZheKouShangDianData; }
        }

        public SMDPuzzleData GetSMDPuzzleData()
        {
            return m_Data.PuzzleData;
        }
        /// <summary>
        /// The Puzzle, WitCompete, Inherit and PeelFruits setters replace the whole section object
        /// and raise no save flag.
        /// </summary>
        public void SetSMDPuzzleData(SMDPuzzleData data)
        {
            m_Data.PuzzleData = data;
        }

        public void SetSMDWitCompeteData(SMDWitCompeteData data)
        {
            m_Data.WitCompeteData = data;
        }

        public SMDWitCompeteData GetSMDWitCompeteData()
        {
            return m_Data.WitCompeteData;
        }

        public void SetSMDInheritData(SMDInheritData data)
        {
            m_Data.InheritData = data;
        }

        public SMDInheritData GetSMDInheritData()
        {
            return m_Data.InheritData;
        }

        /// <summary>
        /// Every assignment flags an immediate save.
        /// </summary>
        public long TotalOnlineBeforeRecharge
        {
            get { return m_Data.TotalOnlineBeforeRecharge; }
            set
            {
                m_Data.TotalOnlineBeforeRecharge = value;
                MarkImmediateSave();
            }
        }

        /// <summary>
        /// Same as above: every assignment stores the value and flags an immediate save.
        /// </summary>
        public long FirstRechargeDate
        {
            get { return m_Data.FirstRechargeDate; }
            set { m_Data.FirstRechargeDate = value; MarkImmediateSave(); }
        }
        public System.Collections.Generic.List<int> GetTimingBox()
        {
            return m_Data.TimingBox;
        }

        /// <summary>
        /// Appends without checking for duplicates, so storing the same tabId twice leaves two
        /// entries.
        /// </summary>
        public void SetTimingBox(int tabId)
        {
            m_Data.TimingBox.Add(tabId);
            MarkDirty();
        }

        public System.Collections.Generic.List<int> GetMoXiangYaBoss()
        {
            return m_Data.MoXiangYaBoss;
        }

        /// <summary>
        /// Appends without a duplicate check and raises no save flag. MoXiangYaBossClear empties
        /// the whole list.
        /// </summary>
        public void SetMoXiangYaBoss(int bossId)
        {
            m_Data.MoXiangYaBoss.Add(bossId);
        }

        public void MoXiangYaBossClear()
        {
            m_Data.MoXiangYaBoss.Clear();
        }
        public System.Collections.Generic.List<int> GetTimeLimitBagData()
        {
            return m_Data.TimeLimitBagData;
        }

        public System.Collections.Generic.List<int> GetRealmAddAttributeIDs()
        {
            return m_Data.RealmAddAttributeID;
        }

        /// <summary>
        /// Adds the id only when it is not present yet, and marks the data dirty only in that case.
        /// </summary>
        public void StrengthenAddRealmAddAttributeID(int targetId)
        {
            if (!m_Data.RealmAddAttributeID.Contains(targetId))
            {
                m_Data.RealmAddAttributeID.Add(targetId);
                MarkDirty();
            }
        }

        /// <summary>
        /// Copies the ids into a new HashSet, so callers can change the result without affecting
        /// stored data, and any repeated ids collapse into one.
        /// </summary>
        public System.Collections.Generic.HashSet<int> StrengthenGetAllRealmAddAttributeIDs()
        {
            System.Collections.Generic.HashSet<int> allRega = new System.Collections.Generic.HashSet<int>();
            foreach (var rega in m_Data.RealmAddAttributeID)
            {
                allRega.Add(rega);
            }
            return allRega;
        }

        public SMDPeelFruitsData GetPeelFruitsData()
        {
            return m_Data.PeelFruitsData;

        }
        public void SetPeelFruitsData(SMDPeelFruitsData data)
        {
            m_Data.PeelFruitsData = data;
        }
        /// <summary>
        /// Returns 0 when the list is null, when it is empty or when no entry has this rmbId.
        /// Otherwise it returns the first matching entry's count.
        /// </summary>
        public int GetFirstRechargeCount(int rmbId)
        {
            System.Collections.Generic.List<SMDFirstRechargeData> frData = m_Data.FirstRechargeData;
            if (frData != null && frData.Count > 0)
            {
                for (int i = 0; i < frData.Count; i++)
                {
                    if (frData[i].RMBID == rmbId)
                    {
                        return frData[i].RechargeCount;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Adds count to the existing entry for rmbId, or creates a new entry holding count. For
        /// example, rmbId 6 at 2 followed by a call with count 3 ends at 5. The stored list itself
        /// is returned.
        /// </summary>
        public System.Collections.Generic.List<SMDFirstRechargeData> SetFirstRechargeCount(int rmbId, int count)
        {
            System.Collections.Generic.List<SMDFirstRechargeData> frData = m_Data.FirstRechargeData;
            bool isNewRmb = true;
            for (int i = 0; i < frData.Count; i++)
            {
                if (frData[i].RMBID == rmbId)
                {
                    frData[i].RechargeCount += count;
                    isNewRmb = false;
                    break;
                }
            }
            if (isNewRmb)
            {
                SMDFirstRechargeData frRechargeData = new SMDFirstRechargeData();
                frRechargeData.RMBID = rmbId;
                frRechargeData.RechargeCount = count;
                frData.Add(frRechargeData);
            }

            MarkDirty();
            return frData;
        }

        /// <summary>
        /// This overload resets the first matching entry's count to 0. It does nothing when no
        /// entry has this rmbId.
        /// </summary>
        public void SetFirstRechargeCount(int rmbId)
        {
            System.Collections.Generic.List<SMDFirstRechargeData> frData = m_Data.FirstRechargeData;
            for (int i = 0; i < frData.Count; i++)
            {
                if (frData[i].RMBID == rmbId)
                {
                    frData[i].RechargeCount = 0;
                    return;
                }
            }
        }

        public System.Collections.Generic.List<SMDFirstRechargeData> GetGetFirstRechargeData()
        {
            return m_Data.FirstRechargeData;
        }

        /// <summary>
        /// Installs a new LingGang section with every counter at zero, an empty skill list and
        /// LastLevelUpId -1.
        /// </summary>
        public void InitLingGang()
        {
            m_Data.LingGangData = new SMDLingGangData();
            m_Data.LingGangData.LingGangLevel = 0;
            m_Data.LingGangData.LingGangExp = 0;
            m_Data.LingGangData.LingGangStepLevel = 0;
            m_Data.LingGangData.LingGangStepExp = 0;
            m_Data.LingGangData.LingGangValue = 0;
            m_Data.LingGangData.SkillList.Clear();
            m_Data.LingGangData.TotlePoint = 0;
            m_Data.LingGangData.UnUsePoint = 0;
            m_Data.LingGangData.LastLevelUpId = -1;
        }

        public int LastLevelUpId
        {
            get { return m_Data.LingGangData.LastLevelUpId; }
            set { m_Data.LingGangData.LastLevelUpId = value; }
        }

        public int LingGangLevel
        {
            get { return m_Data.LingGangData.LingGangLevel; }
            set { m_Data.LingGangData.LingGangLevel = value; }

        }
        public long LingGangExp
        {
            get { return m_Data.LingGangData.LingGangExp; }
            set { m_Data.LingGangData.LingGangExp = value; }
        }

        public int LingGangStepLevel
        {
            get { return m_Data.LingGangData.LingGangStepLevel; }
            set { m_Data.LingGangData.LingGangStepLevel = value; }
        }

        public int LingGangStepExp
        {
            get { return m_Data.LingGangData.LingGangStepExp; }
            set { m_Data.LingGangData.LingGangStepExp = value; }
        }

        public long LingGangValue
        {
            get { return m_Data.LingGangData.LingGangValue; }
            set { m_Data.LingGangData.LingGangValue = value; }
        }

        public System.Collections.Generic.List<SMDLingGangSkillData> LingGangSkillList
        {
            get { return m_Data.LingGangData.SkillList; }
        }

        /// <summary>
        /// Puts the stored LingGang section object on the message.
        /// </summary>
        public void FillLingGangData(GC_UserBaseData vMsg)
        {
            vMsg.LingGangData = m_Data.LingGangData;
        }

        /// <summary>
        /// Read-only views of the skill points. The methods below are the only writers shown, and
        /// they keep the total and unused counts in step.
        /// </summary>
        public int LingGangSkillTotlePoint
        {
            get { return m_Data.LingGangData.TotlePoint; }
        }

        public int LingGangSkillUnUsePoint
        {
            get { return m_Data.LingGangData.UnUsePoint; }
        }

        /// <summary>
        /// Raises the total and the unused counts by the same amount. For example, total 10 and
        /// unused 4 with nCount 3 become 13 and 7.
        /// </summary>
        public void AddLingGangSkillTotlePoint(int nCount)
        {
            m_Data.LingGangData.TotlePoint += nCount;
            m_Data.LingGangData.UnUsePoint += nCount;
            MarkDirty();
        }
        /// <summary>
        /// Overwrites only the unused count and leaves the total as it is. Callers spending points
        /// are expected to pass the remaining value.
        /// </summary>
        public void SetLingGangSkillUnUesPoint(int nPoint)
        {
            m_Data.LingGangData.UnUsePoint = nPoint;
            MarkImmediateSave();
        }

        /// <summary>
        /// Forgets every learned skill and refunds all points. For example, ResetLingGangSkill(13)
        /// leaves an empty SkillList, with the total and unused counts both at 13.
        /// </summary>
        public void ResetLingGangSkill(int nPoint)
        {
            m_Data.LingGangData.SkillList.Clear();
            m_Data.LingGangData.TotlePoint = nPoint;
            m_Data.LingGangData.UnUsePoint = m_Data.LingGangData.TotlePoint;
            MarkImmediateSave();
        }

        /// <summary>
        /// Returns the first skill entry with this Id, or null when none exists.
        /// </summary>
        public SMDLingGangSkillData GetLingGangSkillUnitById(int nId)
        {
            SMDLingGangSkillData vUnit = null;
            for (int i = 0; i < m_Data.LingGangData.SkillList.Count; ++i)
            {
                if (m_Data.LingGangData.SkillList[i].Id == nId)
                {
                    vUnit = m_Data.LingGangData.SkillList[i];
                    break;
                }
            }
            return vUnit;
        }

        /// <summary>
        /// Reads the data list of the LingYuanGou section, so InitLingYuanGouData or loaded data
        /// must have installed that section first.
        /// </summary>
        public System.Collections.Generic.List<SMDLingYuanGou> LingYuanGouList
        {
            get { return m_Data.LingYuanGouData.data; }
        }

        public void FillLingYuanGou(GC_UserBaseData vMsg)
        {
            vMsg.LingYuanGouData = m_Data.LingYuanGouData;
        }

        /// <summary>
        /// Replaces any stored LingYuanGou data with a new, empty section.
        /// </summary>
        public void InitLingYuanGouData()
        {
            m_Data.LingYuanGouData = new SMDLingYuanGouData();
        }

        /// <summary>
        /// Appends a new draw record at the end of the list, so the records stay ordered from
        /// oldest to newest.
        /// </summary>
        public void AddPersonMondayLuckDrawRecord(string name, long guid,int rewardType,int itemId,int itemCount)
        {
            MondayLuckDrawNotice data = new MondayLuckDrawNotice();
            data.UserName = name;
            data.UserGuid = guid;
            data.RewardType = rewardType;
            data.ItemId = itemId;
            data.ItemCount = itemCount;
            m_Data.PersonMondayLuckDrawNotice.Add(data);

            // Caps the list by dropping the oldest entry once the new one brings the count to 50.
            // For example, 49 records plus one new record becomes 50, then is trimmed back to 49,
            // so the list never grows past 49 after a call.
            if (m_Data.PersonMondayLuckDrawNotice.Count >= 50)
                m_Data.PersonMondayLuckDrawNotice.RemoveAt(0);
            MarkDirty();
        }

        /// <summary>
        /// Returns the stored record list itself, oldest first.
        /// </summary>
        public System.Collections.Generic.List<MondayLuckDrawNotice> GetPersonMondayLuckDrawRecord()
        {
            return m_Data.PersonMondayLuckDrawNotice;
        }
    }
}
