/*
 * Handles a user's god-weapon item upgrades and periodic updates. AutoLevelupGodEnginery converts
 * the bag's whole stack of one upgrade item into experience and spends it level by level against
 * the level table. It then deletes the items, stores the new level and leftover experience, grants
 * unlocked passive skills and replies to the client. Tick runs every frame and does interval
 * saves. It calls TickSecond when the second timer fires, and TickSecond calls TickMinutue when
 * the wall-clock minute changes.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        /// <summary>
        /// 出神兵自动升级
        /// </summary>
        /// <param name="engineryId"></param>
        public void AutoLevelupGodEnginery(int engineryId, int quality)
        {
            // Returns silently, with no reply, when the base row is missing, quality is outside
            // ItemIDList, or the item id at that quality is not positive.
            var bData = DataInstance<Tab_GodWeaponBase>.Instance.GetDataById(engineryId);
            if (bData is null 
                || quality < 0 || quality >= bData.ItemIDList.Count
                || bData.ItemIDList[quality] <= 0)
            {
                return;
            }
            int itemId = bData.ItemIDList[quality];
            var itemCount = GetItemBag().GetItemCountById(itemId);
            if (itemCount <= 0)
                return;
            // Every item of that id in the bag is counted. For example, 5 items worth 100 each
            // give 500, and a privilege factor of 0.2 raises this to 600, with the cast truncating
            // any fraction.
            int exp = bData.ItemExpList[quality] * itemCount;
            // 增加经验加成
            exp += (int)(exp * GetPrivilegeFactor(EPrivilegeId.EnginerAddExp));

            int godWeaponIndex = bData.Order;
            int curLvl = GetGodEngineryLvl(godWeaponIndex);
            int curExp = GetGodEngineryExp(godWeaponIndex);
            // The stored experience is pooled with the new experience, so the loop spends both.
            exp += curExp;
            var realUseExp = 0; // 实际消耗的经验
            var passiveSkillList = new List<int>();
            int lvl = curLvl;
            for (; lvl < Level_Max; lvl++)
            {
                // The row id joins the weapon and level. Enginery 3 at level 12 reads row 30012,
                // whose Exp is the cost of leaving level 12.
                var lData = DataInstance<Tab_GodWeaponLevel>.Instance.GetDataById(engineryId * 10000 + lvl);
                if (lData is null)
                {
                    // The level table has run out: lvl is the last level reached.
                    break;
                }

                // Exp of -1 marks a cap. The item count is cut to just cover the experience
                // already spent, rounded up. With 250 spent and items worth 100, 3 items are used,
                // and exp becomes 300 plus curExp minus 250. This recomputation does not include
                // the privilege bonus.
                if (lData.Exp == -1)
                {
                    itemCount = (int)Math.Ceiling((double)realUseExp / bData.ItemExpList[quality]);
                    exp = bData.ItemExpList[quality] * itemCount + curExp - realUseExp;
                    break;
                }

                // When experience runs short, the full itemCount is still consumed and the
                // remainder is kept as stored experience.
                if (exp < lData.Exp)
                    break;
                // Skills are collected again on every level passed, so a skill whose unlock level
                // was reached earlier is added once per later level as well.
                for (int i = 0; i < bData.UnlockLevelList.Count; i++)
                {
                    if(bData.UnlockLevelList[i] <= lvl && bData.PassiveSkillIdList[i] > 0)
                        passiveSkillList.Add(bData.PassiveSkillIdList[i]);
                }

                exp -= lData.Exp; 
                realUseExp += lData.Exp;
            }

            // Deletion happens before any state change. If it fails, level, experience and skills
            // stay untouched and no reply is sent.
            if (!ItemOperator.DeleteItemById(this, itemId, EItemDel.EnginerLvup, itemCount))
                return;
            // lvl is the first level not passed, and it is never above Level_Max.
            SetGodEngineryLvl(godWeaponIndex, lvl);
            SetGodEngineryExp(godWeaponIndex, exp);
            // 解锁被动技能
            for (int i = 0; i < passiveSkillList.Count; i++)
            {
                AddNewPassiveSkill(passiveSkillList[i]);
            }
            // The achievement call takes a one-based weapon index.
            Achievement_GodEngineryLvl(lvl, godWeaponIndex + 1);
            OnFunctionLevelUp(EFunctionOpenID.GodWeaponPos, engineryId, -1);
            ReCalculateProperty(ERefeshAttrType.Battle);

            var send = new GC_LevelUpGodEnginery_Ret()
            {
                Ret = 0,
                Index = godWeaponIndex,
                Exp = exp,
                Lvl = lvl,
            };
            GetPlayer().SendMessage(send);
        }

        public override void Tick()
        {
            base.Tick();

            //玩家心跳CD
            HeartBeatCdTime();
            CheckCombatState();
            Title_Tick();
            WingPowerTick();
            TickBloodAwaken();
            TickLingGangPassive();

            // The save time is reset to NowTime rather than advanced by the interval, so late
            // ticks push later saves back.
            if ((NowTime - m_LastSaveDBTime) >= m_SaveDBInterval)
            {
                //玩家存盘
                SaveAll();
                m_LastSaveDBTime = NowTime;
            }

            if (m_TimerSecond.CountingTimer(NowTime))
            {
                TickSecond();
            }

            // The slow timer is only checked when the fast one fires. A slow hit calls
            // SaveToMem(true), and otherwise SaveToMem(false) is used.
            if (m_TimerFastSave.CountingTimer(NowTime))
            {
                if (m_TimerSlowSave.CountingTimer(NowTime))
                {
                    SaveToMem(true);
                }
                else
                {
                    SaveToMem(false);
                }
            }

            TickCountList();
            TickAutoRelive();
            TickVIP();
            CheckShouHuActvieTime();
            Level2PwdTick();
            // Once three or more Immortal impacts are present, they are removed by id and the
            // Unyielding impact is applied instead.
            if (GetImactCount((int)EImpactID.EImpactID_Immortal) >= 3)
            {
                RemoveImpactById((int)EImpactID.EImpactID_Immortal);
                // 给予不屈状态
                Impact_Core.Instance.SendImpactToUnit(this, (int)EImpactID.EImpactID_Unyielding, ObjId);
            }

            if (EndBloodTime > 0 && NowTime >= EndBloodTime)
            {
                // The end time is cleared before the awaken-end handling, so that handling and the
                // tip run only once. Zero means nothing is pending.
                EndBloodTime = 0;
                DestinyEndBloodAwaken();
                if (EndBloodTips != null && !EndBloodTips.Equals(""))
                    SendServerTips(EndBloodTips);
            }

            TickZhanLingLiBao();

            CheckTickDateAfterDay();
        }

        private void CheckTickDateAfterDay()
        {
            // LoginDate becomes today when it is empty or when at least one day has passed since
            // it was set.
            if (string.IsNullOrEmpty(LoginDate))
            {
                LoginDate = GetDateNowStr();
            }

            var past = GetDateDaysPast(LoginDate);
            if (past >= 1)
            {
                LoginDate = GetDateNowStr();
            }
        }

        protected virtual void TickSecond()
        {
            RefeshAttrib(ERefeshAttrType.Battle);
            if (m_DimensionTimer.CountingTimer(NowTime))
            {
                m_DimensionTimer.CleanUp();
                OnDimensionIdChange(0, -1);
            }
            if (GetBianShenId() != -1 && GetBianShenLeftTime() != -1)
            {
                // The remaining transform time is reduced by the timer's real last interval, while
                // -1 means no time limit.
                SetBianShenLeftTime(GetBianShenLeftTime() - (int) m_TimerSecond.GetLastInterval());
                if (GetBianShenLeftTime() <= 0)
                {
                    OnBianShenEnd();
                }
            }

            // These rate counters drop by one per call, whatever the real interval was, and stop
            // at zero.
            if (ExpRateSecs > 0)
                ExpRateSecs--;

            if (YuanShenExpRateSecs > 0)
                YuanShenExpRateSecs--;
            
            if (ItemAddYuanShenExpRateSecs > 0)
                ItemAddYuanShenExpRateSecs--;

            // The kick countdown always decreases, but it only acts inside a copy scene whose
            // limit row has MinMenCount above 1. At zero the player returns to the last scene.
            // Otherwise a tip shows the seconds left.
            if (m_UserData.m_nLeftSecToKickFromCS > 0)
            {
                m_UserData.m_nLeftSecToKickFromCS--;
                if (GetScene() is CopyScene s)
                {
                    var csfdata = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(s.CopySceneId);
                    if (csfdata != null && csfdata.MinMenCount > 1)
                    {
                        if (m_UserData.m_nLeftSecToKickFromCS == 0)
                        {
                            ChangeToLastScene();
                        }
                        else
                        {
                            SendServerTips(
                                ServerHelper.GetServerTipsStr("#{8513}", m_UserData.m_nLeftSecToKickFromCS.ToString()));
                        }
                    }
                }
            }
            
            TickPkValue();
            TickSecordMissionCheck();
            TickSecondAutoTunShi();
            TickLingGangValue();
            RefreshHunJiangXunBaoFreeCount();
            TickFreeWorldBossCount();
            // Uses wall-clock DateTime.Now rather than NowTime, so TickMinutue runs on the first
            // second tick after any minute change.
            if (m_nLastTickMinute != DateTime.Now.Minute)
            {
                m_nLastTickMinute = DateTime.Now.Minute;
                TickMinutue();
            }
            if (IsDayLastSecond(1))
            {
                MTAManager.It_Mta_GamePlayerLoginRecordEvent(this, false, channel_id, bIsLogOut: true);// 玩家最后登录时间
            }
            if (IsDayLastSecond(0))
            {
                // The daily session key hashes the session together with the day of the month
                // before the login record is sent.
                GetPlayer().SessionForMta = ServerHelper.GetMd5Hash(GetPlayer().Session + DateTime.Now.Day);
                MTAManager.It_Mta_GamePlayerLoginRecordEvent(this, true, channel_id);// 玩家日登陆记录
            }
        }

        protected virtual void TickMinutue()
        {
            HearBeatAvatar(this);
            HearBeatWing(this);
            HearBeatPetMount(this);
            CheckDailyFirstLogin();
            TickMinuteMissionCheck();

            RefreshJingXiShiKe();
            RefreshRandoShop();
            CheckLevelReward(false, false);
            CheckMergeSignIn();
            // The fatigue update runs only when the player has fatigue data.
            if (GetPlayer().Fatigue != null)
            {
                FatigueSystem.Update(GetPlayer());
            }
        }
    }
}
