/*
 * Wraps one character's base record, an SMDBaseData held in the inherited m_Data, with typed reads
 * and writes for level, currencies, realm and wing progress, scene position, guild and other
 * state. Each write goes straight to m_Data and then calls MarkImmediateSave, MarkDirty, both, or
 * neither, depending on the member, so which setter a caller picks decides how the change is
 * flagged to the ShmUnit base. CleanUp puts the record back to its reset values and ends with
 * ClearDirty. The Fill methods copy groups of fields into a GC_UserBaseData message.
 * SetLastSceneInfo snapshots the current scene fields into the Last* fields.
 */
using System.Collections;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// The generic argument makes m_Data an SMDBaseData, and every member below reads or assigns
    /// its fields directly rather than keeping separate copies in this class.
    /// </summary>
    public class SHMUserBaseData : ShmUnit<SMDBaseData>
    {
        public SHMUserBaseData()
        {
            // Only allocates the record; the constructor does not call CleanUp. Fields therefore
            // start at SMDBaseData's own defaults rather than at CleanUp's reset values, such as
            // -1 for ids, until CleanUp is called.
            m_Data = new SMDBaseData();
        }
        /// <summary>
        /// Resets the record for reuse. Id-like fields such as MenPai, BianShenId, WingId, GuildId,
        /// MountId, LastSceneClassId, CurTeamShipId and CurStorySceneId go to -1. CuiTiLvl and the
        /// realm and wing small levels go to 1, and the realm and wing big levels go to 0. Fields
        /// not assigned here keep their previous values, including sex, SceneClassId, SceneInstId,
        /// both fly flags, FrozenContribute, CombatPower, DBVersion, OnlineState and
        /// BlackCardTicket.
        /// </summary>
        public void CleanUp()
        {

            m_Data.CharGuid = 0;
            m_Data.Account = "";
            m_Data.Name = "";
            m_Data.Level = 0;
            m_Data.Hp = 0;
            m_Data.Ap = 0;
            m_Data.Exp = 0;
            m_Data.Money = 0;
            m_Data.YuanBao = 0;
            m_Data.BindYuanBao = 0;
            m_Data.Sense = 0;
            m_Data.PvpMoney = 0;
            m_Data.Chivalrous = 0;
            m_Data.BindMoney = 0;
            m_Data.ArenaMoney = 0;
            m_Data.OffLineExp = 0;
            m_Data.BagSizeItemUnlocked = 0;
            m_Data.BagSizeYBUnlocked = 0;
            m_Data.MenPai = -1;
            m_Data.BianShenId = -1;
            m_Data.BianShenLeftTime = 0;
            m_Data.CuiTiLvl = 1;
            m_Data.CuiTiExp = 0;
            m_Data.m_RealmBigLevel = 0;
            m_Data.m_RealmSmallLevel = 1;
            m_Data.m_RealmExp = 0;
            m_Data.WingBigLvl = 0;
            m_Data.WingSmallLvl = 1;
            m_Data.WingExp = 0;
            m_Data.WingId = -1;
            m_Data.TattooLvl = 0;
            m_Data.ScenePosX = 0.0f;
            m_Data.ScenePosY = 0.0f;
            m_Data.ScenePosZ = 0.0f;
            m_Data.SceneAngle = 0.0f;
            m_Data.LastSceneClassId = -1;
            m_Data.LastSceneInstId = -1;
            m_Data.LastScenePosX = 0.0f;
            m_Data.LastScenePosY = 0.0f;
            m_Data.LastScenePosZ = 0.0f;
			m_Data.LastSceneAngle = 0.0f;
            m_Data.GuildId = -1;
            m_Data.SelfZhenFaId = -1;
            // This goes through the setter instead of the field, so resetting CurContribute also
            // triggers a MarkImmediateSave call in the middle of the reset. The ClearDirty call
            // below still runs after it.
            SetGuildCurContribute(0);
            m_Data.VipExp = 0;
            m_Data.MountId = -1;
            m_Data.FuTiValue = 0;
            m_Data.FuTiExp = 0;
            m_Data.FuTiLevel = 0;
            m_Data.AchievementPoint = 0;
            m_Data.CurrentTitle = 0;
            m_Data.CurModelVisualId = -1;
            m_Data.Poses = 0;
            m_Data.PkValue = 0;
            m_Data.LeaderValue = 0;
            m_Data.CurTeamShipId = -1;
            m_Data.CurStorySceneId = -1;
            m_Data.CurActivityNum = 0;

            m_Data.OfflineTime = 0;
            m_Data.MinutesOC = 0;
            m_Data.TimeInterruptOC = 0;
            m_Data.ExpRate = 0f;
            m_Data.ExpRateSecs = 0;
            m_Data.CreateTime = 0;
            m_Data.channel_id = "";
            m_Data.platform_id = "";


            // Runs after every assignment above, including the MarkImmediateSave inside
            // SetGuildCurContribute. Whatever dirty state the base class clears is therefore
            // cleared for the whole batch of reset values at once.
            ClearDirty();
        }

        /// <summary>
        /// Read-only. SetLevel is the writer and calls MarkImmediateSave but not MarkDirty.
        /// </summary>
        public int Level
        {
            get { return m_Data.Level; }
        }

        /// <summary>
        /// Read-only. SetHp writes this field without calling either mark method.
        /// </summary>
        public long Hp
        {
            get { return m_Data.Hp; }
        }

        public int Ap
        {
            get { return m_Data.Ap; }
        }

        public long Exp
        {
            get { return m_Data.Exp; }
        }

        public long Money
        {
            get { return m_Data.Money; }
        }

        public int YuanBao
        {
            get { return m_Data.YuanBao; }
        }
        public int BindYuanBao
        {
            get { return m_Data.BindYuanBao; }
        }
        public int PvpMoney
        {
            get { return m_Data.PvpMoney; }
        }
        public int Chivalrous
        {
            get { return m_Data.Chivalrous; }
        }
        public int ArenaMoney
        {
            get { return m_Data.ArenaMoney; }
        }

        public long BindMoney
        {
            get { return m_Data.BindMoney; }
        }

        public int OffLineExp
        {
            get { return m_Data.OffLineExp; }

        }
        public int BagSizeYBUnlocked
        {
            get { return m_Data.BagSizeYBUnlocked; }
        }
        /// <summary>
        /// Although named for the warehouse, this reads BagSizeItemUnlocked, the same field
        /// SetWarehouseSizeUnlocked writes. No field with a warehouse name is used.
        /// </summary>
        public int WarehouseSizeUnlocked
        {
            get { return m_Data.BagSizeItemUnlocked; }
        }
        public int MenPai
        {
            get { return m_Data.MenPai; }
        }
        public int Sex
        {
            // Reads the lowercase sex field, which SetSex writes with MarkDirty and CleanUp does
            // not reset.
            get { return m_Data.sex; }
        }
        public int BianShenId
        {
            get { return m_Data.BianShenId; }
        }
        public int BianShenLeftTime
        {
            get { return m_Data.BianShenLeftTime; }
        }
        public int Sense
        {
            get { return m_Data.Sense; }
        }
        public int CuiTiLvl
        {
            get { return m_Data.CuiTiLvl; }
        }

        public int CuiTiExp
        {
            get { return m_Data.CuiTiExp; }
        }

        public string UserName
        {
            get { return m_Data.Name; }
        }

        public int CurContribution
        {
            // Returns the same field as GetGuildCurContribute. Both reset to 0 in CleanUp through
            // SetGuildCurContribute.
            get { return m_Data.CurContribute; }
        }
        
        public long CombatPower
        {
            get { return m_Data.CombatPower; }
        }
        /// <summary>
        /// 当前场景门类
        /// </summary>
        public int SceneClassId
        {
            get { return m_Data.SceneClassId; }
            // Flags MarkDirty. SetLastSceneInfo copies this value into LastSceneClassId, so on a
            // scene change call SetLastSceneInfo before assigning the new id. Otherwise the
            // current and last ids end up equal.
            set { m_Data.SceneClassId = value; MarkDirty(); }
        }

        /// <summary>
        /// 当前场景实例
        /// </summary>
        public int SceneInstId
        {
            get { return m_Data.SceneInstId; }
            // Same ordering applies as for SceneClassId: snapshot with SetLastSceneInfo first,
            // then assign the new instance id.
            set { m_Data.SceneInstId = value; MarkDirty(); }
        }

        /// <summary>
        /// 上一个场景门类
        /// </summary>
        public int LastSceneClassId
        {
            get { return m_Data.LastSceneClassId; }
            // The setter flags MarkDirty and lets callers override the value that SetLastSceneInfo
            // copied. CleanUp resets it to -1.
            set { m_Data.LastSceneClassId = value; MarkDirty(); }
        }

        /// <summary>
        /// 上一个场景实例
        /// </summary>
        public int LastSceneInstId
        {
            get { return m_Data.LastSceneInstId; }
            set { m_Data.LastSceneInstId = value; MarkDirty(); }
        }

        /// <summary>
        /// 上一个场景的坐标
        /// </summary>
        public float LastScenePosX
        {
            // No setter here. SetLastSceneInfo copies ScenePosX into this field, and CleanUp
            // zeroes it.
            get { return m_Data.LastScenePosX; }
        }

        /// <summary>
        /// 上一个场景的坐标
        /// </summary>
        public float LastScenePosY
        {
            get { return m_Data.LastScenePosY; }
        }

        /// <summary>
        /// 上一个场景的坐标
        /// </summary>
        public float LastScenePosZ
        {
            get { return m_Data.LastScenePosZ; }
        }

        /// <summary>
        /// 公会Id
        /// </summary>
        public long GuildId
        {
            // Stored as a long, and CleanUp resets it to -1. GetGuildId returns the same field,
            // and SetGuildId writes it with MarkImmediateSave.
            get { return m_Data.GuildId; }
        }

        /// <summary>
        /// 是否飞行
        /// </summary>
        public bool IsFlyState
        {
            get { return m_Data.IsFlyState; }
            // SetLastSceneInfo copies this flag into IsFlyStateLastScene. CleanUp does not reset
            // either flag.
            set { m_Data.IsFlyState = value; MarkDirty(); }
        }

        /// <summary>
        /// 上一个场景是否飞行
        /// </summary>
        public bool IsFlyStateLastScene
        {
            get { return m_Data.IsFlyStateLastScene; }
            set { m_Data.IsFlyStateLastScene = value; MarkDirty(); }
        }

        /// <summary>
        /// 天赋阶位等级
        /// </summary>
        public int TattooLevel
        {
            get { return m_Data.TattooLvl; }
        }

        public int VipExp
        {
            get { return m_Data.VipExp; }
            // Unlike most setters in this class, this one calls both MarkImmediateSave and
            // MarkDirty.
            set { m_Data.VipExp = value; MarkImmediateSave(); MarkDirty(); }
        }

        public int MountId
        {
            get { return m_Data.MountId; }
            set { m_Data.MountId = value; MarkDirty(); }
        }

        /// <summary>
        /// 当前角色姿态的Id
        /// </summary>
        public int CurModelVisualId
        {
            get { return m_Data.CurModelVisualId; }
            set { m_Data.CurModelVisualId = value; MarkDirty(); }
        }

        /// <summary>
        /// Calls MarkImmediateSave only. The currency, realm, wing, CuiTi, name and guild setters
        /// below follow the same pattern.
        /// </summary>
        public void SetLevel(int nLevel)
        {
            m_Data.Level = nLevel;
            MarkImmediateSave();
        }

        /// <summary>
        /// 当前指定阵法Id
        /// </summary>
        public int SelfZhenFaId
        {
            get { return m_Data.SelfZhenFaId; }
            set { m_Data.SelfZhenFaId = value; MarkDirty(); }
        }

        public long Poses
        {
            get { return m_Data.Poses; }
            set { m_Data.Poses = value; MarkDirty(); }
        }

        /// <summary>
        /// 当前剧情Id
        /// </summary>
        public int CurStorySceneId
        {
            get { return m_Data.CurStorySceneId; }
            set { m_Data.CurStorySceneId = value; MarkDirty(); }
        }

        public int CurActivityNum
        {
            // Read-only. SetActivityNum is the writer and calls MarkImmediateSave.
            get { return m_Data.CurActivityNum; }
        }

        //离线时间
        public long OfflineTime
        {
            get { return m_Data.OfflineTime; }
            // Unlike the Level-style setters, the offline and on-hook time properties below flag
            // changes through MarkDirty only.
            set { m_Data.OfflineTime = value; MarkDirty(); }
        }

        //时间中断的挂机时间,（页面在运维、被T、断线都可能中断）
        public long TimeInterruptOC
        {
            get { return m_Data.TimeInterruptOC; }
            set { m_Data.TimeInterruptOC = value; MarkDirty(); }
        }

        //在线的挂机分钟
        public int MinutesOC
        {
            get { return m_Data.MinutesOC; }
            set { m_Data.MinutesOC = value; MarkDirty(); }
        }

        //经验倍率
        public float ExpRate
        {
            get { return m_Data.ExpRate; }
            set { m_Data.ExpRate = value; MarkDirty(); }
        }

        //倍率持续时间
        public int ExpRateSecs
        {
            get { return m_Data.ExpRateSecs; }
            set { m_Data.ExpRateSecs = value; MarkDirty(); }
        }

        public long CreateTime
        {
            get { return m_Data.CreateTime; }
            set { m_Data.CreateTime = value; MarkDirty(); }
        }

        public string channel_id
        {
            get { return m_Data.channel_id; }
            set { m_Data.channel_id = value; MarkDirty(); }
        }

        public string platform_id
        {
            get { return m_Data.platform_id; }
            set { m_Data.platform_id = value; MarkDirty(); }
        }

        public void SetActivityNum(int nValue)
        {
            m_Data.CurActivityNum = nValue;
            MarkImmediateSave();
        }

        /// <summary>
        /// Sets TattooLvl only when the argument equals some row's AdvancedLimit in the
        /// Tab_GodWordBase table. For example, with rows whose limits are 3 and 6, passing 6 stores
        /// 6 and saves, while passing 4 changes nothing and calls no mark method.
        /// </summary>
        public void SetTattooLevel(int nRealmBigLvl)
        {
            Dictionary<int, Tab_GodWordBase> WordList = DataInstance<Tab_GodWordBase>.Instance.GetData();
            // The boxed Dictionary enumerator implements IDictionaryEnumerator, so this cast
            // succeeds and Value yields each table row in turn.
            IDictionaryEnumerator m_ye = (IDictionaryEnumerator)WordList.GetEnumerator();
            while (m_ye.MoveNext())
            {
                Tab_GodWordBase _WordBase = m_ye.Value as Tab_GodWordBase;
                if (nRealmBigLvl == _WordBase.AdvancedLimit)
                {
                    // AdvancedLimit equals the argument at this point, so the stored value is the
                    // argument itself. The return stops at the first matching row, and duplicate
                    // limits make no difference.
                    m_Data.TattooLvl = _WordBase.AdvancedLimit;
                    MarkImmediateSave();
                    return;
                }
            }
        }

        public void SetMoney(long nMoney)
        {
            m_Data.Money = nMoney;
            MarkImmediateSave();
        }

        public void SetChivalrous(int nMoney)
        {
            m_Data.Chivalrous = nMoney;
            MarkImmediateSave();
        }

        public void SetPvpMoney(int nMoney)
        {
            m_Data.PvpMoney = nMoney;
            MarkImmediateSave();
        }
        public void SetYuanBao(int nYuanBao)
        {
            m_Data.YuanBao = nYuanBao;
            MarkImmediateSave();
        }
        public void SetBindYuanBao(int nBindYuanBao)
        {
            m_Data.BindYuanBao = nBindYuanBao;
            MarkImmediateSave();
        }
        /// <summary>
        /// 竞技场币
        /// </summary>
        /// <param name="nArena"></param>
        public void SetArenaMoney(int nArena)
        {
            m_Data.ArenaMoney = nArena;
            MarkImmediateSave();
        }
        public void SetBindMoney(long nBindMoney)
        {
            m_Data.BindMoney = nBindMoney;
            MarkImmediateSave();
        }
        /// <summary>
        /// 灵力
        /// </summary>
        /// <param name="nSense"></param>
        public void SetSense(int nSense)
        {
            m_Data.Sense = nSense;
            MarkImmediateSave();
        }
        public void SetExp(long nExp)
        {
            // SetExp, SetHp, SetAp and SetOffLineExp write their field without calling MarkDirty
            // or MarkImmediateSave, unlike the currency setters above.
            m_Data.Exp = nExp;
        }

        /// <summary>
        /// 设置当前血
        /// </summary>
        /// <param name="nHp"></param>
        public void SetHp(long nHp)
        {
            m_Data.Hp = nHp;
        }

        public void SetAp(int nAp)
        {
            m_Data.Ap = nAp;
        }

        public void SetOffLineExp(int nExp)
        {
            m_Data.OffLineExp = nExp;
        }
        public void SetBagSizeYBUnlocked(int nCount)
        {
            m_Data.BagSizeYBUnlocked = nCount;
            // The bag and warehouse unlock counts, MenPai, sex and combat power flag changes with
            // MarkDirty only.
            MarkDirty();
        }
        public void SetWarehouseSizeUnlocked(int nCount)
        {
            m_Data.BagSizeItemUnlocked = nCount;
            MarkDirty();
        }

        public void SetMenPai(int nMenPai)
        {
            m_Data.MenPai = nMenPai;
            MarkDirty();
        }
        public void SetSex(int nSex)
        {
            m_Data.sex = nSex;
            MarkDirty();
        }
        public void SetCombatPower(long nCombatPower)
        {
            m_Data.CombatPower = nCombatPower;
            MarkDirty();
        }
        #region 转发给客户端
        public void FillRealmData(GC_UserBaseData vMsg)
        {
            // Copies the realm big level, small level and experience as raw ints into the outgoing
            // message. Other message fields are left untouched.
            vMsg.m_RealmBigLevel = m_Data.m_RealmBigLevel;
            vMsg.m_RealmSmallLevel = m_Data.m_RealmSmallLevel;
            vMsg.m_RealmExp = m_Data.m_RealmExp;
        }

        /// <summary>
        /// 翅膀等级
        /// </summary>
        /// <param name="vMsg"></param>
        public void FillWingData(GC_UserBaseData vMsg)
        {
            // Copies all four wing fields, including the appearance id WingId, into the message
            // without converting to the wing enums.
            vMsg.WingBigLvl = m_Data.WingBigLvl;
            vMsg.WingSmallLvl = m_Data.WingSmallLvl;
            vMsg.WingExp = m_Data.WingExp;
            vMsg.WingId = m_Data.WingId;
        }
        #endregion
        #region 玩家道具相关操作
        /// <summary>
        /// 设置变身Id
        /// </summary>
        /// <param name="nId"></param>
        public void SetBianShenId(int nId)
        {
            // No mark call, as with SetBianShenLeftTime below, so these changes are not flagged by
            // this class.
            m_Data.BianShenId = nId;
        }

        public void SetBianShenLeftTime(int nSecond)
        {
            m_Data.BianShenLeftTime = nSecond;
        }
        #endregion

        #region 等阶

        #region 观境修真等级调整方法
        /// <summary>
        /// 增加经验
        /// </summary>
        /// <param name="detaExp"></param>
        public void Realm_AddExp(int detaExp)
        {
            // Adds the delta to the stored total; for example, 100 plus 25 gives 125, and a
            // negative delta lowers it. No clamping happens here, and neither the big nor the
            // small level changes.
            m_Data.m_RealmExp += detaExp;
            MarkImmediateSave();
        }

        /// <summary>
        /// 得到大境界
        /// </summary>
        /// <returns></returns>
        public eBigLevel Realm_GetBigLevel()
        {
            // A plain cast: a stored int with no matching eBigLevel member still casts without
            // error and reaches callers as an unnamed enum value.
            return (eBigLevel)m_Data.m_RealmBigLevel;
        }

        // <summary>
        /// 设置大境界
        /// </summary>
        /// <returns></returns>
        public void Realm_SetBigLevel(int level)
        {
            // Takes a raw int rather than eBigLevel, so no range check applies; CleanUp's reset
            // value is 0.
            m_Data.m_RealmBigLevel = level;
            MarkImmediateSave();
        }

        /// <summary>
        /// 得到小境界
        /// </summary>
        /// <returns></returns>
        public eSmallLevel Realm_GetSmallLevel()
        {
            return (eSmallLevel)m_Data.m_RealmSmallLevel;
        }

        // <summary>
        /// 设置小境界
        /// </summary>
        /// <returns></returns>
        public void Realm_SetSmallLevel(int level)
        {
            // CleanUp resets the small level to 1, not 0, so 1 is the lowest value the reset path
            // produces.
            m_Data.m_RealmSmallLevel = level;
            MarkImmediateSave();
        }

        // 得到境界等级
        public int Realm_GetLvl()
        {
            // Returns only the big level, as the same raw int that Realm_GetBigLevel casts; the
            // small level is not combined into it.
            return m_Data.m_RealmBigLevel;
            
        }
        
        // 得到境界经验
        public int Realm_GetExp()
        {
            return m_Data.m_RealmExp;
        }
        #endregion
        
        /// <summary>
        /// 设置淬体等级
        /// </summary>
        /// <param name="nLvl"></param>
        public void SetCuiTiLvl(int nLvl)
        {
            // CleanUp resets this level to 1 and CuiTiExp to 0; both setters call
            // MarkImmediateSave.
            m_Data.CuiTiLvl = nLvl;
            MarkImmediateSave();
        }

        public void SetCuiTiExp(int nExp)
        {
            m_Data.CuiTiExp = nExp;
            MarkImmediateSave();
        }
        #endregion

        public void SetUserName(string strName)
        {
            m_Data.Name = strName;
            MarkImmediateSave();
        }

        public void SetUserAccount(string account)
        {
            m_Data.Account = account;
            // Flags MarkDirty only, unlike SetUserName, which calls MarkImmediateSave.
            MarkDirty();
        }

        /// <summary>
        /// 设置玩家角色GUID
        /// </summary>
        /// <param name="charGuid"></param>
        public void setCharGuid(long charGuid)
        {
            // Flags MarkDirty; CleanUp resets the GUID to 0.
            m_Data.CharGuid = charGuid;
            MarkDirty();
        }

        /// <summary>
        /// 获取玩家角色GUID
        /// </summary>
        /// <returns></returns>
        public long GetCharGuid()
        {
            return m_Data.CharGuid;
        }

        #region 法宝相见
        #region 翅膀等级调整方法
        /// <summary>
        /// 得到大等级
        /// </summary>
        /// <returns></returns>
        public eWingBigLevel Wing_GetBigLevel()
        {
            // Casts the stored int, so values without an eWingBigLevel member come back as unnamed
            // enum values.
            return (eWingBigLevel)m_Data.WingBigLvl;
        }

        /// <summary>
        /// 得到小等级
        /// </summary>
        /// <returns></returns>
        public eWingSmallLevel Wing_GetSmallLevel()
        {
            return (eWingSmallLevel)m_Data.WingSmallLvl;
        }

        // <summary>
        /// 设置大等级
        /// </summary>
        /// <returns></returns>
        public void Wing_SetBigLevel(eWingBigLevel level)
        {
            // Stores the enum as its underlying int, which Wing_GetBigLevel casts back.
            // Wing_SetSmallLevel does the same for the small level.
            m_Data.WingBigLvl = (int)level;
            MarkImmediateSave();
        }

        // <summary>
        /// 设置小等级
        /// </summary>
        /// <returns></returns>
        public void Wing_SetSmallLevel(eWingSmallLevel level)
        {
            m_Data.WingSmallLvl = (int)level;
            MarkImmediateSave();
        }

        // 得到经验
        public int Wing_GetExp()
        {
            return m_Data.WingExp;
        }

        /// <summary>
        /// 增加经验
        /// </summary>
        /// <param name="detaExp"></param>
        public void Wing_AddExp(int detaExp)
        {
            // Adds the delta to WingExp without clamping and without changing either wing level.
            // For example, 40 plus 15 gives 55.
            m_Data.WingExp += detaExp;
            MarkImmediateSave();
        }

        // 获得外形Id
        public int Wing_GetWingId()
        {
            return m_Data.WingId;
        }

        // 设置外形Id
        public void Wing_SetWingId(int wingId)
        {
            // Changes only the appearance id. Levels and experience are untouched, and CleanUp
            // uses -1 for this id.
            m_Data.WingId = wingId;
            MarkImmediateSave();
        }
        #endregion
        #endregion
        #region 设置场景中的位置

        public void SetScenePos(float fPosX, float fPosY, float fPosZ, float fAngle)
        {
            // No mark call here, and the ScenePosX/Y/Z and SceneAngle properties below do not mark
            // either. SetLastSceneInfo, which calls MarkDirty, is the member in this region that
            // flags position data.
            m_Data.ScenePosX = fPosX;
            m_Data.ScenePosY = fPosY;
            m_Data.ScenePosZ = fPosZ;
            m_Data.SceneAngle = fAngle;
        }

        /// <summary>
        /// 将当前位置保存为上一个位置
        /// </summary>
        public void SetLastSceneInfo()
        {
            // Copies every current scene field into the Last* fields in one step. This must run
            // before the new scene id, instance or position is written, or the snapshot holds the
            // new values.
            m_Data.LastScenePosX = m_Data.ScenePosX;
            m_Data.LastScenePosY = m_Data.ScenePosY;
            m_Data.LastScenePosZ = m_Data.ScenePosZ;
            m_Data.LastSceneClassId = m_Data.SceneClassId;
            m_Data.LastSceneInstId = m_Data.SceneInstId;
            m_Data.IsFlyStateLastScene = m_Data.IsFlyState;
            m_Data.LastSceneAngle = m_Data.SceneAngle;
            MarkDirty();
        }

        /// <summary>
        /// These five position properties assign without calling any mark method.
        /// </summary>
        public float ScenePosX { get { return m_Data.ScenePosX; } set { m_Data.ScenePosX = value; } }
        public float ScenePosZ { get { return m_Data.ScenePosZ; } set { m_Data.ScenePosZ = value; } }
        public float ScenePosY { get { return m_Data.ScenePosY; } set { m_Data.ScenePosY = value; } }
        public float SceneAngle { get { return m_Data.SceneAngle; } set { m_Data.SceneAngle = value; } }
        public float LastSceneAngle { get { return m_Data.LastSceneAngle; } set { m_Data.LastSceneAngle = value; } }
        #endregion

        #region Guild数据
        public long GetGuildId()
        {
            return m_Data.GuildId;
        }
        public void SetGuildId(long GuildId)
        {
            m_Data.GuildId = GuildId;
            // Calls MarkImmediateSave. FillGuildBaseData reads this field along with both
            // contribution values.
            MarkImmediateSave();
        }
        #region 公会贡献度
        /// <summary>
        /// 获取当前公会贡献
        /// </summary>
        /// <returns></returns>
        public int GetGuildCurContribute()
        {
            return m_Data.CurContribute;
        }
        /// <summary>
        /// 设置当前公会贡献
        /// </summary>
        /// <param name="Contribution"></param>
        public void SetGuildCurContribute(int Contribution)
        {
            m_Data.CurContribute = Contribution;
            // Called by CleanUp with 0, which is why a reset also triggers MarkImmediateSave.
            MarkImmediateSave();
        }
        /// <summary>
        /// 获取冷冻期贡献
        /// </summary>
        /// <returns></returns>
        public int GetGuildFrozenContribute()
        {
            return m_Data.FrozenContribute;
        }

        public void SetGuildFrozenContribute(int FrozenContribute)
        {
            // Not touched by CleanUp, so a frozen contribution survives a reset, unlike
            // CurContribute.
            m_Data.FrozenContribute = FrozenContribute;
            MarkImmediateSave();
        }
        #endregion

        public void FillGuildBaseData(GC_UserBaseData vMsg)
        {
            // Copies the guild id and both contribution values as stored, with -1 meaning a guild
            // id left at CleanUp's reset value.
            vMsg.GuildId = m_Data.GuildId;
            vMsg.CurContribute = m_Data.CurContribute;
            vMsg.FrozenContribute = m_Data.FrozenContribute;
        }
        #endregion

        #region***** 成就相关数据 *****
        public int AchievementPoint
        {
            get { return m_Data.AchievementPoint; }
            set
            {
                m_Data.AchievementPoint = value;
                // Flags MarkDirty; CleanUp resets both the points and CurrentTitle to 0.
                MarkDirty();
            }
        }

        public int CurrentTitle
        {
            get { return m_Data.CurrentTitle; }
            set
            {
                m_Data.CurrentTitle = value;
                MarkDirty();
            }
        }
        #endregion
        public void FillZhenFaId(GC_UserBaseData vMsg)
        {
            // Reads through the SelfZhenFaId property, which returns the same field; CleanUp
            // resets it to -1.
            vMsg.SelfZhenFaId = SelfZhenFaId;
        }

        public void FillZhuHunPartData(GC_UserBaseData vMsg)
        {
        }

        /// <summary>
        /// PK值
        /// </summary>
        public int PkValue
        {
            get { return m_Data.PkValue; }
            // Flags MarkDirty; CleanUp resets it to 0.
            set { m_Data.PkValue = value; MarkDirty(); }
        }
        public int TeamMoney
        {
            // Backed by LeaderValue. SetTeamMoney writes that field with MarkImmediateSave, and
            // CleanUp resets it to 0.
            get { return m_Data.LeaderValue; }
        }
        public void SetTeamMoney(int nTeamMoney)
        {
            m_Data.LeaderValue = nTeamMoney;
            MarkImmediateSave();
        }
        /// <summary>
        /// 当前组队飞船
        /// </summary>
        public int CurTeamShipId
        {
            get { return m_Data.CurTeamShipId; }
            // Assigns without marking, unlike most other id setters in this class; CleanUp resets
            // it to -1.
            set { m_Data.CurTeamShipId = value; }
        }
        /// <summary>
        /// 数据库操作版本号
        /// </summary>
        public long DBVersion
        {
            get 
            {   
                return m_Data.DBVersion;
            }
            set 
            {
                // Assigns without marking, and CleanUp does not reset it.
                m_Data.DBVersion = value;
            }
        }
        /// <summary>
        /// 玩家在线状态 0 在线 1 离线
        /// </summary>
        public int OnlineState
        {
            get
            {
                return m_Data.OnlineState;
            }
            set
            {
                // Assigns without marking and survives CleanUp, so its value persists across a
                // reset.
                m_Data.OnlineState = value;
            }
        }

        /// <summary>
        /// 设置黑卡抽奖卷数量
        /// </summary>
        public int BlackCardTicketNum
        {
            // Write-only: this class has no getter for the ticket count, and CleanUp does not
            // reset it.
            set { m_Data.BlackCardTicket = value; MarkDirty(); }
        }
    }
}
