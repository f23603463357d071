/*
 * Builds and advances a player character's server-side state. CreateChar fills a fresh record from
 * the occupation, role base and born scene tables, then saves it. GainExp scales incoming exp with
 * GetExpAddRate and sends it either to stored exp (level seal or top level) or to LevelUp, which
 * walks Tab_LevelExp rows keyed 10000 + level. The BianShen methods swap attributes and skill sets
 * in, and restore them from the occupation tables when the transform ends. OnDie settles movement,
 * PK penalties, killer notices and logging, and the impact methods save active buffs to a stored
 * list and replay them on login.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using CoreLib;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        /// <summary>
        /// Initialises a new character in place and persists it. Order matters: CleanUp wipes prior
        /// state first, and MenPai and sex are set before the occupation lookups that read MenPai.
        /// CalcActualProperty runs after InitBaseProperty so that SetHp gets the computed HpMax. A
        /// missing occupation or role base row skips position, base property and model setup, but
        /// the remaining steps and SaveAll still run.
        /// </summary>
        public void CreateChar(long charguid, string strName, int nMenPai, int nSex, string account, int rebateRmb, SMDKneadFaceFinalData nKneadfaceFinalData)
        {
            CleanUp();
            SetMissionMD(EMissionDataId.MDI_OldServerFinishNovice, 1);
            SetMenPai(nMenPai);
            SetSex(nSex);

            // The name stays empty when the occupation row is missing; here it only feeds the MTA
            // event.
            string strMenPai = "";
            Tab_OccupationBase menpeiBase = DataInstance<Tab_OccupationBase>.Instance.GetDataById(nMenPai);
            if (menpeiBase != null)
            {
                strMenPai = menpeiBase.MenPaiName;
            }
            MTAManager.Mta_GamePlayerVocationEvent(this, nMenPai, strMenPai);

            m_UserData.m_DBFullUserData.m_UserBaseData.SetUserName(strName);
            m_UserData.m_DBFullUserData.m_UserBaseData.SetUserAccount(account);
            // The guid goes into the base data here and onto m_guid below.
            m_UserData.m_DBFullUserData.m_UserBaseData.setCharGuid(charguid);
            m_UserData.m_DBFullUserData.m_BytesData.BornedCardsData();
            // New characters start in the configured born scene with instance id 0.
            m_UserData.m_DBFullUserData.m_UserBaseData.SceneClassId = ServerConfig.Instance.BornSceneId;
            m_UserData.m_DBFullUserData.m_UserBaseData.SceneInstId = 0;
            m_UserData.m_DBFullUserData.m_UserBinaryData.SaveKneadFaceFinalData(nKneadfaceFinalData, this);
            Tab_SceneClass sceneTable = DataInstance<Tab_SceneClass>.Instance.GetDataById(ServerConfig.Instance.BornSceneId);

            Tab_OccupationBase nmenpaiTable = DataInstance<Tab_OccupationBase>.Instance.GetDataById(MenPai);

            m_guid.m_lGuid = charguid;
            if (nmenpaiTable != null)
            {
                Tab_RoleBaseAttr nTableRoleBase = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(nmenpaiTable.RoleBaseId);
                if (nTableRoleBase != null)
                {
                    // Random spawn spread: Range(-30000, 30000) divided by 10000 gives an offset
                    // of about ±3 units per axis. For example, a roll of 12500 puts the character
                    // 1.25 units from the scene entry.
                    float distanceX = RandomHelper.Instance.Range(-30000, 30000) / 10000f;
                    float distanceZ = RandomHelper.Instance.Range(-30000, 30000) / 10000f;
                    // Height is left at 0; SetScenePos takes x, z, then height, then direction.
                    Vector3 newpos = new Vector3(sceneTable.Entry_x + distanceX, 0f, sceneTable.Entry_z + distanceZ);
                    SetScenePos(newpos.x, newpos.z, 0, sceneTable.Entry_Rotation);
                    SetFaceDir(sceneTable.Entry_Rotation);

                    InitBaseProperty(nTableRoleBase.Id, nTableRoleBase.AttackType);
                    m_ApMax = nTableRoleBase.MaxAP;
                    ModelId = nmenpaiTable.DefaultModel;
                    CurWeaponModelId = nmenpaiTable.DefaultWeapon;
                }
            }
            // Derived attributes are computed from the base property set above, and HP is then
            // filled to the resulting maximum.
            CalcActualProperty();
            SetHp(ActualProperty.HpMax);

            // Looks up the same occupation row again, this time to set DataId and learn each
            // configured skill, skipping -1 slots that mark empty entries. CurWeaponModelId is
            // assigned again here, so it holds the default weapon even when the role base row was
            // missing.
            Tab_OccupationBase nTableOccupationBase = DataInstance<Tab_OccupationBase>.Instance.GetDataById(MenPai);
            if (nTableOccupationBase != null)
            {
                DataId = nTableOccupationBase.RoleBaseId;
                for (int i = 0; i < nTableOccupationBase.SkillList.Count; ++i)
                {
                    if (-1 == nTableOccupationBase.SkillList[i])
                    {
                        continue;
                    }

                    LearnSkill(nTableOccupationBase.SkillList[i]);
                }
                CurWeaponModelId = nTableOccupationBase.DefaultWeapon;
            }
            // Starting values are level 1, no camp and a 1000-tick second timer, with the save and
            // logout timestamps set to the current server time.
            __SetLevel(1);
            m_nCampId = CampIdEnum.NoCamp;
            m_TimerSecond.BeginTimer(1000L, NowTime);
            SetCuiTiLvl(1);
            SetTattoolLevel(1);
            InitFly(false, default(Vector3));
            m_LastSaveDBTime = ServerHelper.GetServerTime();
            LastLogoutTime = ServerHelper.GetServerTime();
            CheckUnLockWingOnWingLvlUp();

            //老玩法标志
            SetMissionMF(EMissionFlagId.NoviceNewPlayer, true);

            // A positive rebate credits rebateRmb × 13 white rmb from the activity source, so 10
            // gives 130. It also records the amount and starts RebateRmbDays at 1. Zero or
            // negative rebates change nothing.
            if (rebateRmb > 0)
            {
                AddMoney(MONEYTYPE.MONEY_white_rmb, rebateRmb * 13, EMoneySource.FROM_Activity, false, true);
                RebateRmbDays = 1;
                RebateRmb = rebateRmb;
            }

            // DBVersion is reset to 0 before SaveAll writes the whole record.
            DBVersion = 0;

            SaveAll();
        }

        /// <summary>
        /// Queues running-monster spawn ticks for the current scene. Entry i gets NowTime + gap ×
        /// (i + 1), so a gap of 2000 with a count of 3 gives now+2000, now+4000 and now+6000.
        /// Robots, scenes without a table row and non-positive counts queue nothing. Each iteration
        /// rechecks that the scene exists and has fewer than 50 running monsters.
        /// </summary>
        public void CreateRunningRobotTask()
        {
            if (IsRobot())
            {
                return;
            }

            var sceneTable = DataInstance<Tab_SceneClass>.Instance.GetDataById(CurSceneClassId);
            if (sceneTable == null || sceneTable.CreateRunningMonsterNum <= 0)
            {
                return;
            }

            for (int i = 0; i < sceneTable.CreateRunningMonsterNum; ++i)
            {
                var scene = GetScene();
                if (scene != null && scene.RunningMonsterCount < 50)
                {
                    var createTick = sceneTable.CreateRunningMonsterGap * (i + 1);
                    scene.m_lstCreateRunningMTicks.Add(NowTime + createTick);
                }
            }
        }

        /// <summary>
        /// The target comes from the AI component.
        /// </summary>
        public override int GetTargetId()
        {
            return m_AI.GetTargetId();
        }

        /// <summary>
        /// After the base handling, tells the owning client about the new buff, but only when the
        /// impact table asks for notices and the impact is not fading out.
        /// </summary>
        public override void OnAddImpact(ImpactLogic impact)
        {
            base.OnAddImpact(impact);

            Tab_Impact impactTable = impact.ImpactData;
            if (impactTable == null)
                return;

            if (impactTable.IsNeedNoticeClient && !impact.FadeOut)
            {
                var player = GetPlayer();
                if (player != null)
                {
                    GC_Buff_Add impactPack = new GC_Buff_Add();
                    impactPack.ImpactId = impactTable.ImpactID;
                    impactPack.StartTime = NowTime;
                    // The client gets the time left rather than the full duration. Starting at
                    // 1000 with duration 5000 and NowTime 3000, it sends 3000; a non-positive
                    // duration is sent as -1.
                    impactPack.Duration = impact.Duration > 0 ? impact.StartTime + impact.Duration - NowTime : -1;
                    impactPack.LogicId = impact.LogicId;
                    impactPack.OverLayCount = impact.OverLayCount;
                    impact.SetImpactAttrs(impactPack.Attrs);
                    player.SendMessage(impactPack);
                }
            }
        }

        /// <summary>
        /// Sums the additive exp bonuses into one rate, which GainExp adds to 1. The scene rate
        /// counts whenever a scene exists. The server and merge-server rates are added only at
        /// level 110 or above, in scenes whose CanAddExpRate allows it.
        /// </summary>
        public float GetExpAddRate()
        {
            float sceneExpRate = 0f;
            Scene scene = GetScene();
            if (scene != null)
            {
                sceneExpRate = scene.GetSceneExpAddRate();
                if (sceneExpRate > 0)
                    global::LogSystem.Scene.Trace("Scene exp add rate is {0}", sceneExpRate);
            }
            if (scene != null && scene.CanAddExpRate() && Level >= 110)
            {
                sceneExpRate += GlobalDataService.ServerExpRate + GlobalDataService.MergeServerExpRate;
            }
            return ExpRateByMed + ActualProperty.ExpRateAddtional + GetTeamAddExpRate() + GetPlusExpRate() + sceneExpRate + LevelSealAddRate + GetWishRate() + GetShenYuAddExpRate() / 10000.0f;
        }

        /// <summary>
        /// Wish bonus from row 1 of Tab_WishBase: Addition times the VIP wish count, with the count
        /// capped at AdditionCount, divided by 100. With Addition 5, AdditionCount 3 and a count of
        /// 7, the rate is 5 × 3 / 100 = 0.15. A missing row or a zero count gives 0.
        /// </summary>
        private float GetWishRate()
        {
            var wish = DataInstance<Tab_WishBase>.Instance.GetDataById(1);
            if (wish != null)
            {
                var count = GetMissionMD(EMissionDataId.MDI_WishVipTime);
                if (count > 0)
                {
                    var rate = wish.Addition * ((count > wish.AdditionCount) ? wish.AdditionCount : count) / 100.0f;
                    return rate;
                }
            }
            return 0;
        }

        /// <summary>
        /// Raises the character to the target level by granting the exact exp needed. Current exp
        /// is subtracted, then each Tab_LevelExp row from the current level to level - 1 is added.
        /// At level 5 with 300 exp, a target of 7 and rows needing 1000 and 1500, the grant is
        /// 2200. A missing row stops the sum early, and the grant still goes through GainExp, so
        /// seal and top-level rules apply.
        /// </summary>
        public void GainLevel(int level, EExpType type)
        {
            if (Level >= level)
            {
                return;
            }
            long OffSetExp = -1L * GetCurrentExp();
            for (int i = Level; i < level; i++)
            {
                var tabExp = DataInstance<Tab_LevelExp>.Instance.GetDataById(10000 + i);
                if (tabExp == null)
                {
                    break;
                }
                else
                {
                    OffSetExp += tabExp.Exp;
                }
            }
            GainExp(OffSetExp, type, -1);
        }

        /// <summary>
        /// Entry point for exp gains; non-positive amounts are dropped. Only EET_Native_Monster exp
        /// is scaled, by 1 + GetExpAddRate() + the EXP privilege factor, and the result is
        /// truncated to long. For example, 1000 exp with rate 0.5 and factor 0.2 becomes 1700. The
        /// client is told the final gain before it is applied.
        /// </summary>
        public void GainExp(long nExp, EExpType eType, int nMinute = -1)
        {
            if (nExp <= 0)
                return;

            long nExpDelta = nExp;
            long plusExp = 0;
            if (eType == EExpType.EET_Native_Monster)
            {
                nExpDelta = (long)(nExp * (1 + GetExpAddRate() + GetPrivilegeFactor(EPrivilegeId.EXP)));
            }

            nExpDelta += plusExp;

            if ((nExpDelta > 0))
            {
                GC_GainExp pkExp = new GC_GainExp();

                pkExp.ExpGain = nExpDelta;
                pkExp.ExpType = (int)eType;
                if (nMinute > 0)
                {
                    pkExp.Minute = nMinute;
                }
                if (plusExp > 0)
                {
                    pkExp.PlusExp = plusExp;
                }
                // Level seal only counts outside the other world. While sealed, or at the top
                // level, exp does not raise the level; it goes to stored exp and the artifact
                // instead.
                bool bInLevelSeal = !IsInOtherWorld() && LevelSealTool.IsLevelSeal(Level);
                pkExp.IsLevelSeal = bInLevelSeal;
                GetPlayer().SendMessage(pkExp);

                if (bInLevelSeal || IsMaxLevel())
                {
                    AddStoreExp(nExpDelta);
                    ArtiactAddExp(nExpDelta);
                }
                else
                {
                    MonitorTool.AddExpMonitor(this, nExpDelta);
                    Tab_LevelExp nTable = DataInstance<Tab_LevelExp>.Instance.GetDataById(10000 + Level);  //查出下一等级所需要的经验值
                    // A missing row ends processing here, after the client has already been sent
                    // the gain.
                    if (nTable == null)
                    {
                        return;
                    }

                    if (nTable.Exp < 0)
                    {
                        //经验为负表示该等级已满级
                        return;
                    }

                    Tab_LevelExp nTableNext = DataInstance<Tab_LevelExp>.Instance.GetDataById(10000 + Level + 1);
                    if (nTableNext == null)//从配置表无法直接判断是否是满级了或者是所需经验特大的情况
                        return;
                    // If current exp plus the gain stays under the requirement, the sum is simply
                    // stored; otherwise LevelUp consumes rows. Needing 1000, with 800 held and 500
                    // gained, gives 1300 and a level up with 300 left over.
                    long nAll = nExpDelta + GetCurrentExp();
                    if (nAll < nTable.Exp)
                    {
                        __SetExp(nAll);
                    }
                    else
                    {
                        LevelUp(nAll, nExpDelta, eType);
                    }

                    // The artifact gets the same gain whether or not a level was reached.
                    ArtiactAddExp(nExpDelta);

                    // After reaching the last table level, exp is raised to that level's row value
                    // when it is lower, and an extra EET_UnLimit packet is sent.
                    if (Level >= Level_Max && IsMaxLevel())
                    {
                        var nowLvlExp = DataInstance<Tab_LevelExp>.Instance.GetDataById(10000 + Level);
                        if (nowLvlExp != null && GetCurrentExp() < nowLvlExp.Exp)
                        {
                            __SetExp(nowLvlExp.Exp);
                            var pkExpMax = new GC_GainExp();
                            pkExpMax.ExpGain = nowLvlExp.Exp - GetCurrentExp();
                            pkExpMax.ExpType = (int)EExpType.EET_UnLimit;
                            GetPlayer().SendMessage(pkExpMax);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The top level is the one with no row for the next level.
        /// </summary>
        private bool IsMaxLevel()
        {
            return DataInstance<Tab_LevelExp>.Instance.GetDataById(10000 + Level + 1) == null;
        }

        /// <summary>
        /// Spends accumulated exp across levels. Each pass stops at a missing or negative row, at
        /// the last table level, or at a level-seal level; otherwise it subtracts the level's
        /// requirement and moves up. The 600 bound limits the loop. When no level is gained it
        /// returns without storing nCurExp.
        /// </summary>
        private void LevelUp(long nCurExp, long nExpGain, EExpType eType)
        {
            int levelNew = Level;
            for (int i = 0; i < 600; ++i)
            {
                Tab_LevelExp nTable = DataInstance<Tab_LevelExp>.Instance.GetDataById(10000 + levelNew);
                if (nTable == null)
                {
                    break;
                }

                if (nTable.Exp < 0)
                {
                    break;
                }

                Tab_LevelExp nNextTable = DataInstance<Tab_LevelExp>.Instance.GetDataById(10000 + levelNew + 1);
                if (nNextTable == null)
                {
                    break;
                }

                if (IsLevelSealLevel(levelNew))
                {
                    break;
                }

                if (nCurExp >= nTable.Exp)
                {
                    nCurExp -= nTable.Exp;
                    levelNew += 1;
                }
                else
                {
                    break;
                }
            }

            if (levelNew == Level)
                return;

            // Level and leftover exp are written before OnLevelUp and the property recalculation,
            // so both see the new level. For example, 2500 exp against rows of 1000 and 1200 ends
            // two levels up with 300 left, which the zone broadcast carries.
            int nOldLevel = Level;
            __SetLevel(levelNew);
            __SetExp(nCurExp);
            OnLevelUp(nOldLevel, nExpGain, eType);
            ReCalculateProperty(ERefeshAttrType.ERAT_NormalStatus);
            if (GetScene() != null)
            {
                GC_UserLevelUp nmsg = new GC_UserLevelUp();
                nmsg.ObjId = ObjId;
                nmsg.ExpLeft = nCurExp;
                nmsg.Level = GetLevel();
                GetScene().BroadCast(nmsg, ZoneID);
            }
        }

        /// <summary>
        /// Mirrors OnAddImpact: the end notice depends only on the table's notice flag, and unlike
        /// the add path it does not check FadeOut.
        /// </summary>
        public override void OnBuffTimeUp(ImpactLogic impact)
        {
            base.OnBuffTimeUp(impact);

            Tab_Impact impactTable = impact.ImpactData;
            if (impactTable == null)
                return;

            if (impactTable.IsNeedNoticeClient)
            {
                var player = GetPlayer();
                if (player != null)
                {
                    GC_Buff_End impactPack = new GC_Buff_End();
                    impactPack.impactId = impactTable.ImpactID;
                    player.SendMessage(impactPack);
                }
            }
        }

        /// <summary>
        /// Only in the chicken transform fight copy scene, and only while in the eFS_Biansheng
        /// state or when energy has run out, this pushes the player's identity and HP through the
        /// copy scene's chicken broadcasts.
        /// </summary>
        public void SameUserHpForChicken(bool nIsEnergyOutTime)
        {
            if (CurSceneClassId == (int)eCopySceneType.eCC_ChickenBianShenFight)
            {
                if (GetBianShenId() == (int)FightStatus.eFS_Biansheng || nIsEnergyOutTime == true)
                {
                    CopyScene nScene = GetScene() as CopyScene;
                    GC_ChickenLittlePlayHpSame pack = new GC_ChickenLittlePlayHpSame();
                    pack.PlayerIdentity = GetBianShenId();
                    pack.PlayerObjId = ObjId;
                    nScene.BianShenSameForChicken(pack, -1, ObjId);

                    GC_DetailHealsAndDamages nmsg = new GC_DetailHealsAndDamages();
                    nmsg.m_nReceiverId = ObjId;
                    nmsg.m_nowHp = Hp;
                    nScene.BroadCastDamageForChicken(nmsg, -1, GetGuid().m_lGuid);
                }
            }
        }

        /// <summary>
        /// Applies the Tab_Vehicle transform nId, dismounting first. With ModifyAttr set, the
        /// character's own attributes are disabled and HP max comes from the Tab_AttrBase row
        /// sharing the role base id. HP is refilled unless the new transform id is eFS_Biansheng.
        /// When the role base's first skill slot is not -1, the owned skills are replaced by the
        /// listed ones, and only the chicken fight packet carries the skill list.
        /// </summary>
        public void OnBianShen(int nId, bool nIsChickenFight = false, bool nIsEnergyOutTime = false)
        {
            GetOffMount(true);

            Tab_Vehicle nTableVehicle = DataInstance<Tab_Vehicle>.Instance.GetDataById(nId);
            if (nTableVehicle != null)
            {
                Tab_RoleBaseAttr nTableRoleBase = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(nTableVehicle.RoleBaseId);
                var attr = DataInstance<Tab_AttrBase>.Instance.GetDataById(nTableVehicle.RoleBaseId);
                if (nTableRoleBase != null)
                {
                    SetBianShenId(nTableVehicle.Id);
                    // ExistTime is multiplied by 1000 before being stored as the remaining time,
                    // so 30 becomes 30000.
                    SetBianShenLeftTime(nTableVehicle.ExistTime * 1000);
                    OnBianShenChange();

                    if (nTableVehicle.ModifyAttr == true)
                    {
                        m_bDisableSelfAttr = true;
                        CalcActualProperty();
                        ResetAttribute();
                        ActualProperty.SetHpMax(Operate_Type.OT_Base, attr.MaxHP);
                        if (GetBianShenId() != (int)FightStatus.eFS_Biansheng)
                        {
                            SetHp(attr.MaxHP);
                        }
                        OnSetHp();
                    }

                    SameUserHpForChicken(nIsEnergyOutTime);

                    if (nTableRoleBase.SkillIdList[0] != -1)
                    {
                        m_OwnSkills.Clear();
                        for (int i = 0; i < nTableRoleBase.SkillIdList.Count; i++)
                        {
                            if (-1 == nTableRoleBase.SkillIdList[i])
                            {
                                continue;
                            }

                            SkillCommonData nSkillData = new SkillCommonData(nTableRoleBase.SkillIdList[i]);
                            m_OwnSkills.Add(nTableRoleBase.SkillIdList[i], nSkillData);
                        }
                        RefreshSkillList();
                        m_TargetNumImpactList.Clear();
                        SkillLevelUp_Core.Instance.LoginSkillLeveUp(this);
                    }

                    if (nIsChickenFight == false)
                    {
                        GC_BianShenStatus nmsg = new GC_BianShenStatus();
                        nmsg.IdBianShen = nId;
                        nmsg.isUseSkillList = nIsChickenFight;
                        GetPlayer().SendMessage(nmsg);
                    }
                    else
                    {
                        GC_BianShenStatus nmsg = new GC_BianShenStatus();
                        nmsg.IdBianShen = nId;
                        nmsg.isUseSkillList = nIsChickenFight;
                        nmsg.OwnSkills.AddRange(RefreshChickenSkillList());
                        GetPlayer().SendMessage(nmsg);
                    }
                }
            }
        }

        /// <summary>
        /// Ends a transform and restores the occupation's attributes, HP and skills. In the chicken
        /// fight, leaving eFS_Biansheng starts the eFS_Countdown transform instead and returns
        /// before any status packet is sent. Otherwise the reset runs only when both the occupation
        /// and role base rows exist, but eFS_Normal is sent to the client either way.
        /// </summary>
        public void OnBianShenEnd()
        {
            Tab_OccupationBase nmenpaiTable = DataInstance<Tab_OccupationBase>.Instance.GetDataById(MenPai);
            if (nmenpaiTable != null)
            {
                Tab_RoleBaseAttr nTableRoleBase = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(nmenpaiTable.RoleBaseId);
                if (nTableRoleBase != null)
                {
                    if (CurSceneClassId == (int)eCopySceneType.eCC_ChickenBianShenFight && GetBianShenId() == (int)FightStatus.eFS_Biansheng)
                    {
                        OnBianShen((int)FightStatus.eFS_Countdown, true, true);
                        return;
                    }

                    SetBianShenId(-1);
                    m_bDisableSelfAttr = false;
                    CalcActualProperty();
                    OnBianShenChange();
                    RefeshAttrib(ERefeshAttrType.ERAT_Full);
                    FullHp();
                    m_OwnSkills.Clear();
                    InitOwnSkills(m_OwnSkills);
                    RefreshSkillList();
                }
            }


            GC_BianShenStatus nmsg = new GC_BianShenStatus();
            nmsg.IdBianShen = (int)FightStatus.eFS_Normal;
            GetPlayer().SendMessage(nmsg);
        }

        /// <summary>
        /// Only tells the client the status is normal; no server state changes.
        /// </summary>
        public void LadderSameBianshen()
        {
            GC_BianShenStatus nmsg = new GC_BianShenStatus();
            nmsg.IdBianShen = (int)FightStatus.eFS_Normal;
            GetPlayer().SendMessage(nmsg);
        }

        /// <summary>
        /// Performs the same restore as OnBianShenEnd, without the chicken fight branch and with
        /// LingGang refilled.
        /// </summary>
        public void OnBianCopySenceShenEnd()
        {
            Tab_OccupationBase nmenpaiTable = DataInstance<Tab_OccupationBase>.Instance.GetDataById(MenPai);
            if (nmenpaiTable != null)
            {
                Tab_RoleBaseAttr nTableRoleBase = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(nmenpaiTable.RoleBaseId);
                if (nTableRoleBase != null)
                {
                    SetBianShenId(-1);
                    m_bDisableSelfAttr = false;
                    CalcActualProperty();
                    OnBianShenChange();
                    RefeshAttrib(ERefeshAttrType.ERAT_Full);
                    FullHp();
                    m_OwnSkills.Clear();
                    InitOwnSkills(m_OwnSkills);
                    RefreshSkillList();
                    FullLingGangValue();
                }
            }


            GC_BianShenStatus nmsg = new GC_BianShenStatus();
            nmsg.IdBianShen = (int)FightStatus.eFS_Normal;
            GetPlayer().SendMessage(nmsg);
        }

        /// <summary>
        /// Moves the player through a transmit point only when every check passes: the point
        /// belongs to the current scene class and the player is within Range of its source. Ground
        /// points (SrcPosY 0) use 2D distance. Raised points require flying, use 3D distance, and
        /// reject destinations outside the scene's fly height band. Any failure returns without a
        /// reply.
        /// </summary>
        public void Transmit(int nTransmitId)
        {
            Tab_Transmit data = DataInstance<Tab_Transmit>.Instance.GetDataById(nTransmitId);

            if (data == null)
            {
                return;
            }
            if (data.SceneId != GetSceneClassID())
            {
                return;
            }

            if (data.SrcPosY == 0)//传送点没有高度（在地面传送）
            {
                if (MyUtility.GetDistance2D(GetScenePos(), new Vector3(data.SrcPosX, 0, data.SrcPosZ)) > data.Range)
                {
                    return;
                }
            }
            else//传送点有高度（空中传送）
            {

                if (!IsFlying)
                {
                    return;
                }
                if (Vector3.Distance(GetScenePos(), new Vector3(data.SrcPosX, data.SrcPosY, data.SrcPosZ)) > data.Range)
                {
                    return;
                }
                //飞行传送有高度限制
                Tab_SceneClass nTableScene = DataInstance<Tab_SceneClass>.Instance.GetDataById(CurSceneClassId);
                if (nTableScene == null)
                {
                    return;
                }

                if (data.DestPosY < nTableScene.FlyHeightMin || data.DestPosY > nTableScene.FlyHeightMax)
                {
                    return;
                }
            }

            // The client receives the position read back after SetScenePos rather than the raw
            // table values.
            SetScenePos(data.DestPosX, data.DestPosZ, data.DestPosY, 100);
            GC_TRANSMIT res = new GC_TRANSMIT();

            res.posX = GetScenePos().x;
            res.posZ = GetScenePos().z;
            res.posY = GetScenePos().y;
            res.faceDir = data.FaceDir;
            GetPlayer().SendMessage(res);
        }

        /// <summary>
        /// After this object's ObjId changes, refreshes the cached ids on both sides of the
        /// binding. Each bound player gets an ObjIDChangeTsk through the player manager so it
        /// learns the new id. A parent not found in this scene is cached as -1, and the task is
        /// still sent.
        /// </summary>
        public void OnObjIdChange()
        {
            if (BindParent.BindGuid > 0)
            {
                BindParent.BindObjId = -1;
                Scene tmpScene = GetScene();
                if (tmpScene != null)
                {
                    Player tmpPlayer = tmpScene.GetPlayerByGuid(BindParent.BindGuid);
                    if (tmpPlayer != null)
                    {
                        Obj_User tmpUser = tmpPlayer.GetObjUser();
                        if (tmpUser != null)
                        {
                            BindParent.BindObjId = tmpUser.ObjId;
                        }
                    }
                }

                ObjIDChangeTsk sendTask = new ObjIDChangeTsk();
                sendTask.lReceiverGuid = BindParent.BindGuid;
                sendTask.lUserGuid = GetGuid().m_lGuid;
                sendTask.NewObjID = ObjId;
                TransportToUserTask tmpTsk = new TransportToUserTask();
                tmpTsk.m_Guid.m_lGuid = BindParent.BindGuid;
                tmpTsk.m_Task = sendTask;
                ServiceManager.Instance.ReceiveTask(ServiceType.PLAYERMANAGER, tmpTsk);
            }

            // Children missing from the scene get -1 but are still sent the task.
            for (int i = 0; i < BindChildren.Count; ++i)
            {
                Player tmpPlayer = GetScene().GetPlayerByGuid(BindChildren[i].BindGuid);
                BindChildren[i].BindObjId = tmpPlayer == null ? -1 : tmpPlayer.GetObjUser().ObjId;

                ObjIDChangeTsk sendTask = new ObjIDChangeTsk();
                sendTask.lReceiverGuid = BindChildren[i].BindGuid;
                sendTask.lUserGuid = GetGuid().m_lGuid;
                sendTask.NewObjID = ObjId;
                TransportToUserTask tmpTsk = new TransportToUserTask();
                tmpTsk.m_Guid.m_lGuid = BindChildren[i].BindGuid;
                tmpTsk.m_Task = sendTask;
                ServiceManager.Instance.ReceiveTask(ServiceType.PLAYERMANAGER, tmpTsk);
            }
        }

        /// <summary>
        /// Handles this player's death. Mounts and blood awakening are cleared before the base
        /// death logic. Afterwards the death time, movement and team ship are settled, achievements
        /// are updated, PK penalties and killer notices are applied, and the death is logged. Scene
        /// point rewards are added even when there is no scene.
        /// </summary>
        public override void OnDie(int nIdKiller)
        {
            GetOffMount(true);
            if (ActiveBloodAwakenId > 0)
            {
                DestinyEndBloodAwaken();
            }

            base.OnDie(nIdKiller);

            // Server time times 10000 is stored, and OnUserDie sends it to the client.
            LastDeathTime = ServerHelper.GetServerTime() * 10000;
            AutoReliveInGuaJi = IsGuaJiOpen(EGuaJiGameSetType.eGJGameSet_ReliveInPlace);

            //死亡停止移动
            if (IsMoving())
            {
                StopMove(false, true);
            }

            if (IsInTeam() && IsTeamLeader() && IsInTeamShip())
            {
                AskGetOffTeamShip(true);
            }

            // The log's first-blood flag is true only if achievement 35001 was not yet achieved
            // before Achievement_OnDie runs.
            bool isFirstKillPlay = true;
            bool isPlayerKilled = false;
            if (Achievement_IsAchieved(35001/*阳间第一条血*/))
            {
                isFirstKillPlay = false;
            }

            Achievement_OnDie();

            if (GetScene() != null)
            {
                Tab_SceneClass pkSceneclass = DataInstance<Tab_SceneClass>.Instance.GetDataById(GetScene().SceneClassId);
                if (pkSceneclass != null)
                {
                    // In scenes with PkValue 1 or 3, the dead player receives (PkValue - 1) / 5
                    // TianQian buffs, capped at 3, so PkValue 12 gives 2. Below 16, one more is
                    // added when a roll from 1 to 99 is at most 50.
                    if (PkValue > 0 && (pkSceneclass.PkValue == 1 || pkSceneclass.PkValue == 3))
                    {
                        int nCount = (PkValue - 1) / 5 >= 3 ? 3 : (PkValue - 1) / 5;
                        for (int i = 0; i < nCount; ++i)
                        {
                            Impact_Core.Instance.SendImpactToUnit(this, ServerConfig.Instance.TianQianBuff, ObjId, -1, -1, 0);
                        }

                        if (PkValue < 16)
                        {
                            System.Random r = new System.Random();
                            int n = r.Next(1, 100);
                            if (n <= 50)
                            {
                                Impact_Core.Instance.SendImpactToUnit(this, ServerConfig.Instance.TianQianBuff, ObjId, -1, -1, 0);
                            }
                        }
                    }

                    // Killer notices and PK gains apply only when the killer is a player.
                    Obj pKiller = GetScene().GetObjById(nIdKiller, true);
                    //玩家杀人
                    if (pKiller != null && pKiller is Obj_User)
                    {
                        isPlayerKilled = true;
                        Obj_User pkUserKiller = pKiller as Obj_User;
                        GC_SyncAttr pkAttr = new GC_SyncAttr();
                        pkAttr.VictimName = UserName;
                        pkUserKiller.GetPlayer().SendMessage(pkAttr);
                        //成就检测,唯一保留项目
                        pkUserKiller.Achievement_OnKillPlayer();
                        pkUserKiller.WanGuMission_UpdateProcess(WanGuMissionType.KillPlayer, 1);

                        // Guild positions 1 and 2 trigger a system shout naming the killer, the
                        // guild, the title and the victim; the shout is world-wide in scene 999.
                        if (pkSceneclass.ShowGuildChiefDieTip && (GetGuildPosition() == 2 || GetGuildPosition() == 1))
                        {
                            bool bWorldScene = pkSceneclass.SceneID == 999;
                            string strPosition = GetGuildPosition() == 1 ? "宗主" : "副宗主";
                            ChatOperator.SendSystemShoutChat(12134/*XXX(门派)玩家 {ffffff00, 0|姓名0} 杀死仙盟的{00ff2800, 1|(副)宗主} {ffffff00, 0|姓名1}。*/, ESystemMessageType.GuildChiefKilled, bWorldScene, bWorldScene, new string[] { pkUserKiller.UserName, GetGuildName(), strPosition, UserName });
                        }

                        // The killer's PK value does not rise for a kill within PKDistance of a
                        // world boss position in this scene, or for a victim on the killer's
                        // counter list.
                        bool isSend = true;
                        foreach (var item in DataInstance<Tab_WorldBoss>.Instance.GetData())
                        {
                            if (CurSceneClassId == item.Value.SceneID)
                            {
                                Vector3 npos = new Vector3(item.Value.PosX, 0f, item.Value.PosZ);
                                if (Vector3.Distance(GetTargetPos(), npos) <= item.Value.PKDistance)
                                {
                                    isSend = false;
                                    break;
                                }
                            }
                        }

                        if (pkUserKiller.m_CounterList.ContainsKey(GetGuid().m_lGuid))
                        {
                            isSend = false; // 复仇无需通告
                        }

                        // In scenes with PkValue 2 or 3, the killer gains a PK point when the
                        // victim had none or both PK values share a sign. The clear time resets to
                        // 3600, and the client is sent the total reduce time; at PkValue 3 that is
                        // 3600 + 2 × 3600 = 10800.
                        if (pkSceneclass.PkValue == 2 || pkSceneclass.PkValue == 3)
                        {
                            if (isSend == true)
                            {
                                if (PkValue == 0 || (PkValue) * (pkUserKiller.PkValue) > 0)
                                {
                                    pkUserKiller.PkValue = pkUserKiller.PkValue + 1;
                                    GC_SyncAttr psg = new GC_SyncAttr();
                                    psg.PkValue = pkUserKiller.PkValue;

                                    pkUserKiller.ClearPkValueTime = 3600;
                                    pkUserKiller.GetPlayer().SendMessage(psg);

                                    GC_SyncReducePkValueTime setAutoReducePkValueTime = new GC_SyncReducePkValueTime();
                                    setAutoReducePkValueTime.LastReducePkValueTime = pkUserKiller.ClearPkValueTime + (pkUserKiller.PkValue - 1) * 3600;
                                    pkUserKiller.GetPlayer().SendMessage(setAutoReducePkValueTime);
                                }
                            }
                        }
                    }
                }

                #region 组队组怪逻辑
                // Tells the group point its owner died, then clears both ids so the point is not
                // released again.
                if (TuTengGroupPointId > 0)
                {
                    Obj_GroupPoint tmpObj = GetScene().GetObjById(TuTengGroupPointId, true) as Obj_GroupPoint;
                    if (tmpObj != null)
                    {
                        tmpObj.OnOwnerDie(ObjId);//由于时间差问题，杀了人就刷新组怪的时间。
                    }
                    TuTengGroupPointId = -1;
                    TuTengDelTime = -1;
                }
                #endregion


                OnUserDie(nIdKiller);

                // The killer is looked up again to record a monster's data id for the log; the id
                // is 0 when the killer is not a monster.
                Obj killer = GetScene().GetObjById(nIdKiller, true);
                int nMonsterDataId = 0;
                if (killer is Obj_Monster)
                {
                    nMonsterDataId = (killer as Obj_Monster).DataId;
                }

                global::LogSystem.BeHavior.Info("[onDie]: Account = {0}, Name = {1}, MenPai = {2}, Sex = {3},  Level = {4}, VIP = {5} , firstblood = {6}, SceneClassID: {7}, PosX: {8}, PosZ: {9} ,isplayerkilled: {10},  killerid : {11} ,rolebaseID :{12}",
                    ((Obj_User)this).GetGuid().m_lGuid, GetName(), MenPai, Sex, Level, GetVipLvl(), isFirstKillPlay, GetSceneClassID(),
                    GetScenePos().x, GetScenePos().z, isPlayerKilled, isPlayerKilled ? nIdKiller : 0, nMonsterDataId);
            }

            OnDieAddScenePoint();
        }

        /// <summary>
        /// The scene point award on death depends on the scene; scenes not listed award nothing.
        /// </summary>
        private void OnDieAddScenePoint()
        {
            //摩相崖场景培养
            if (IsMoXiangYaScene(CurSceneClassId))
            {
                AddScenePoint(20);
            }
            else if (IsPiaoMiaoShengDianScene(CurSceneClassId))
            {
                AddScenePoint(TEN_TIMES_PRATISE_COUNT);
            }
            else if (IsYiLuoZhanJingScene(CurSceneClassId))
            {
                AddScenePoint(5);
            }
            else if (IsShenShiKuangMaiScene(CurSceneClassId))
            {
                AddScenePoint(5);
            }
        }

        /// <summary>
        /// Extra exp from the server level, applied only at level 110 and above. The row keyed by
        /// server level minus player level is scanned, and the first positive threshold that the
        /// server level reaches sets the rate in ten-thousandths, so 2500 gives 0.25. Thresholds
        /// beyond the rate list are ignored, and no match gives 0.
        /// </summary>
        private float GetPlusExpRate()
        {
            float plusExpRate = 0f;
            if (Level < 110)
            {
                return plusExpRate;
            }

            int nSvrLevel = DBConfig.ServerLevel;
            if (Level < 110)
            {
                return plusExpRate;
            }

            int Diff = nSvrLevel - Level;
            Tab_ServerLevelExpExtra diffInfo = DataInstance<Tab_ServerLevelExpExtra>.Instance.GetDataById(Diff);
            if (diffInfo == null)
            {
                return plusExpRate;
            }

            for (int i = 0; i < diffInfo.ServerLevelLimitList.Count; i++)
            {
                if (i >= diffInfo.ExtarRateList.Count)
                {
                    break;
                }

                if (diffInfo.ServerLevelLimitList[i] <= 0)
                {
                    continue;
                }

                if (nSvrLevel >= diffInfo.ServerLevelLimitList[i])
                {
                    plusExpRate = diffInfo.ExtarRateList[i] / 10000f;
                    break;
                }
            }

            return plusExpRate;
        }

        /// <summary>
        /// Camps 1 to 3 index the ShenYu rate table directly; any other camp falls back to the
        /// configured ShenYuCamp entry.
        /// </summary>
        private int GetShenYuAddExpRate()
        {
            int camp = OtherWorldService.GetCampId(NativeWorldId);
            if (camp >= 1 && camp <= 3)
            {
                return ServerConfig.ShenYuAddExpRate[camp];
            }
            else
            {
                return ServerConfig.ShenYuAddExpRate[ServerConfig.ShenYuCamp];
            }
        }

        /// <summary>
        /// Records the killer's name and guid on this player and sends the name with the death time
        /// to the client. A killer that is neither a player nor a monster leaves an empty name, and
        /// the guid stays -1 unless the killer is a player.
        /// </summary>
        private void OnUserDie(int nKillerId)
        {
            string strKiller = "";
            long pkKillerGuid = -1;
            Obj pkObj = GetScene().GetObjById(nKillerId, true);
            if (pkObj is Obj_User)
            {
                strKiller = (pkObj as Obj_User).UserName;
                pkKillerGuid = (pkObj as Obj_User).GetGuid().m_lGuid;
            }
            else if (pkObj is Obj_Monster)
            {
                strKiller = (pkObj as Obj_Monster).Name;
            }

            KillerName = strKiller;
            KillerGuid = pkKillerGuid;

            GC_SyncAttr nmsg = new GC_SyncAttr();
            nmsg.KillerName = strKiller;
            nmsg.LastDeathTime = LastDeathTime;
            GetPlayer().SendMessage(nmsg);
        }

        /// <summary>
        /// Rebuilds the stored impact list from live impacts, keeping those with table data that
        /// are not fading out and are marked InDatabase.
        /// </summary>
        private void SaveImpactDataOnLogout()
        {
            GetImpactData().Clear();
            for (int i = 0; i < m_Impacts.Count; ++i)
            {
                if (m_Impacts[i].ImpactData == null)
                {
                    continue;
                }
                if (m_Impacts[i].FadeOut == true)
                {
                    continue;
                }

                if (m_Impacts[i].ImpactData.InDatabase)
                    AddImpactData(m_Impacts[i]);
            }
        }

        /// <summary>
        /// Same as the logout save, except it keeps every live impact with table data that is not
        /// fading out, whatever its InDatabase flag.
        /// </summary>
        public void SaveAllImpactData()
        {
            GetImpactData().Clear();
            for (int i = 0; i < m_Impacts.Count; ++i)
            {
                if (m_Impacts[i].ImpactData == null)
                {
                    continue;
                }
                if (m_Impacts[i].FadeOut == true)
                {
                    continue;
                }

                AddImpactData(m_Impacts[i]);
            }
        }
        /// <summary>
        /// Order matters: stored impacts are replayed first, so the two YuanShen duration passes
        /// find the restored impacts and reset their durations.
        /// </summary>
        public void LoadAllImpactData()
        {
            ImpactDataOnLogin();
            OnYianShenExpAddImpactDurationChange();
            OnYuanShenExpAddImpactDurationByItemChange();
        }

        /// <summary>
        /// Resyncs exp-rate impacts to ExpRateSecs × 1000, leaving impact ids 11030 and 11200
        /// untouched. When that value is zero or less each impact is destroyed; otherwise impacts
        /// that are not fading out get it as their new duration.
        /// </summary>
        public void OnExpAddImpactDurationChange()
        {
            List<ImpactLogic> impacts = GetImpactByLogicId(EImpactLogicId.AddUserExpRate);
            for (int i = 0; i < impacts.Count; ++i)
            {
                if (impacts[i].ImpactData.ImpactID == 11030 || impacts[i].ImpactData.ImpactID == 11200)
                {
                    continue;
                }
                int nExpRateSecs = ExpRateSecs * 1000;
                if (nExpRateSecs <= 0)
                {
                    impacts[i].DestoryImpact(this);
                    continue;
                }
                if (impacts[i].FadeOut == true)
                {
                    continue;
                }
                impacts[i].OnAddSetDuration(this, nExpRateSecs);
            }
        }

        /// <summary>
        /// Same resync for AddYuanShenExpRate impacts, driven by YuanShenExpRateSecs × 1000.
        /// </summary>
        public void OnYianShenExpAddImpactDurationChange()
        {
            for (int i = 0; i < m_Impacts.Count; ++i)
            {
                if (m_Impacts[i].ImpactData == null || m_Impacts[i].FadeOut == true || m_Impacts[i].ImpactData.LogicID != (int)EImpactLogicId.AddYuanShenExpRate)
                {
                    continue;
                }
                int nYuanShenRateSecs = YuanShenExpRateSecs * 1000;
                if (nYuanShenRateSecs <= 0)
                {
                    m_Impacts[i].DestoryImpact(this);
                    continue;
                }
                if (m_Impacts[i].FadeOut == true)
                {
                    continue;
                }
                m_Impacts[i].OnAddSetDuration(this, nYuanShenRateSecs);
            }
        }

        /// <summary>
        /// Same resync for item-granted YuanShen impacts, driven by ItemAddYuanShenExpRateSecs ×
        /// 1000.
        /// </summary>
        public void OnYuanShenExpAddImpactDurationByItemChange()
        {
            for (int i = 0; i < m_Impacts.Count; ++i)
            {
                if (m_Impacts[i].ImpactData == null || m_Impacts[i].FadeOut == true || m_Impacts[i].ImpactData.LogicID != (int)EImpactLogicId.AddYuanShenExpRateByItem)
                {
                    continue;
                }
                int nItemYuanShenRateSecs = ItemAddYuanShenExpRateSecs * 1000;
                if (nItemYuanShenRateSecs <= 0)
                {
                    m_Impacts[i].DestoryImpact(this);
                    continue;
                }
                if (m_Impacts[i].FadeOut == true)
                {
                    continue;
                }
                m_Impacts[i].OnAddSetDuration(this, nItemYuanShenRateSecs);
            }
        }
        /// <summary>
        /// Replays saved impacts after login. Entries whose duration cannot fit in an int are
        /// removed, and the index steps back so the next entry is not skipped. Timed impacts with a
        /// non-positive saved duration are skipped, and untimed ones take the table duration. Each
        /// impact is sent OverLayCount times to rebuild its stacks, then its attributes and
        /// duration are restored.
        /// </summary>
        private void ImpactDataOnLogin()
        {
            HeartBeatImpactData(NowTime);
            List<SMDImpactData> listImpactData = GetImpactData();
            for (int i = 0; i < listImpactData.Count; ++i)
            {
                if (listImpactData[i].Duration > Int32.MaxValue)
                {
                    //buff 持续时间最大0x7fffffff
                    listImpactData.RemoveAt(i);
                    --i;
                    continue;
                }
                if (listImpactData[i].Duration < Int32.MinValue)
                {
                    //buff 持续时间最小0x80000000
                    global::LogSystem.Impact.Error("Impact Duration less int.MinValue! Account: {0}, Guid : {1}, ImpactId: {2}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, listImpactData[i].ImpactId);
                    listImpactData.RemoveAt(i);
                    --i;
                    continue;
                }
                Tab_Impact nTableImpact = DataInstance<Tab_Impact>.Instance.GetDataById(listImpactData[i].ImpactId);
                if (nTableImpact == null)
                {
                    continue;
                }
                int nDuration = Convert.ToInt32(listImpactData[i].Duration);
                if (nTableImpact.Duration > 0 && nDuration <= 0)
                {
                    continue;
                }
                if (nTableImpact.Duration > 0)
                {
                    if ((nTableImpact.ElapseOffline == true))
                    {
                        // With ElapseOffline, the time since StartTime is deducted: 60000 saved,
                        // started at 1000, with server time 41000, leaves 20000. Results outside
                        // the int range drop the entry.
                        long nNewDuration = listImpactData[i].Duration - (ServerHelper.GetServerTime() - listImpactData[i].StartTime);
                        if (nNewDuration < Int32.MinValue || nNewDuration > Int32.MaxValue)
                        {
                            listImpactData.RemoveAt(i);
                            --i;
                            continue;
                        }
                        nDuration = Convert.ToInt32(nNewDuration);
                    }
                }
                else
                {
                    nDuration = nTableImpact.Duration;
                }
                for (int j = 0; j < listImpactData[i].OverLayCount; ++j)
                {
                    Impact_Core.Instance.SendImpactToUnit(this, listImpactData[i].ImpactId, -1, -1, -1, 0);
                }
                ImpactLogic nLogic = GetImpactById(listImpactData[i].ImpactId);
                if (nLogic != null)
                {
                    nLogic.ResetImpactAttrs(listImpactData[i].Attrs);
                    nLogic.OnAddSetDuration(this, nDuration);
                }
            }
        }

        /// <summary>
        /// Tells the client about the dizzy state change. A positive duration is sent as the end
        /// time NowTime + duration, so 2000 at NowTime 5000 gives 7000.
        /// </summary>
        public override void OnStun(bool bStun, int lDuration)
        {
            base.OnStun(bStun, lDuration);

            GC_OnDebuff pkMessage = new GC_OnDebuff();
            pkMessage.LimitId = (int)FightAttrValueChangeType.DebuffLimit_Dizzy;
            pkMessage.LimitState = bStun;
            if (lDuration > 0)
            {
                pkMessage.LimitStateDuration = lDuration + NowTime;
            }

            GetPlayer().SendMessage(pkMessage);
        }

    }
}
