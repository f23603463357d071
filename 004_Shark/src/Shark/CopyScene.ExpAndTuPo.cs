/*
 * Grants per-kill experience to every user in the scene for two modes, ExpCS and TuPo, and reports
 * the running totals. ExpCS totals are kept on each Obj_User, while the TuPo total is the single
 * scene-wide m_JuHunCSExp. The Broadcast methods send these totals to all users and the Sync
 * methods send them to one user, all through GC_SyncExpCSData and all reading stage data from
 * m_vecCSDataParam. The End methods remove the impact and reset both buff counters.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public partial class CopyScene : Scene
    {
        /// <summary>
        /// Each call adds one to every user's ExpCSMonsterKill, even when no bonus row is found.
        /// ActivtyType indexes the Tab_ActivityBonus ParamList and nYuanShenExpIndex indexes the
        /// Tab_YuanShenShowExp ParamList.
        /// </summary>
        public void RecordExpCSExp(int MonsterLevel, int ActivtyType, int nYuanShenExpIndex)
        {
            List<Obj_User> Userlist = m_ScenePlayerManager.GetSceneAllUser();
            for (int i = 0; i < Userlist.Count; i++)
            {
                Userlist[i].ExpCSMonsterKill++;

                // Clamps MonsterLevel into [Level+N-1, Level+N+4], where N is the user count. For
                // Level 50 with 3 users the range is 52..57, so monster level 60 yields 57 and 40
                // yields 52; the result is then capped at SCENE_NON_USER_OBJ_ID_MIN.
                int iLevel = Math.Max(Math.Min(MonsterLevel, Userlist[i].Level + 5 + Userlist.Count - 1), Userlist[i].Level + Userlist.Count - 1);
                iLevel = iLevel >= SCENE_NON_USER_OBJ_ID_MIN ? SCENE_NON_USER_OBJ_ID_MIN : iLevel;
                Tab_ActivityBonus ActivityBonusTab = DataInstance<Tab_ActivityBonus>.Instance.GetDataById(iLevel);
                if (ActivityBonusTab != null)
                {
                    // Here the table value is not divided by the user count, so each user gets the
                    // full value times their ExpCsMultiple.
                    Int64 nMyKillExp = ActivityBonusTab.ParamList[ActivtyType] * Userlist[i].ExpCsMultiple;
                    Userlist[i].GainExp(nMyKillExp, EExpType.EExp_CopyScene);
                    // The recorded total applies GetExpAddRate as a fraction (0.2 adds 20%), while
                    // GainExp receives the base amount; the product is truncated to long.
                    Userlist[i].ExpCSExpGain = (long)(Userlist[i].ExpCSExpGain + nMyKillExp * (1 + Userlist[i].GetExpAddRate()));
                    Userlist[i].AddExpGlobeType(2, nMyKillExp);

                    int nShouHuId = Userlist[i].GetShouHuId();
                    // Users whose ShouHu exp rate is 0 accrue lost experience of
                    // m_vecCSDataParam[6] percent of the kill exp: 1000 exp with a parameter of 20
                    // adds 200.
                    if (GetShouHuExpRate(nShouHuId) == 0)
                    {
                        Userlist[i].ExpCSExpLost += (long)(nMyKillExp * m_vecCSDataParam[6] / 100f);
                    }
                }

                if (Userlist[i].YuanShenLevel > 0)
                {
                    int nYuanShenId = Userlist[i].GetYuanShenShowExpIdByYuanShenLevel();
                    Tab_YuanShenShowExp tabYuanShenShowExp = DataInstance<Tab_YuanShenShowExp>.Instance.GetDataById(nYuanShenId);
                    if (tabYuanShenShowExp != null)
                    {
                        // YuanShen experience is split by the user count before the multiplier is
                        // applied, so larger teams get a smaller share each.
                        Int64 nMyYuanShenExp = tabYuanShenShowExp.ParamList[nYuanShenExpIndex] / Userlist.Count * Userlist[i].ExpCsMultiple;
                        Userlist[i].AddYuanShenExp(nMyYuanShenExp, EYuanShenExpType.ExpType_KillMonster);

                        // The YuanShen add rate is in ten-thousandths: a rate of 2500 records the
                        // amount times 1.25.
                        Userlist[i].ExpCSGetYuanShenExp = (long)(Userlist[i].ExpCSGetYuanShenExp + nMyYuanShenExp * (1 + Userlist[i].GetYuanShenExpAddRate() / 10000f));
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same level clamp and table lookup as RecordExpCSExp, but keeps no per-user kill
        /// count and grants no YuanShen experience. Each user's boosted share is added to the
        /// shared m_JuHunCSExp.
        /// </summary>
        public void RecordTuPoCSExp(int MonsterLevel, int ActivtyType, float ExpRadio)
        {
            List<Obj_User> Userlist = m_ScenePlayerManager.GetSceneAllUser();
            for (int i = 0; i < Userlist.Count; i++)
            {
                int iLevel = Math.Max(Math.Min(MonsterLevel, Userlist[i].Level + 5 + Userlist.Count - 1), Userlist[i].Level + Userlist.Count - 1);
                iLevel = iLevel >= SCENE_NON_USER_OBJ_ID_MIN ? SCENE_NON_USER_OBJ_ID_MIN : iLevel;
                Tab_ActivityBonus ActivityBonusTab = DataInstance<Tab_ActivityBonus>.Instance.GetDataById(iLevel);
                if (ActivityBonusTab != null)
                {
                    // The base value is divided by the user count, then scaled by ExpRadio and the
                    // multiplier, then truncated. For example, 900 with 3 users, ratio 1.5 and
                    // multiplier 2 gives 900.
                    Int64 nMyKillExp = (long)(ActivityBonusTab.ParamList[ActivtyType] / Userlist.Count * ExpRadio * Userlist[i].ExpCsMultiple);

                    Userlist[i].GainExp(nMyKillExp, EExpType.EExp_CopyScene);
                    Userlist[i].AddExpGlobeType(2, nMyKillExp);

                    // Sums every user's boosted share into one scene total, so the TuPo figure is
                    // team-wide rather than per user.
                    m_JuHunCSExp += (long)(nMyKillExp * (1 + Userlist[i].GetExpAddRate()));
                    int nShouHuId = Userlist[i].GetShouHuId();
                    if (GetShouHuExpRate(nShouHuId) == 0)
                    {
                        Userlist[i].ExpCSExpLost += (long)(nMyKillExp * m_vecCSDataParam[6] / 100f);
                    }
                }
            }
        }
        /// <summary>
        /// Sends each user a new GC_SyncExpCSData with their own ExpCS kills, gain and loss, plus
        /// stage values shared across the scene.
        /// </summary>
        public void BroadcastExpCSData()
        {
            List<Obj_User> Userlist = m_ScenePlayerManager.GetSceneAllUser();
            for (int i = 0; i < Userlist.Count; i++)
            {
                GC_SyncExpCSData Info = new GC_SyncExpCSData();
                Info.Stage = m_vecCSDataParam[0];
                Info.MonsterKillNum = Userlist[i].ExpCSMonsterKill;
                Info.Exp = Userlist[i].ExpCSExpGain;
                Info.Buff = Userlist[i].GetMissionMD(EMissionDataId.MDI_EXPCS_BUFFCOUNT) + Userlist[i].GetMissionMD(EMissionDataId.MDI_JUHUN_BUFFCOUNT);
                // ExpRateByMed is sent as a truncated percentage, so 1.5 becomes 150; ExpTeam
                // below counts the other users, excluding the receiver.
                Info.ExpPotion = (int)(Userlist[i].ExpRateByMed * 100);
                Info.ExpTeam = Userlist.Count - 1;
                Info.StageTime = m_vecCSDataParam[4];
                Info.Start = false;
                Info.ExpLost = Userlist[i].ExpCSExpLost;

                // YuanShenExp is filled only when positive; otherwise the message keeps its
                // default.
                if (Userlist[i].ExpCSGetYuanShenExp > 0)
                {
                    Info.YuanShenExp = Userlist[i].ExpCSGetYuanShenExp;
                }

                Info.YuanShenExpPotion = (Int64)Userlist[i].YuanShenExpRate;

                // Start is flagged only when m_vecCSDataParam[9] equals m_vecCSDataParam[5];
                // StartTime is the server time multiplied by 10000.
                if (m_vecCSDataParam[9] == m_vecCSDataParam[5])
                {
                    Info.Start = true;
                    Info.StartTime = ServerHelper.GetServerTime() * 10000;
                }
                Userlist[i].GetPlayer().SendMessage(Info);
            }
        }

        /// <summary>
        /// Works like BroadcastExpCSData, except that kill count and experience come from
        /// scene-wide values that are identical for every user. The three stage values from the
        /// caller are forwarded unchanged, and no YuanShen fields are set.
        /// </summary>
        public void BroadcastTuPoCSData(int Stage1, int Stage2Top, int Stage2Bottom)
        {
            List<Obj_User> Userlist = m_ScenePlayerManager.GetSceneAllUser();
            for (int i = 0; i < Userlist.Count; i++)
            {
                GC_SyncExpCSData Info = new GC_SyncExpCSData();
                Info.Stage = m_vecCSDataParam[0];
                Info.MonsterKillNum = m_vecCSDataParam[1];
                Info.Exp = m_JuHunCSExp;
                Info.Buff = Userlist[i].GetMissionMD(EMissionDataId.MDI_EXPCS_BUFFCOUNT) + Userlist[i].GetMissionMD(EMissionDataId.MDI_JUHUN_BUFFCOUNT);
                Info.ExpPotion = (int)(Userlist[i].ExpRateByMed * 100);
                Info.ExpTeam = Userlist.Count - 1;
                Info.StageTime = m_vecCSDataParam[4];
                Info.Start = false;

                Info.StageOneStr = Stage1;
                Info.StagetwoTop = Stage2Top;
                Info.StagetwoBottom = Stage2Bottom;
                Info.ExpLost = Userlist[i].ExpCSExpLost;

                if (m_vecCSDataParam[9] == m_vecCSDataParam[5])
                {
                    Info.Start = true;
                    Info.StartTime = ServerHelper.GetServerTime() * 10000;
                }
                Userlist[i].GetPlayer().SendMessage(Info);
            }
        }

        /// <summary>
        /// Unlike the broadcast, Buff is the overlay count of the user's first impact with id
        /// SCENE_NON_USER_OBJ_ID_MAX, and that count is also written to MDI_JUHUN_BUFFCOUNT. If no
        /// such impact exists, both stay untouched. Start and StartTime are never set.
        /// </summary>
        public void SyncExpCSData(Obj_User User)
        {
            GC_SyncExpCSData Info = new GC_SyncExpCSData();
            Info.Stage = m_vecCSDataParam[0];
            Info.MonsterKillNum = User.ExpCSMonsterKill;
            Info.Exp = User.ExpCSExpGain;
            List<SMDImpactData> vecImpact = User.GetImpactData();
            if (vecImpact != null)
            {
                for (int i = 0; i < vecImpact.Count; i++)
                {
                    SMDImpactData ImpactData = vecImpact[i];
                    if (ImpactData.ImpactId == SCENE_NON_USER_OBJ_ID_MAX)
                    {
                        Info.Buff = ImpactData.OverLayCount;
                        User.SetMissionMD(EMissionDataId.MDI_JUHUN_BUFFCOUNT, Info.Buff);
                        break;
                    }
                }
            }

            if (User.ExpCSGetYuanShenExp > 0)
            {
                Info.YuanShenExp = User.ExpCSGetYuanShenExp;
            }

            Info.YuanShenExpPotion = (Int64)User.YuanShenExpRate;

            Info.ExpPotion = (int)(User.ExpRateByMed * 100);
            Info.ExpTeam = m_ScenePlayerManager.GetSceneAllUser().Count - 1;
            Info.StageTime = m_vecCSDataParam[4];

            Info.ExpLost = User.ExpCSExpLost;
            User.GetPlayer().SendMessage(Info);
        }

        /// <summary>
        /// Single-user TuPo sync: it reads the shared kill count and m_JuHunCSExp, rebuilds Buff
        /// from the impact as SyncExpCSData does, and always sends ExpLost as 0.
        /// </summary>
        public void SyncTuPoCSData(Obj_User User)
        {
            GC_SyncExpCSData Info = new GC_SyncExpCSData();
            Info.Stage = m_vecCSDataParam[0];
            Info.MonsterKillNum = m_vecCSDataParam[1];
            Info.Exp = m_JuHunCSExp;
            List<SMDImpactData> vecImpact = User.GetImpactData();
            if (vecImpact != null)
            {
                for (int i = 0; i < vecImpact.Count; i++)
                {
                    SMDImpactData ImpactData = vecImpact[i];
                    if (ImpactData.ImpactId == SCENE_NON_USER_OBJ_ID_MAX)
                    {
                        Info.Buff = ImpactData.OverLayCount;
                        User.SetMissionMD(EMissionDataId.MDI_JUHUN_BUFFCOUNT, Info.Buff);
                        break;
                    }
                }
            }

            Info.ExpPotion = (int)(User.ExpRateByMed * 100);
            Info.ExpTeam = m_ScenePlayerManager.GetSceneAllUser().Count - 1;
            Info.StageTime = m_vecCSDataParam[4];
            Info.ExpLost = 0;
            User.GetPlayer().SendMessage(Info);
        }

        /// <summary>
        /// For every user, removes the SCENE_NON_USER_OBJ_ID_MAX impact, zeroes both buff counters,
        /// sends the final record and then updates the best record and mission progress.
        /// </summary>
        public void EndExpCS()
        {
            List<Obj_User> Userlist = m_ScenePlayerManager.GetSceneAllUser();
            for (int i = 0; i < Userlist.Count; i++)
            {
                Userlist[i].RemoveImpactById(SCENE_NON_USER_OBJ_ID_MAX);
                Userlist[i].SetMissionMD(EMissionDataId.MDI_EXPCS_BUFFCOUNT, 0);
                Userlist[i].SetMissionMD(EMissionDataId.MDI_JUHUN_BUFFCOUNT, 0);

                GC_ExpCSUI UIMessage = new GC_ExpCSUI();
                UIMessage.Type = 0;
                UIMessage.Op = true;
                UIMessage.CurRecord = Userlist[i].ExpCSExpGain;
                // BestRecord is read before the update below, so the client receives the previous
                // best alongside the current run; only a strictly greater run replaces it.
                UIMessage.BestRecord = Userlist[i].ExpCSBestRecord;

                if (Userlist[i].ExpCSGetYuanShenExp > 0)
                {
                    UIMessage.YuanShenExp = Userlist[i].ExpCSGetYuanShenExp;
                }

                Userlist[i].GetPlayer().SendMessage(UIMessage);
                if (UIMessage.BestRecord < UIMessage.CurRecord)
                {
                    Userlist[i].ExpCSBestRecord = UIMessage.CurRecord;
                }
                Userlist[i].Mission_OnAttributeChange(EMALogic.EMALogic_ExpCopyScene);

                if (Userlist[i].IsMarryRankOpen() && Userlist[i].IsPartnerInTeam())
                {
                    Userlist[i].AddMarryMissionProgress(EMarryActivityMissionType.AMT_ExpCopyMap);
                }
            }
        }

        /// <summary>
        /// Clears the impact and both buff counters for all users before calling TuPoCSEnd, so that
        /// handler runs after the buffs are already gone.
        /// </summary>
        public void EndTuPoCS(bool IsWin)
        {
            List<Obj_User> Userlist = m_ScenePlayerManager.GetSceneAllUser();
            for (int i = 0; i < Userlist.Count; i++)
            {
                Userlist[i].RemoveImpactById(SCENE_NON_USER_OBJ_ID_MAX);
                Userlist[i].SetMissionMD(EMissionDataId.MDI_EXPCS_BUFFCOUNT, 0);
                Userlist[i].SetMissionMD(EMissionDataId.MDI_JUHUN_BUFFCOUNT, 0);
            }
            TuPoCSEnd(IsWin);
        }
    }
}
