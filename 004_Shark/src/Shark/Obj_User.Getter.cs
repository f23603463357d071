/*
 * Exposes the per-user state held in m_UserData.m_DBFullUserData to the rest of the server, mostly
 * by forwarding reads, writes and message-fill calls to either m_UserBinaryData or m_UserBaseData.
 * The forwarders add nothing of their own, so the rules for those values live in the data objects.
 * A few members carry their own logic: the LingGang skill-point add can notify the client, BanChar
 * can also apply a silence, ChangeJobLevel derives a finished level from a progress pair, and
 * CheckChangeSceneCondition gates scene entry and sends a tip on refusal. The VIP members store
 * experience scaled by 100, report a level only while VIP time or a mission flag allows it, and
 * fan a level change out to the guild, shop, push and task systems.
 */
using System.Collections.Generic;
using System.Linq;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        /// <summary>
        /// Returns the binary data's list object itself, so callers reach the stored entries
        /// through it.
        /// </summary>
        public List<SMDJingXiXianGouUnit> JingXiXianGouList => m_UserData.m_DBFullUserData.m_UserBinaryData.JingXiXianGouList;
        public SHMAuctionData AuctionData => m_UserData.m_DBFullUserData.m_AuctionData;

        /// <summary>
        /// No existence check is made here; what happens for an unknown nId is decided by the
        /// binary data's RemoveJingXiXianGouUnit.
        /// </summary>
        public void RemoveJingXiXianGouUnit(int nId)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.RemoveJingXiXianGouUnit(nId);
        }

        /// <summary>
        /// Each Fill method takes the outgoing GC_UserBaseData and hands it to the binary data's
        /// method of the same name, which decides what goes into it.
        /// </summary>
        public void FillJingXiXianGouData(GC_UserBaseData vMsg)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.FillJingXiXianGouData(vMsg);
        }

        public void FillBenYuanData(GC_UserBaseData vMsg)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.FillBenYuanData(vMsg);
        }

        public void FillLingBaoData(GC_UserBaseData vMsg)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.FillLingBaoData(vMsg);
        }

        public void FillJieYuanData(GC_UserBaseData vMsg)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.FillJieYuanData(vMsg);
        }

        /// <summary>
        /// Plain read/write pass-through with no range check or client sync, a pattern shared by
        /// the property pairs that follow.
        /// </summary>
        public int LastLevelUpId
        {
            get => m_UserData.m_DBFullUserData.m_UserBinaryData.LastLevelUpId;
            set => m_UserData.m_DBFullUserData.m_UserBinaryData.LastLevelUpId = value;
        }

        public int LingGangLevel
        {
            get => m_UserData.m_DBFullUserData.m_UserBinaryData.LingGangLevel;
            set => m_UserData.m_DBFullUserData.m_UserBinaryData.LingGangLevel = value;
        }

        public long LingGangExp
        {
            get => m_UserData.m_DBFullUserData.m_UserBinaryData.LingGangExp;
            set => m_UserData.m_DBFullUserData.m_UserBinaryData.LingGangExp = value;
        }

        public int LingGangStepLevel
        {
            get => m_UserData.m_DBFullUserData.m_UserBinaryData.LingGangStepLevel;
            set => m_UserData.m_DBFullUserData.m_UserBinaryData.LingGangStepLevel = value;
        }

        public int LingGangStepExp
        {
            get => m_UserData.m_DBFullUserData.m_UserBinaryData.LingGangStepExp;
            set => m_UserData.m_DBFullUserData.m_UserBinaryData.LingGangStepExp = value;
        }

        public long LingGangValue
        {
            get => m_UserData.m_DBFullUserData.m_UserBinaryData.LingGangValue;
            set => m_UserData.m_DBFullUserData.m_UserBinaryData.LingGangValue = value;
        }

        /// <summary>
        /// Exposes the stored LingGang skill list; AddLingGangSkillList appends to this same list.
        /// </summary>
        public List<SMDLingGangSkillData> LingGangSkillList => m_UserData.m_DBFullUserData.m_UserBinaryData.LingGangSkillList;
        public void AddLingGangSkillList(SMDLingGangSkillData unit)
        {
            // Appends without checking for an entry with the same id and sends nothing to the
            // client.
            m_UserData.m_DBFullUserData.m_UserBinaryData.LingGangSkillList.Add(unit);
        }
        
        public void FillLingGangData(GC_UserBaseData vMsg)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.FillLingGangData(vMsg);
        }

        public int LingGangSkillTotlePoint => m_UserData.m_DBFullUserData.m_UserBinaryData.LingGangSkillTotlePoint;
        public int LingGangSkillUnUsePoint => m_UserData.m_DBFullUserData.m_UserBinaryData.LingGangSkillUnUsePoint;
        /// <summary>
        /// bSync defaults to true, so callers must pass false explicitly to update points without
        /// sending a message.
        /// </summary>
        public void AddLingGangSkillTotlePoint(int nCount, bool bSync = true)
        {
            // The add goes to the binary data first, so the unused-point count read for the
            // message already includes it.
            m_UserData.m_DBFullUserData.m_UserBinaryData.AddLingGangSkillTotlePoint(nCount);
            if (bSync)
            {
                // The message carries the unused points, not the new total.
                GC_AddLingGangSkillPoint vMsg = new GC_AddLingGangSkillPoint {Point = LingGangSkillUnUsePoint};
                GetPlayer().SendMessage(vMsg);
            }
        }

        public void SetLingGangSkillUnUesPoint(int nPoint)
        {
            // Writes the unused-point count directly and sends no message, unlike
            // AddLingGangSkillTotlePoint.
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetLingGangSkillUnUesPoint(nPoint);
        }

        public void ResetLingGangSkill(int nPoint)
        {
            // nPoint is passed through unchanged; how the skills and points are reset is decided
            // by the binary data.
            m_UserData.m_DBFullUserData.m_UserBinaryData.ResetLingGangSkill(nPoint);
        }

        public SMDLingGangSkillData GetLingGangSkillUnitById(int nId)
        {
            // What comes back for an id with no entry is decided by the binary data.
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetLingGangSkillUnitById(nId);
        }

        public void FillRandomShopInfo(GC_UserBaseData vMsg)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.FillRandomShopInfo(vMsg);
        }

        public void FillPurchaseInfo(GC_UserBaseData vMsg)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.FillPurchaseInfo(vMsg);
        }

        public void FillCurRandomPurchaseInfo(GC_UserBaseData vMsg)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.FillCurRandomPurchaseInfo(vMsg);
        }

        public void FillLimitItemInfo(GC_UserBaseData vMsg)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.FillLimitItemInfo(vMsg);
        }

        /// <summary>
        /// RandomShopInfo and PurchaseInfo share the element type SMDRandomShopData but come from
        /// two separate binary-data members.
        /// </summary>
        public List<SMDRandomShopData> RandomShopInfo => m_UserData.m_DBFullUserData.m_UserBinaryData.RandomShopInfo;

        public List<SMDLotteryGrnt> LotteryGrntData => m_UserData.m_DBFullUserData.m_UserBinaryData.LotteryGrntData;

        public List<SMDDropBoxRefix> DropBoxRefixData => m_UserData.m_DBFullUserData.m_UserBinaryData.DropBoxRefixData;        

        public List<SMDRandomShopData> PurchaseInfo => m_UserData.m_DBFullUserData.m_UserBinaryData.PurchaseInfo;
        public void ClearPurchaseInfo()
        {
            // Clears only the purchase records; ClearCurRandomPurchaseInfo below works on the
            // current random-purchase record.
            m_UserData.m_DBFullUserData.m_UserBinaryData.ClearPurchaseInfo();
        }

        public void ClearCurRandomPurchaseInfo()
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.ClearCurRandomPurchaseInfo();
        }

        public void AddCurRandomPurchaseInfo(int ShopId)
        {
            // Records a shop id; GetCurRandomPurchaseInfo returns these ids as a list of ints.
            m_UserData.m_DBFullUserData.m_UserBinaryData.AddCurRandomPurchaseInfo(ShopId);
        }

        public List<int> GetCurRandomPurchaseInfo()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetCurRandomPurchaseInfo();
        }

        public SMDRandomShopData GetPurchaseInfoById(int nItemId)
        {
            // Looks up a purchase record by item id through the binary data; the case of a missing
            // id is handled there.
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetPurchaseInfoById(nItemId);
        }

        public void SetLimitItemInfo(List<SMDRandomShopData> vList)
        {
            // Passes the caller's list to the binary data's SetLimitItemInfo unchanged.
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetLimitItemInfo(vList);
        }

        public void SetPurchaseInfo(int nItemId, int nCount)
        {
            // Passes item id and count through; whether the count replaces or adds to a stored
            // value is decided by the binary data.
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetPurchaseInfo(nItemId, nCount);
        }

        public List<SMDRandomShopData> GetLimitItemInfo()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetLimitItemInfo();
        }

        public void SetRandomShopInfo(List<SMDRandomShopData> vList)
        {
            // SetRandomShopInfo passes the caller's list to the binary data as is.
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetRandomShopInfo(vList);
        }

        /// <summary>
        /// The LevelSeal level, exp and stored exp are independent pass-throughs; nothing here
        /// keeps them consistent with each other.
        /// </summary>
        public int LevelSealLevel
        {
            get => m_UserData.m_DBFullUserData.m_UserBinaryData.LevelSealLevel;
            set => m_UserData.m_DBFullUserData.m_UserBinaryData.LevelSealLevel = value;
        }

        public long LevelSealExp
        {
            get => m_UserData.m_DBFullUserData.m_UserBinaryData.LevelSealExp;
            set => m_UserData.m_DBFullUserData.m_UserBinaryData.LevelSealExp = value;
        }

        public long LevelSealStoreExp
        {
            get => m_UserData.m_DBFullUserData.m_UserBinaryData.LevelSealStoreExp;
            set => m_UserData.m_DBFullUserData.m_UserBinaryData.LevelSealStoreExp = value;
        }

        public void FillLevelSealData(GC_UserBaseData vMsg)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.FillLevelSealData(vMsg);
        }

        //境界
        public eBigLevel Realm_GetBigLevel()
        {
            // Realm values live on m_UserBaseData rather than m_UserBinaryData.
            return m_UserData.m_DBFullUserData.m_UserBaseData.Realm_GetBigLevel();
        }

        public override int GetRealmLvl()
        {
            // Overrides the base class; returns the same value as Realm_GetLvl further down.
            return m_UserData.m_DBFullUserData.m_UserBaseData.Realm_GetLvl();
        }

        private void Realm_SHMAddExp(int nDetaExp)
        {
            // Only adds exp on the base data; no level recalculation or client message happens at
            // this level.
            m_UserData.m_DBFullUserData.m_UserBaseData.Realm_AddExp(nDetaExp);
        }

        public eSmallLevel Realm_GetSmallLevel()
        {
            return m_UserData.m_DBFullUserData.m_UserBaseData.Realm_GetSmallLevel();
        }

        public int Realm_GetExp()
        {
            return m_UserData.m_DBFullUserData.m_UserBaseData.Realm_GetExp();
        }

        public void Realm_SetBigLevel(int nLevel)
        {
            // Big and small realm levels are set independently; nothing here checks the pair.
            m_UserData.m_DBFullUserData.m_UserBaseData.Realm_SetBigLevel(nLevel);
        }

        public void Realm_SetSmallLevel(int nLevel)
        {
            m_UserData.m_DBFullUserData.m_UserBaseData.Realm_SetSmallLevel(nLevel);
        }
        public int Realm_GetLvl()
        {
            return m_UserData.m_DBFullUserData.m_UserBaseData.Realm_GetLvl();
        }

        public eWingBigLevel Wing_GetBigLevel()
        {
            // Wing state is also kept on m_UserBaseData.
            return m_UserData.m_DBFullUserData.m_UserBaseData.Wing_GetBigLevel();
        }

        public eWingSmallLevel Wing_GetSmallLevel()
        {
            return m_UserData.m_DBFullUserData.m_UserBaseData.Wing_GetSmallLevel();
        }

        public void Wing_SetBigLevel(eWingBigLevel eLevel)
        {
            m_UserData.m_DBFullUserData.m_UserBaseData.Wing_SetBigLevel(eLevel);
        }

        public void Wing_SetSmallLevel(eWingSmallLevel eLevel)
        {
            m_UserData.m_DBFullUserData.m_UserBaseData.Wing_SetSmallLevel(eLevel);
        }

        public int Wing_GetExp()
        {
            return m_UserData.m_DBFullUserData.m_UserBaseData.Wing_GetExp();
        }

        private void Wing_SHMAddExp(int nDetaExp)
        {
            // Adds exp only; no client message is sent from here.
            m_UserData.m_DBFullUserData.m_UserBaseData.Wing_AddExp(nDetaExp);
        }

        public int Wing_GetWingId()
        {
            return m_UserData.m_DBFullUserData.m_UserBaseData.Wing_GetWingId();
        }

        public void Wing_SetWingId(int nWingId)
        {
            // Stores the wing id with no table lookup here.
            m_UserData.m_DBFullUserData.m_UserBaseData.Wing_SetWingId(nWingId);
        }
    
        //生活技能
        public List<int> GetLifeSkillIds()
        {
            // Life-skill ids are held in the binary data.
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetLifeSkillIds();
        }

        public bool CheckLifeSkillCondition(int nSkillType, int nSkillId)
        {
            // The condition check and SetLifeSkillIds both take the skill type with the id; the
            // check result comes entirely from the binary data.
            return m_UserData.m_DBFullUserData.m_UserBinaryData.CheckLifeSkillCondition(nSkillType, nSkillId);
        }

        public void SetLifeSkillIds(int nSkillType, int nSkillId)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetLifeSkillIds(nSkillType, nSkillId);
        }

        //装备镶嵌
        public List<SMDEquipInlayUnit> GetEquipInlayData()
        {
            // Equipment inlay data is keyed by equip point and slot index in the calls below.
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetEquipInlayData();
        }

        public SMDEquipInlayUnit GetEquipInlayUnit(int nEquipPoint)
        {
            // The case of an equip point with no entry is handled by the binary data.
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetEquipInlayUnit(nEquipPoint);               
        }

        public int GetInlayedDiamondId(int nEquipPoint, int nSlotIndex)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetInlayedDiamondId(nEquipPoint, nSlotIndex);
        }
        public bool CheckInlayCondition(int nEquipPoint, int nSlotIndex)
        {
            // Callers can run this check before InlayDiamond; the inlay call below does no
            // checking of its own.
            return m_UserData.m_DBFullUserData.m_UserBinaryData.CheckInlayCondition(nEquipPoint, nSlotIndex);
        }

        public void InlayDiamond(int nEquipPoint, int nSlotIndex, int nDiamondId, int nLevel = -1)
        {
            // nLevel defaults to -1 when omitted and is passed through unchanged.
            m_UserData.m_DBFullUserData.m_UserBinaryData.InlayDiamond(nEquipPoint, nSlotIndex, nDiamondId, nLevel);
        }

        public void SetLastItemGuid(long lGuid)
        {
            // Stores the last item GUID on the binary data with no validation here.
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetLastItemGuid(lGuid);
        }

        public long GetLastItemGuid()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetLastItemGuid();
        }
        
        public int GetCuiLianLevel(int nEquipPoint, int nSlotIndex)
        {
            // CuiLian levels are read and written per equip point and slot, the same addressing as
            // inlays.
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetCuiLianLevel(nEquipPoint, nSlotIndex);
        }

        public void SetCuiLianLevel(int nEquipPoint, int nSlotIndex, int nNewLevel)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetCuiLianLevel(nEquipPoint, nSlotIndex, nNewLevel);
        }

        public int OnlineState
        {
            // Online state is stored on m_UserBaseData, unlike the ban fields below.
            get => m_UserData.m_DBFullUserData.m_UserBaseData.OnlineState;
            set => m_UserData.m_DBFullUserData.m_UserBaseData.OnlineState = value;
        }
        /// <summary>
        /// Both ban values are read-only here; they change through BanChar.
        /// </summary>
        public bool IsBanned => m_UserData.m_DBFullUserData.m_UserBinaryData.IsBanned;
        public int BanStatus => m_UserData.m_DBFullUserData.m_UserBinaryData.BanStatus;

        public void BanChar(BanInfo info)
        {
            // The ban is recorded first; for ban types 1 and -1 a silence ending at the ban's end
            // time is then applied as well, while other types are only recorded.
            m_UserData.m_DBFullUserData.m_UserBinaryData.BanChar(info);

            if (info.BanType == 1 || info.BanType == -1)
            {
                SetSilenceTime(info.BanEndTime, true);
            }
        }

        public int GuaJiGameSet
        {
            // The setting is an int bit mask kept in mission data under MDI_GuaJiGameSet rather
            // than in the binary data.
            get => GetMissionMD(EMissionDataId.MDI_GuaJiGameSet);
            set => SetMissionMD(EMissionDataId.MDI_GuaJiGameSet, value);
        }

        public bool IsGuaJiOpen(EGuaJiGameSetType eType)
        {
            // Passes the enum value as the position argument to BitOperator.GetBitFlag on the
            // whole mask.
            return BitOperator.GetBitFlag(GuaJiGameSet, (int)eType);
        }



        //转职进度等级，更新进度表用，进度等级，这里不要减
        public int ProcessingChangeJobLevel
        {
            // Backed by the binary data's ChangeJobLevel field, which is not the same as the
            // derived ChangeJobLevel property below.
            get => m_UserData.m_DBFullUserData.m_UserBinaryData.ChangeJobLevel;
            set => m_UserData.m_DBFullUserData.m_UserBinaryData.ChangeJobLevel = value;
        }

        // 转职进度阶段，0：没有进度，MaxValue：完成，中间值是处的等级
        public int ProcessingChangeJobStage
        {
            // Stage 0 and int.MaxValue are the two sentinel values that ChangeJobLevel branches
            // on.
            get => m_UserData.m_DBFullUserData.m_UserBinaryData.ChangeJobStage;
            set => m_UserData.m_DBFullUserData.m_UserBinaryData.ChangeJobStage = value;
        }

        /// <summary>
        /// Derives the finished change-job level from the progress pair, e.g.
        /// ProcessingChangeJobLevel 3 with stage 0 gives 0, with stage int.MaxValue gives 3, and
        /// with any other stage gives 2.
        /// </summary>
        public int ChangeJobLevel
        {
            get
            {
                if (ProcessingChangeJobStage == 0)
                {
                    return 0;
                }
                else if (ProcessingChangeJobStage == int.MaxValue)
                {
                    return ProcessingChangeJobLevel;
                }
                else
                {
                    // A stage between the sentinels means the recorded level is still in progress,
                    // so one less is reported as finished.
                    return ProcessingChangeJobLevel - 1;
                }
            }
        }

        /// <summary>
        /// The ExpCS values are independent pass-throughs; nothing here keeps best record, kills,
        /// gain and loss consistent.
        /// </summary>
        public long ExpCSBestRecord
        {
            get => m_UserData.m_DBFullUserData.m_UserBinaryData.ExpCSBestRecord;
            set => m_UserData.m_DBFullUserData.m_UserBinaryData.ExpCSBestRecord = value;
        }

        public int ExpCSMonsterKill
        {
            get => m_UserData.m_DBFullUserData.m_UserBinaryData.ExpCSMonsterKill;
            set => m_UserData.m_DBFullUserData.m_UserBinaryData.ExpCSMonsterKill = value;
        }

        public long ExpCSExpGain
        {
            get => m_UserData.m_DBFullUserData.m_UserBinaryData.ExpCSExpGain;
            set => m_UserData.m_DBFullUserData.m_UserBinaryData.ExpCSExpGain = value;
        }

        public long ExpCSExpLost
        {
            get => m_UserData.m_DBFullUserData.m_UserBinaryData.ExpCSExpLost;
            set => m_UserData.m_DBFullUserData.m_UserBinaryData.ExpCSExpLost = value;
        }

        public string KillerName
        {
            // KillerName and KillerGuid are separate fields; setting one does not touch the other.
            get => m_UserData.m_DBFullUserData.m_UserBinaryData.KillerName;
            set => m_UserData.m_DBFullUserData.m_UserBinaryData.KillerName = value;
        }

        public long KillerGuid
        {
            get => m_UserData.m_DBFullUserData.m_UserBinaryData.KillerGuid;
            set => m_UserData.m_DBFullUserData.m_UserBinaryData.KillerGuid = value;
        }

        public int MonitorTime
        {
            // MonitorTime, MonitorLevel and MonitorList are plain pass-throughs to the binary
            // data.
            get => m_UserData.m_DBFullUserData.m_UserBinaryData.MonitorTime;
            set => m_UserData.m_DBFullUserData.m_UserBinaryData.MonitorTime = value;
        }

        public int MonitorLevel
        {
            get => m_UserData.m_DBFullUserData.m_UserBinaryData.MonitorLevel;
            set => m_UserData.m_DBFullUserData.m_UserBinaryData.MonitorLevel = value;
        }

        public List<SMDMonitorUnit> MonitorList => m_UserData.m_DBFullUserData.m_UserBinaryData.MonitorList;

        public bool IsFuncForbid(EFuncForbid eFunc)
        {
            var bFuncForbid = false;
            // Tests the bit at position eFunc in the BanFuncStage mask; the false set just above
            // is always overwritten.
            bFuncForbid = BitOperator.GetBitFlag(m_UserData.m_DBFullUserData.m_UserBinaryData.BanFuncStage,
                (int) eFunc);
            return bFuncForbid;
        }

        public void SetFuncForbid(int value)
        {
            // Replaces the whole BanFuncStage mask, so changing one function means passing the
            // full combined value; 0 gives every IsFuncForbid check false.
            m_UserData.m_DBFullUserData.m_UserBinaryData.BanFuncStage = value;
        }
        
        public List<SMDTreasureWarehouse> GetTreasureWarehouse()
        {
            // Treasure warehouse items and equipment are added through separate methods but come
            // back together in this list.
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetTreasureWarehouse();
        }

        public void AddTreasureWarehouseItem(SMDComItem vItem)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.AddTreasureWarehouseItem(vItem);
        }

        public void AddTreasureWarehouseEquip(SMDEquipItem vEquip)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.AddTreasureWarehouseEquip(vEquip);
        }

        public void DelTreasureWarehouse()
        {
            // The parameterless overload goes to the binary data's DelTreasureWarehouse(); the
            // overload below passes a GUID.
            m_UserData.m_DBFullUserData.m_UserBinaryData.DelTreasureWarehouse();
        }

        public void DelTreasureWarehouse(long GuidId)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.DelTreasureWarehouse(GuidId);
        }

        public List<SMDTreasureRecord> GetTreasureRecord()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetTreasureRecord();
        }

        public void AddTreasureRecord(int OptType, List<int> nItemId, List<SMDEquipItem> EquipList)
        {
            // The item-id list and the equipment list are passed to the binary data together with
            // the operation type.
            m_UserData.m_DBFullUserData.m_UserBinaryData.AddTreasureRecord(OptType, nItemId, EquipList);
        }

        public void DelTreasureRecord(int Index)
        {
            // Removes a record by index.
            m_UserData.m_DBFullUserData.m_UserBinaryData.DelTreasureRecord(Index);
        }

        public int GetTreasureMoney()
        {
            // Treasure money and the general, runes and equipment treasure values are separate
            // ints, each with its own getter and setter.
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetTreasureMoney();
        }
        
        public void SetTreasureMoney(int Value)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetTreasureMoney(Value);
        }

        public int GetTreasureValue()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetTreasureValue();
        }

        public void SetFreeRunesTreasureTime(long Value)
        {
            // Stores the free runes treasure time as a long.
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetFreeRunesTreasureTime(Value);
        }
        public long GetFreeRunesTreasureTime()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetFreeRunesTreasureTime();
        }
        public void SetTreasureValue(int Value)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetTreasureValue(Value);
        }

        public int GetRunesTreasureValue()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetRunesTreasureValue();
        }
        public void SetRunesTreasureValue(int Value)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetRunesTreasureValue(Value);
        }

        public int GetEquipTreasureValue()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetEquipTreasureValue();
        }
        public void SetEquipTreasureValue(int Value)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetEquipTreasureValue(Value);
        }
        public List<SMDSuitData> GetEquipSuitData()
        {
            // Suit data is addressed by component and index in SetSuitStone and GetSuitStone.
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetEquipSuitData();
        }

        public void SetSuitStone(int nComponent, int nIndex, SMDSuitStone vStone)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetSuitStone(nComponent, nIndex, vStone);
        }

        public SMDSuitStone GetSuitStone(int nComponent, int nIndex)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetSuitStone(nComponent, nIndex);
        }

        public void FillEquipSuitStoneData(GC_UserBaseData vMsg)
        {
            // Unlike the other Fill methods this builds the field here, appending the suit data
            // list to vMsg.EquipSuitStoneDat, so calling it twice on one message adds the entries
            // twice.
            vMsg.EquipSuitStoneDat.AddRange(GetEquipSuitData());
        }



        public bool CheckChangeSceneCondition(Tab_SceneClass vSceneClass)
        {
            // A missing scene row refuses entry without sending a tip.
            if (vSceneClass == null)
                return false;
            if (Level < vSceneClass.LevelLimit)
            {
                // The tip shown depends on LevelLimit - 350: LevelLimit 400 gives 50, shown with
                // #{11007}; LevelLimit 300 gives -50, so #{11002} is shown with 300.
                int YShowLvl = vSceneClass.LevelLimit - 350;
                if (YShowLvl > 0)
                    SendServerTips(ServerHelper.GetServerTipsStr("#{11007}", YShowLvl.ToString()));
                else 
                    SendServerTips(ServerHelper.GetServerTipsStr("#{11002}", vSceneClass.LevelLimit.ToString()));
                // Each failed check returns at once, so at most one tip is sent.
                return false;
            }

            if (YuanShenLevel < vSceneClass.YuanShenLevelLimit)
            {
                // A YuanShen level below the limit blocks entry only when m_nCombatPower is also
                // below PowerLimit; meeting either one is enough.
                if (m_nCombatPower < vSceneClass.PowerLimit)
                {
                    SendServerTips(ServerHelper.GetServerTipsStr("#{650001}", vSceneClass.YuanShenLevelLimit.ToString(),vSceneClass.PowerLimitShow));
                    return false;
                }
            }

            return true;
        }

        public int GetShouHuId()
        {
            // Reads the item equipped at the component given by TEN_TIMES_PRATISE_COUNT and
            // returns -1 when that slot is empty.
            var vItem = GetItemBag().GetEquipedByComponent(TEN_TIMES_PRATISE_COUNT);
            if (vItem != null) return vItem.ItemId;
            return -1;
        }

        public int GetRealVipLvl()
        {
            // Returns the stored VIP level regardless of VIP time or flags; GetVipLvl below is the
            // time-gated version.
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetVIPLvl();
        }
      
        public int GetVipLvl()
        {
            // Server time is divided by 1000 before comparing with the stored VIP time, e.g.
            // server time 1000500 gives 1000, so a VIP time of 1000 still counts; the
            // MMF_VIPForEveryFreeTime flag also passes.
            if (GetVipTime() >= ServerHelper.GetServerTime() / 1000 || GetMissionMF(EMissionFlagId.MMF_VIPForEveryFreeTime))
            {
                var Lvl = m_UserData.m_DBFullUserData.m_UserBinaryData.GetVIPLvl();
                return Lvl;
            }
            else
            {
                // Once VIP time has passed without the flag, the effective level is 0 while the
                // stored level stays as it was.
                return 0;
            }
        }

        public long GetVipTime()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetVipTime();
        }

        public int GetVipExp()
        {
            // Stored exp is kept multiplied by 100 and divided here with integer division, e.g. a
            // stored 250 reads as 2; GetRealVipExp returns the raw 250.
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetVipExp()/100;
        }

        public int GetRealVipExp()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetVipExp();
        }

        public int GetWeatherState()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.WeatherMgrState;
        }
        
        public SMDVIPInfo GetVipInfo()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetVipInfo();
        }

        public void SetVipLvl(int nLvl)
        {
            // A positive level with no Tab_VIPPower row is rejected silently; levels of 0 or less
            // skip the table check.
            if (nLvl > 0 && DataInstance<Tab_VIPPower>.Instance.GetDataById(nLvl) == null)
                return;
            // The old level is the effective one from GetVipLvl, so a user whose VIP time has run
            // out counts as level 0 here.
            int nOldLevel = GetVipLvl();
            if (nOldLevel != nLvl)
            {
                // The guild is told only when the level differs and the user is in a guild; the
                // task carries an empty name and nMenPai of -1 besides the new VIP level.
                if (GetGuildId() > 0)
                {
                    var vNewTask = new ChangeGuildMemberInfoTask
                    {
                        lGuildGuid = GetGuildId(),
                        lUserGuid = GetGuid().m_lGuid,
                        strName = "",
                        nMenPai = -1,
                        nVipLevel = nLvl
                    };
                    vNewTask.Commit();
                }
            }

            // These two run with old and new levels before the stored level is written, and they
            // run even when the level is unchanged.
            GetVipSignReward(nOldLevel, nLvl);
            ClearChatTimer(nOldLevel, nLvl);

            m_UserData.m_DBFullUserData.m_UserBinaryData.SetVipLvl(nLvl);

            // The shop is notified after the new level is stored.
            ShopOperator.OnUserVipLvlChange(this, nOldLevel, nLvl);
            // Runs on every call with a level of 1 or more, including repeats of the same level.
            if (nLvl >= 1)
            {
                OpenVipPush();
                GetExpGlobe(2);
            }

            RefreshHunJiangShangZhenState();
          
            UpdateVipHaoliMission(EVipHaoliTaskType.EVHTT_VipLevel, nLvl);
            FinishVipHaoliTask(1, 0);
        }

        public void SetVipExp(int nExp)
        {
            // Stores nExp multiplied by 100, matching the division in GetVipExp, so SetVipExp(2)
            // stores 200 and reads back as 2; CalculateVipLvl then runs on the new value.
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetVipExp(nExp * 100);
            CalculateVipLvl();
        }

        public void SetVipTime(long Time)
        {
            // Clears MMF_VIPFreeTrialTime before storing the time; GetVipLvl checks
            // MMF_VIPForEveryFreeTime, which this does not touch.
            SetMissionMF(EMissionFlagId.MMF_VIPFreeTrialTime, false);
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetVipTime(Time);
        }

        public void AddVipExp(int nExp)
        {
            // Adds nExp as given, without the multiplication by 100 that SetVipExp applies; the
            // level is recalculated only for a positive nExp.
            m_UserData.m_DBFullUserData.m_UserBinaryData.AddVipExp(nExp);
            if (nExp>0)
            {
                CalculateVipLvl();
            }           
          
        }
        
        public void SetCombatPower(long value)
        {
            // Stores combat power in the binary data; CheckChangeSceneCondition reads the
            // m_nCombatPower field instead.
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetCombatPower(value);
        }
        
        public void SetTotalRechargeMoney(int value)
        {
            // SetBlackCardRechargeFlag runs before the new total is stored.
            SetBlackCardRechargeFlag();
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetTotalRechargeMoney(value);
        }
        public int GetTotalRechargeMoney()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetTotalRechargeMoney();
        }
        
        public void SetVIPInvestStartTime(int nTime)
        {
            // The VIP invest start time, tags, type, remaining days and refresh type are
            // independent pass-throughs.
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetVIPInvestStartTime(nTime);
        }

        public int GetVIPInvestStartTime()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetVIPInvestStartTime();
        }
        
        public void SetVIPInvestTags(int nValue)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetVIPInvestTags(nValue);
        }
        
        public int GetVIPInvestTags()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetVIPInvestTags();
        }
        
        public void SetVIPInvestType(int nType)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetVIPInvestType(nType);
        }
        
        public int GetVIPInvestType()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetVIPInvestType();
        }
        
        public void SetResidueInvestDays(int nDays)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetResidueInvestDays(nDays);
        }
        
        public int GetResidueInvestDays()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetResidueInvestDays();
        }
        
        public void SetVIPInvestRefreshType(int nType)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetVIPInvestRefreshType(nType);
        }
        
        public int GetVIPInvestRefreshType()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetVIPInvestRefreshType();
        }
        
        public int GetNoPushStartTime()
        {
            // The no-push start time, end time and state are stored separately; IsCanPush below
            // reads only the state, not the times.
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetNoPushStartTime();
        }
        
        public void SetNoPushStartTime(int nTime)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetNoPushStartTime(nTime);
        }
        
        public int GetNoPushEndTime()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetNoPushEndTime();
        }
        
        public void SetNoPushEndTime(int nTime)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetNoPushEndTime(nTime);
        }
        
        public bool GetNoPushState()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetNoPushState();
        }
        
        public void SetNoPushState(bool bSet)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetNoPushState(bSet);
        }
        
        public List<int> GetCommonPushTags()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetCommonPushTags();
        }
        
        public void SetCommonPushTags(List<int> vList)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetCommonPushTags(vList);
        }
        
        public bool IsCanPush(EPushID ePush)
        {
            // Push needs all three to hold: an effective VIP level of at least 1, the no-push
            // state off, and the push id present in the common tag list; e.g. a VIP user with tags
            // [1, 3] can receive push id 3 but not id 2.
            if (GetVipLvl() < 1)
            {
                return false;
            }
            else if (GetNoPushState())
            {
                return false;
            }
            else
            {
                var vCommonPushTags = GetCommonPushTags();
                // The enum is compared as its int value against the stored tags.
                if (!vCommonPushTags.Contains((int)ePush))
                {
                    return false;
                }
            }
            
            return true;
        }

        public string Level2Pwd
        {
            // The second-level password, question and answer are stored and returned as given,
            // with no checking at this level.
            get => m_UserData.m_DBFullUserData.m_UserBinaryData.Level2Password;
            set => m_UserData.m_DBFullUserData.m_UserBinaryData.Level2Password = value;
        }

        public int Level2Question
        {
            get => m_UserData.m_DBFullUserData.m_UserBinaryData.Level2Question;
            set => m_UserData.m_DBFullUserData.m_UserBinaryData.Level2Question = value;
        }

        public string Level2Answer
        {
            get => m_UserData.m_DBFullUserData.m_UserBinaryData.Level2Answer;
            set => m_UserData.m_DBFullUserData.m_UserBinaryData.Level2Answer = value;
        }
        public long Level2PwdErrorCD
        {
            // The error cooldown, error count and forced-cancel time are plain pass-throughs.
            get => m_UserData.m_DBFullUserData.m_UserBinaryData.Level2PwdErrorCD;
            set => m_UserData.m_DBFullUserData.m_UserBinaryData.Level2PwdErrorCD = value;
        }

        public int Level2PwdErrorTime
        {
            get => m_UserData.m_DBFullUserData.m_UserBinaryData.Level2PwdErrorTime;
            set => m_UserData.m_DBFullUserData.m_UserBinaryData.Level2PwdErrorTime = value;
        }

        public long Level2PwdForceCancelTime
        {
            get => m_UserData.m_DBFullUserData.m_UserBinaryData.Level2PwdForceCancelTime;
            set => m_UserData.m_DBFullUserData.m_UserBinaryData.Level2PwdForceCancelTime = value;
        }

        public void SetTodayConsumption(long nValue)
        {
            // The message is built before the value is stored but filled and sent after, and it
            // carries nValue as passed rather than a value read back from the binary data.
            GC_TodayConsumption vMsg = new GC_TodayConsumption();
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetTodayConsumption(nValue);
            vMsg.TodayConsumption = nValue;
            GetPlayer().SendMessage(vMsg);
        }
    }
}
