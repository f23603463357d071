/*
 * Handles the server side of a player finishing or acting inside several instanced scenes, plus
 * the destiny and bloodline growth systems, all as methods on the same player object. Most methods
 * follow one path: look up a config row through DataInstance, check that the request is valid,
 * take any cost, update stored progress, grant items or skills, then send a GC_ message to the
 * client. Progress lives in mission data slots (GetMissionMD/SetMissionMD), in the copy scene's
 * indexed parameters (indexes 0, 4 and 6 are used here) and in the SMD records for pets, destinies
 * and bloodlines. Several config rows are found by a composite id such as a chapter times 100 plus
 * a stage.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        #region CopyScene
        //欢天神殿副本
        public void HuanTianShenDianEnd(bool IsWin, int Time, List<int> ItemIdList, List<int> ItemNumList, long exp)
        {
            // Builds and sends the end-of-instance result to the client; the item id and count
            // lists are appended in the same order, so index i in each list describes one reward.
            GC_HuanTianShenDianEnd HuanTianShenDianEnd_Msg = new GC_HuanTianShenDianEnd();
            HuanTianShenDianEnd_Msg.IsWin = IsWin ;
            HuanTianShenDianEnd_Msg.Time = Time ;
            HuanTianShenDianEnd_Msg.ItemIdList.AddRange(ItemIdList);
            HuanTianShenDianEnd_Msg.ItemNumList.AddRange(ItemNumList);
            HuanTianShenDianEnd_Msg.Exp = exp;
            GetPlayer().SendMessage(HuanTianShenDianEnd_Msg);
            //通关公告 
            if (IsWin)
            {
                // A clear also sends a server-wide marquee; the string arguments are the player's
                // name and the player's guid rendered as a decimal string.
                int nTipId = 1570;
                ChatOperator.SendSystemBroadCast(nTipId, ESystemMessageType.ESYSTEMMESSAGE_TYPE_MARQUEE, false, false, new string[] { UserName, GetGuid().m_lGuid.ToString() });
            }
        }

        /// <summary>
        /// Sends the result of this instance to the client. A loss sends only IsSuccess = false. A
        /// win also fills in the time, grants the drop box rewards and advances several achievement
        /// and activity counters before the message goes out.
        /// </summary>
        public void MoNengFeiXuEnd(bool IsWin, int Time, Tab_CopySceneLimit vCopySceneData)
        {
            // The message object is filled step by step below and sent once at the end, so every
            // field set by the win branch reaches the client in a single message.
            GC_MoNengFeiXuEnd end_msg = new GC_MoNengFeiXuEnd();
            CopyScene Scene = GetScene() as CopyScene;
            end_msg.IsSuccess = IsWin;
            if (IsWin)
            {
                end_msg.Time = Time;
                // The config row id comes from the temporary copy-scene mission data slot, so that
                // slot must hold the current row's id before this runs; if no row matches, rewards
                // and the pass bit are skipped, but the counters below still advance.
                Tab_CopySceneMoNengFeiXu CopySceneMoNengFeiXu = DataInstance<Tab_CopySceneMoNengFeiXu>.Instance.GetDataById(GetMissionMD(EMissionDataId.MDI_Temp_CopyScene));
                if (CopySceneMoNengFeiXu != null)
                {
                    // Walks every config row whose Id is at or below the current row's Id, and
                    // while the current row's PassIndex flag is still clear it credits the
                    // achievement for each such row; once the bit is set below, later clears
                    // credit nothing here.
                    foreach (Tab_CopySceneMoNengFeiXu vCopySceneMoNengFeiXu in DataInstance<Tab_CopySceneMoNengFeiXu>.Instance.ListData)
                    {
                        if (CopySceneMoNengFeiXu.Id >= vCopySceneMoNengFeiXu.Id)
                        {
                            if (!GetFunctionOpenByIndex(CopySceneMoNengFeiXu.PassIndex))
                            {
                                Achievement_CopySecneSucces(vCopySceneMoNengFeiXu.Id);
                                continue;
                            }
                        }
                    }

                    // The pass bit is set only on the first clear, and only then is the updated
                    // function-open array put into the message; on later clears PassIndex stays at
                    // its default in the message.
                    byte[] CopySceneArray = GetFunctionOpen();
                    if (false == BitOperator.GetBitFlag(CopySceneArray, CopySceneMoNengFeiXu.PassIndex))
                    {                       
                        SetFunctionOpenByIndex(CopySceneMoNengFeiXu.PassIndex, true);
                        end_msg.PassIndex = GetFunctionOpen();
                    }

                    //get reward
                    List<SimpleItem> reward_list = DropBoxOperator.GetSimpleItemLstFromDropBox( this, CopySceneMoNengFeiXu.DropBoxID);
                    // Each rolled drop is both listed in the result message and created in the
                    // bag, with the bind flag taken from the drop entry; an empty drop list just
                    // leaves both message lists empty.
                    for (int i = 0; i < reward_list.Count; i++)
                    {
                        end_msg.RewardItemId.Add(reward_list[i].ItemId);
                        end_msg.RewardItemCount.Add(reward_list[i].Count);
                        ItemOperator.CreateItemToBag(this, reward_list[i].ItemId, reward_list[i].Count, true, EItemSource.EItemSource_CopyScene_Reward, false, reward_list[i].IsBind);
                    }
                }

                //Achievement
                Achievement_TaiGuJiTan(GetMissionMD(EMissionDataId.MDI_Temp_CopyScene));

                //PaintingMiss.
                AddPaintingMiss(EPaintingMissType.EPMT_TaiGuJiTan, AchievementUpdateType.INCREASE, 1);

                // 黑白游侠 通关双人黑白无常副本次数：
                SetEternalTreasureMd(3, 1);
                
                // 夏日狂欢 通关自己创建的前三个隐藏副本里的一个：
                SetActivityQmlhMD(13, 1);
                // These counters are bumped once for every win, with no check of the row lookup
                // above, so they count clears and not first clears.
                SetCarnivalRewardMD(3, 1);

                //累计探宝10次 
                SetTreasurePlaceMissionMD(10, 1);

                // 缘定情人间 与情人羁绊关系的玩家，与情人组队进行“态古集坛”副本，并且通关 
                if(IsMarryRankOpen() && IsPartnerInTeam())
                {
                    // Extra progress for the marriage activity needs both the ranking to be open
                    // and the partner to be in the current team at the moment of the clear.
                    AddMarryMissionProgress(EMarryActivityMissionType.EMAMT_CopyScene, 1);
                }
            }

            // Sent on both paths; on a loss the message carries only the failure flag.
            GetPlayer().SendMessage(end_msg);
        }

        /// <summary>
        /// Forwards the result and elapsed time of the job-change instance to the client, with no
        /// rewards or stored state touched.
        /// </summary>
        public void ChangeJobCopyEnd(bool bIsWin, int lTime)
        {
            GC_ChangeJobCopyEnd msg = new GC_ChangeJobCopyEnd();
            msg.IsSuccess = bIsWin;
            msg.Time = lTime;
            GetPlayer().SendMessage(msg);
        }

        /// <summary>
        /// Sends the player back to their previous scene only when the current scene class is a
        /// boss-home scene; in any other scene, or with no scene, nothing happens.
        /// </summary>
        public void SpecialSceneTrans()
        {
            Scene vScene = GetScene();
            if (vScene != null)
            {
                if (GameDefineCopyScene.IsBossHomeScene(vScene.SceneClassId) == true)
                {
                    ChangeToLastScene();                    
                }
            }
        }

        /// <summary>
        /// Starts the battle script for this instance when the scene is a copy scene. The wave cap
        /// is ceil(param0 / 2): param0 = 12 gives 6 and proceeds, param0 = 13 gives 7 and returns.
        /// Parameter 4 equal to -1 also blocks the start.
        /// </summary>
        public void JuHunCSStartBattle()
        {
            CopyScene Scene = GetScene() as CopyScene;
            if (Scene != null)
            {
                int Status = Scene.GetCSParamByIdx(4);
                // The float cast makes the division fractional before Ceiling, so odd counts round
                // up (5 / 2 = 2.5 becomes 3); integer division would give 2.
                int iCount = (int)Math.Ceiling(((float)Scene.GetCSParamByIdx(0) / 2));
                if(iCount > 6)
                {
                    return;
                }

                if (Status != -1)
                {
                    Scene.GetLuaInterface().ExeScript(20068, "StartBattle", new object[] { Scene });
                }
            }
        }
        /// <summary>
        /// Maps the client's choice to an action: 4 clears the use flag, 3 and 2 pay with the
        /// matching currency through OnJuHunAddMonest(Type), and 1 sets the flag and calls the
        /// default path. Any other value does nothing.
        /// </summary>
        public void JuHunCSAddMonest(int Type)
        {
            if(Type == 4)             //放弃
            {
            	SetMissionMD(EMissionDataId.MDI_Temp_BlackCrowSceneUseDDImpact, 0);
            }
            else if( Type == 3 || Type == 2)     //同意消耗元宝或者绑定元宝
            {
            	OnJuHunAddMonest(Type);  
            }
            else if(Type == 1)        //同意用钱
            {
            	SetMissionMD(EMissionDataId.MDI_Temp_BlackCrowSceneUseDDImpact, 1);
            	// Called with no argument, so Type is -1 and the default path runs; that path does
            	// not clear the flag that was just set to 1.
            	OnJuHunAddMonest();
            }
            
        }

        /// <summary>
        /// Scans the current mission list from the end to the start and, for every mission whose
        /// base row has SubId 19, computes that mission's round in its section plus one. Because
        /// later assignments overwrite earlier ones, the match with the lowest list index decides
        /// the result; -1 means no match.
        /// </summary>
        public int GetMissionRoundInSection()
        {
            int RoundNum = -1;
            for (int i = GetCurMissionList().Count - 1; i >= 0; i--)
            {
                // Empty slots hold MissionId -1 and are skipped before any table lookup.
                if (-1 == GetCurMissionList()[i].MissionId) { continue; }
                Tab_MissionBase MissinBaseTab = DataInstance<Tab_MissionBase>.Instance.GetDataById(GetCurMissionList()[i].MissionId);
                if (MissinBaseTab != null)
                {
                    if (MissinBaseTab.SubId == 19)
                    {
                        Tab_MissionRoundConfig MissionRoundConfId = null;
                        MissionRoundLogic MissionRoundLogicBase = GetMissionRoundLogic(MissinBaseTab.SubId, out MissionRoundConfId);
                        if (MissionRoundLogicBase != null)
                        {
                            // MissionRoundConfId is filled by the out parameter of
                            // GetMissionRoundLogic and is used only when that call returns a
                            // non-null logic object.
                            RoundNum = MissionRoundLogic.GetRoundInSection(this, MissionRoundConfId.Id) + 1;
                        }
                    }
                }
            }
            return RoundNum;
        }
        /// <summary>
        /// Spawns an extra boss wave in exchange for currency. Type 3 charges 400 of MONEY_YUANBAO,
        /// Type 2 charges 40 of MONEY_BIND_YUANBAO, and -1 tries 400 of the first and then 40 of
        /// the second. A successful charge stores the new wave count and runs the spawn script; a
        /// failed one sends a tip.
        /// </summary>
        public void OnJuHunAddMonest(int Type = -1)
        {
            CopyScene Scene = GetScene() as CopyScene;
            
            if (Scene != null)
            {
	            //小于6次
	            int AddCount = (int)Math.Ceiling(Scene.GetCSParamByIdx(0) / 2d);
	            // Multiplying by 1d and taking Ceiling of a whole number leaves the stored count
	            // unchanged, so RoundNum is simply the number of waves already bought.
	            int RoundNum = (int)Math.Ceiling(GetMissionMD(EMissionDataId.Md_BlackCrowSceneAddMonestCount)*1d);
	            if (AddCount > 6)
	            {
	                return;
	            }
	            
              // An explicit choice (any Type other than -1) clears the use flag, and this happens
              // even if the call then stops because the wave was already bought.
              if (-1 != Type)
              {              
                  SetMissionMD(EMissionDataId.MDI_Temp_BlackCrowSceneUseDDImpact, 0);
              }
              // Guards against paying twice for the same wave: if the stored count is already 4
              // and AddCount is 4, nothing is charged. On success the stored count is set to
              // AddCount itself, not incremented.
              if (AddCount <= RoundNum)
              {
                  return;
              } 

              if(Type == 3)        //同意消耗元宝
              {
                  if (CanDelMoney(MONEYTYPE.MONEY_YUANBAO, 400, false))
                  {
                      DelMoney(MONEYTYPE.MONEY_YUANBAO, 400, EMoneySource.EMoneySource_BlackCrowSceneAddMonest);//扣元宝
                      SetMissionMD(EMissionDataId.Md_BlackCrowSceneAddMonestCount, AddCount);                       //次数加一
                      Scene.GetLuaInterface().ExeScript(20068, "CreatHuangJingBoss", new object[] { Scene });                //刷怪
                  }
                  else
                  {
                      SendServerTips("#{86008}");
                  }
              }
              else if(Type == 2)     //同意消耗绑定元宝
              {
                          
              	  // The password-stage check runs before the balance check, so a locked account
              	  // returns silently without the "not enough" tip below.
              	  if (false == CanDelMoneyByPwdStage(MONEYTYPE.MONEY_BIND_YUANBAO, 40))
	              {
	              	   return;
	              }
	              if (CanDelMoney(MONEYTYPE.MONEY_BIND_YUANBAO, 40, false))
                  {
                      //2013年9月4日23:40:33 添加安全锁
                      if (false == CanDelMoneyByPwdStage(MONEYTYPE.MONEY_BIND_YUANBAO, 40))
                      {
                          return;
                      }

                      DelMoney(MONEYTYPE.MONEY_BIND_YUANBAO, 40, EMoneySource.EMoneySource_BlackCrowSceneAddMonest);//扣绑定元宝
                      SetMissionMD(EMissionDataId.Md_BlackCrowSceneAddMonestCount, AddCount);                       //次数加一
                      Scene.GetLuaInterface().ExeScript(20068, "CreatHuangJingBoss", new object[] { Scene });                //刷怪
                  }
                  else
                  {
                      SendServerTips("#{86016}");
                  }
              }
              else if (Type == -1)  //默认弹提示的情况
              {
                  #region 默认弹提示的情况
                  // The default path prefers the larger MONEY_YUANBAO charge and falls back to
                  // MONEY_BIND_YUANBAO only when the first cannot be paid; the tip sent tells the
                  // client which currency was taken.
                  if (CanDelMoney(MONEYTYPE.MONEY_YUANBAO, 400, false))
                  {
                      DelMoney(MONEYTYPE.MONEY_YUANBAO, 400, EMoneySource.EMoneySource_BlackCrowSceneAddMonest);//扣元宝
                      SetMissionMD(EMissionDataId.Md_BlackCrowSceneAddMonestCount, AddCount);                       //次数加一
                      Scene.GetLuaInterface().ExeScript(20068, "CreatHuangJingBoss", new object[] { Scene });                //刷怪

                      SendServerTips(ServerHelper.GetServerTipsStr("#{86009}", 400.ToString()));
                  }
                  else if (CanDelMoney(MONEYTYPE.MONEY_BIND_YUANBAO, 40, false))
                  {
                      //2013年9月4日23:40:27 添加安全锁
                      if (false == CanDelMoneyByPwdStage(MONEYTYPE.MONEY_BIND_YUANBAO, 40))
                      {
                          return;
                      }

                      // The tip is chosen from the BindYuanBao balance before the 40 is deducted
                      // on the line after.
                      if (BindYuanBao >= 40)
                      {
                          SendServerTips(ServerHelper.GetServerTipsStr("#{86021}", 40.ToString()));
                      }
                      else
                      {
                          SendServerTips(ServerHelper.GetServerTipsStr("#{86017}", 40.ToString()));
                      }
                     
                      DelMoney(MONEYTYPE.MONEY_BIND_YUANBAO, 40, EMoneySource.EMoneySource_BlackCrowSceneAddMonest);//扣绑定元宝
                      SetMissionMD(EMissionDataId.Md_BlackCrowSceneAddMonestCount, AddCount);                       //次数加一
                      Scene.GetLuaInterface().ExeScript(20068, "CreatHuangJingBoss", new object[] { Scene });                //刷怪
                  }
                  else
                  {
                      // Reached only when neither currency can cover its price, and nothing is
                      // spent.
                      SendServerTips("#{86010}");
                  }
                  #endregion
              }
          }              
        }
        /// <summary>
        /// Buys a freeze effect for this instance with bound currency, with a price that grows with
        /// each purchase: (times + 1) * 50, so the first costs 50, the second 100 and the fourth
        /// 200. The stored counter goes up by one after each paid use.
        /// </summary>
        public void JuHunCSDingShen()
        {
        	CopyScene Scene = GetScene() as CopyScene;
            if (Scene != null)
            {
                int DingShenTimes = GetMissionMD(EMissionDataId.Md_BlackCrowSceneDingShenCount);
                int NeedMoney = (DingShenTimes + 1) * 50;

                // Uses the same ceil(param0 / 2) > 6 cutoff as the wave purchase, so both actions
                // stop working at the same point in the instance.
                int iCount = (int)Math.Ceiling(Scene.GetCSParamByIdx(0) / 2d);
                if (iCount > 6)
                {
                    return;
                }
                //2013年9月4日23:39:40 添加安全锁
                if (false == CanDelMoneyByPwdStage(MONEYTYPE.MONEY_BIND_YUANBAO, NeedMoney))
                {
                	return ;
                }
                
                if (false == CanDelMoney(MONEYTYPE.MONEY_BIND_YUANBAO, NeedMoney, false))
                {
                    // A failed balance check sends a tip and returns before any state changes; a
                    // blocked password stage above returns with no tip.
                    SendServerTips("#{86014}");
                    return;
                }
                DelMoney(MONEYTYPE.MONEY_BIND_YUANBAO, NeedMoney, EMoneySource.EMoneySource_BlackCrowSceneAddMonest);
                SetMissionMD(EMissionDataId.Md_BlackCrowSceneDingShenCount, DingShenTimes + 1);
                Scene.GetLuaInterface().ExeScript(20068, "DingShenBuff", new object[] { Scene });
                // RetType 1 with IsSuccess true is sent only after the charge, the counter update
                // and the script call have all run.
                GC_JuHunCopyScene_Ret msg = new GC_JuHunCopyScene_Ret();
                msg.RetType = 1;
                msg.IsSuccess = true;
            	GetPlayer().SendMessage(msg);
            }
        }
       
        /// <summary>
        /// Grants the reward chosen by the client, using nChooseType directly as the award row id.
        /// Items are added to both the scene's record and the bag only when the row's ID and
        /// ItemNum are positive. Scene parameter 4 is set to 1 and the result message is sent even
        /// when no item was given.
        /// </summary>
        public void GoldFubenReward(int nChooseType)
        {
            CopyScene Scene = GetScene() as CopyScene;
            if (Scene != null)
            {
                Tab_GoldCopyAward vGoldCopyAward = DataInstance<Tab_GoldCopyAward>.Instance.GetDataById(nChooseType);
                if (vGoldCopyAward == null)
                {
                    return;
                }

                if (vGoldCopyAward.ID > 0 && vGoldCopyAward.ItemNum > 0)
                {
                    Scene.AddGoldFuBenCopySceneItem(vGoldCopyAward.ID, vGoldCopyAward.ItemNum);
                    ItemOperator.CreateItemToBag(this, vGoldCopyAward.ID, vGoldCopyAward.ItemNum, true, EItemSource.EItemSource_SitMoney, false, true);
                }
                Scene.SetCSParamByIdx(4, 1);
                GC_GoldMoneyEnd msg = new GC_GoldMoneyEnd();
                msg.ItemId = vGoldCopyAward.ID;
                msg.ItemNum = vGoldCopyAward.ItemNum;
                GetPlayer().SendMessage(msg);

            }

        }
        #endregion
   

        #region CombatPet
        /// <summary>
        /// 演武台创建怪物
        /// </summary>
        /// <param name="Stage"></param>
        public void CombatPetCreateMonster(int Stage)
        {
            // Builds the stage config id from the stored combat-pet scene id: scene 12 and stage 3
            // give 12 * 100 + 3 = 1203, so Stage has to stay below 100 for ids of different scenes
            // not to collide.
            int BaseId = GetMissionMD(EMissionDataId.MDI_CombatPetSceneId)*100 + Stage;
            Tab_CombatPetCopyScene vScene = DataInstance<Tab_CombatPetCopyScene>.Instance.GetDataById(BaseId);
            if (vScene == null)
            {
                return;
            }

            Scene CopyScene = GetScene();
            if (CopyScene == null)
            {
                return;
            }
            
            // Monster ids, rotations and X/Z positions are parallel lists read at the same index
            // i; a non-positive id marks an empty slot and is skipped.
            for (int i = 0; i < vScene.MonsterIDList.Count; i++)
            {
                if (vScene.MonsterIDList[i] <= 0)
                {                   
                    continue;
                }
                Tab_RoleBaseAttr MonsterTabData = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(vScene.MonsterIDList[i]);
                if (MonsterTabData == null)
                {
                    // A missing monster row ends the whole method with return, so monsters listed
                    // later are not created, while those already spawned stay in the scene.
                    return;
                }
                LogSystem.BeHavior.Info("[CreateMonsterCombatPet]: MonsterRotationList: {0}, MonsterPosXList: {1}, MonsterPosZList: {2}", vScene.MonsterRotationList[i], vScene.MonsterPosXList[i], vScene.MonsterPosZList[i]);
                Obj_Monster vCreateMonster = CopyScene.CreateMonster(MonsterTabData, (float)vScene.MonsterRotationList[i], (float)vScene.MonsterPosXList[i], (float)vScene.MonsterPosZList[i], 0f, null, -1, -1, -1, -1, false);
                vCreateMonster.SetNoRelieve();
                // ImapactList and BuffMonsterIdList are parallel; every impact whose paired
                // monster id equals this monster's table id is applied to it, so one monster can
                // receive several impacts and every copy of the same monster id receives them all.
                for (int j = 0; j < vScene.ImapactList.Count; j++)
                {
                    if (vScene.ImapactList[j] < 0 || vScene.BuffMonsterIdList[j] < 0)
                    {
                        continue;
                    }

                    if (vScene.MonsterIDList[i] == vScene.BuffMonsterIdList[j])
                    {
                        Impact_Core.Instance.SendImpactToUnit(vCreateMonster, vScene.ImapactList[j], vCreateMonster.ObjId, -1);
                    }                   
                }                
            }            
        }
        /// <summary>
        /// Sends the stored combat-pet scene data to the client as a reward message, so the client
        /// gets the current claim state after login.
        /// </summary>
        public void CombatPetCopySceneOnLogin()
        {
            SMDCombatPetSceneData vSceneData = GetSMDCombatPetSceneData();
            //OnCombatPetCopySceneOnLogin
            GC_CombatPetReward PetReward_Msg = new GC_CombatPetReward();
            PetReward_Msg.CombatPetUnits = vSceneData;
            GetPlayer().SendMessage(PetReward_Msg);
        }

        /// <summary>
        /// Reads the boss type from the base row of the stored combat-pet scene; 0 is returned when
        /// no row matches.
        /// </summary>
        public int GetCombatPetCSBossType()
        {
            int BossType = 0;
            int nSceneId = GetMissionMD(EMissionDataId.MDI_CombatPetSceneId);
            Tab_CombatPetBase vTabCombatPet = DataInstance<Tab_CombatPetBase>.Instance.GetDataById(nSceneId);
            if(vTabCombatPet != null)
            {
                BossType = vTabCombatPet.BossType;
            }
            return BossType;
        }

        /// <summary>
        /// Claims one star-tier chest for a combat-pet chapter. nParam packs two numbers: nParam /
        /// 10000 is the one-based chapter and nParam % 10000 is the star threshold, so 30015 means
        /// chapter 3 with 15 stars. The claim needs enough stars, a threshold that exists in the
        /// reward row, and an unclaimed flag.
        /// </summary>
        public void CombatPetRewardStar(int nParam)
        {
            SMDCombatPetSceneData vSceneData = GetSMDCombatPetSceneData();            
            int nRxx = nParam / 10000;
            int nValue = nParam % 10000;
            int idx = 0;
            // Rejects chapters beyond the stored unit list; the unit itself is then read at index
            // nRxx - 1, because the chapter number is one-based.
            if(nRxx > vSceneData.CombatPetUnits.Count)
            {
                return;
            }

            Tab_CombatPetReward vPetReward = DataInstance<Tab_CombatPetReward>.Instance.GetDataById(nRxx);
            if(vPetReward == null)
            {
                return;
            }

            CombatPetUnit vCombatUnit = GetSMDCombatPetUnit(nRxx - 1);
            if(vCombatUnit == null)
            {
                return;
            }
            // The player's current star count for the chapter must reach the requested threshold:
            // 12 stars cannot claim the 15-star chest.
            if (GetCombatPetSceneStarNum(nRxx) < nValue)
            {
                return;
            }

            // Finds the position of the threshold in StarLimitList; if it is absent, idx ends
            // equal to the list count and the check below returns. The same idx then indexes
            // ChapterTreasure and BonusIndexList.
            for (int i = 0; i < vPetReward.StarLimitList.Count; i++)
            {
                if (vPetReward.StarLimitList[i] == nValue)
                {
                    break;
                }
                ++idx;
            }

            if (idx >= vPetReward.StarLimitList.Count)
            {
                return;
            }

            if (vCombatUnit.ChapterTreasure[idx] == 1)
            {
                return;
            }

            Tab_SYHBonusByStage vBonus = null;
            if (vPetReward.BonusIndexList[idx] > 0)
            {
                vBonus = DataInstance<Tab_SYHBonusByStage>.Instance.GetDataById(vPetReward.BonusIndexList[idx]);
                if(vBonus != null)
                {
                    // Items are granted only when IsBagFull returns true for this bonus; when it
                    // returns false the method returns before marking the claim, so the chest can
                    // be tried again.
                    if(IsBagFull(vBonus, 1))
                    {
                        for (int i = 0; i < vBonus.ItemIDList.Count; i++)
                        {
                            if (vBonus.ItemIDList[i] > 0)
                            {
                                ItemOperator.CreateItemToBag(this, vBonus.ItemIDList[i], vBonus.ItemNumList[i], true, EItemSource.EItemSource_CombatPet, false, true);
                            }
                        }                        
                    }
                    else
                    {
                        return;
                    }
                }
            }
            // The chest is marked claimed even when the bonus index is non-positive or no bonus
            // row exists, so such a tier is used up without granting items.
            vCombatUnit.ChapterTreasure[idx] = 1;
            GC_CombatPetReward PetReward_Msg = new GC_CombatPetReward();
            PetReward_Msg.CombatPetUnits = vSceneData;
            GetPlayer().SendMessage(PetReward_Msg);
        }

        /// <summary>
        /// 通关奖励
        /// </summary>
        /// <param name="nParam"></param>
        public void CombatPetRewardPass(int nParam)
        {
            SMDCombatPetSceneData vSceneData = GetSMDCombatPetSceneData();

            Tab_CombatPetReward vPetReward = DataInstance<Tab_CombatPetReward>.Instance.GetDataById(nParam);
            if (vPetReward == null)
            {
                return;
            }
            if(nParam > vSceneData.CombatPetUnits.Count)
            {
                return;
            }
            CombatPetUnit vCombatUnit = GetSMDCombatPetUnit(nParam - 1);
            if(vCombatUnit == null)
            {
                return;
            }

            if(!IsCombatPetScenePassStatus(nParam))
            {
                return;
            }

            if(vCombatUnit.IsPassReward)
            {
                return;
            }

            Tab_SYHBonusByStage vBonus = null;
            if (vPetReward.PassReward > 0)
            {
                vBonus = DataInstance<Tab_SYHBonusByStage>.Instance.GetDataById(vPetReward.PassReward);
                if (vBonus != null)
                {
                    if (IsBagFull(vBonus, 1))
                    {
                        for (int i = 0; i < vBonus.ItemIDList.Count; i++)
                        {
                            if (vBonus.ItemIDList[i] > 0)
                            {
                                ItemOperator.CreateItemToBag(this, vBonus.ItemIDList[i], vBonus.ItemNumList[i], true, EItemSource.EItemSource_CombatPet, false, true);
                            }
                        }
                    } 
                    else
                    {
                        return;
                    }
                }
            }
            // The claim flag is set on the stored unit itself, and the whole scene data, with this
            // change, is sent back so the client view matches the server.
            vCombatUnit.IsPassReward = true;
            GC_CombatPetReward PetReward_Msg = new GC_CombatPetReward();
            PetReward_Msg.CombatPetUnits = vSceneData;
            GetPlayer().SendMessage(PetReward_Msg);
        }

        #endregion

        #region shenWangZhanJia
        /// <summary>
        /// 通关副本下一个副本
        /// </summary>
        /// <param name="IsPerfect"></param>
        /// <returns></returns>
        public int GetNextZhanJiaCSbaseId(bool IsPerfect)
        {
            // Returns whatever is stored in the next-chapter mission data slot; the -1 starting
            // value is always replaced by that read.
            int BaseId = -1;

            BaseId = GetMissionMD(EMissionDataId.Md_ZhanJiaNextChapter);

            return BaseId;
        }

        /// <summary>
        /// 创建神威战甲怪物
        /// </summary>
        /// <param name="Stage"></param>
        public void ZhanJiaCreateMonster(int Stage)
        {
            // Same spawning routine as the combat-pet version, but the config id is the current
            // ZhanJia chapter * 100 + Stage: chapter 7 and stage 2 give 702.
            int BaseId = GetMissionMD(EMissionDataId.Md_ZhanJiaCurChapter) * 100 + Stage;
            Tab_ShenWangZhanJiaCopyScene vScene = DataInstance<Tab_ShenWangZhanJiaCopyScene>.Instance.GetDataById(BaseId);
            if (vScene == null)
            {
                return;
            }

            Scene CopyScene = GetScene();
            if (CopyScene == null)
            {
                return;
            }

            for (int i = 0; i < vScene.MonsterIDList.Count; i++)
            {
                if (vScene.MonsterIDList[i] <= 0)
                {
                    continue;
                }
                Tab_RoleBaseAttr MonsterTabData = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(vScene.MonsterIDList[i]);
                if (MonsterTabData == null)
                {
                    // As in the combat-pet routine, a missing monster row stops the loop, so any
                    // monster listed after it is not spawned.
                    return;
                }
                Obj_Monster vCreateMonster = CopyScene.CreateMonster(MonsterTabData, (float)vScene.MonsterRotationList[i], (float)vScene.MonsterPosXList[i], (float)vScene.MonsterPosZList[i], 0f, null, -1, -1, -1, -1, false);
                vCreateMonster.SetNoRelieve();
                for (int j = 0; j < vScene.ImapactList.Count; j++)
                {
                    if (vScene.ImapactList[j] < 0 || vScene.BuffMonsterIdList[j] < 0)
                    {
                        continue;
                    }

                    if (vScene.MonsterIDList[i] == vScene.BuffMonsterIdList[j])
                    {
                        Impact_Core.Instance.SendImpactToUnit(vCreateMonster, vScene.ImapactList[j], vCreateMonster.ObjId, -1);
                    }
                }
            }
        }

        /// <summary>
        /// Randomly offers the chapter's shop to the player. A stored chapter of 0 falls back to
        /// 101001 for the lookup. Probability is compared on a 0..10000 scale: with Probability
        /// 2500 a roll of 2500 or less proceeds and a roll above it returns.
        /// </summary>
        public void PushZhanJiaCs()
        {
            int nCurChapter = GetMissionMD(EMissionDataId.Md_ZhanJiaCurChapter);

            if(nCurChapter == 0)
            {
                nCurChapter = 101001;
            }

            Tab_ShenWangZhanJiaCsBase vZhanJiaCsBase = DataInstance<Tab_ShenWangZhanJiaCsBase>.Instance.GetDataById(nCurChapter);
            if(vZhanJiaCsBase == null)
            {
                return;
            }

            int nProbability = RandomHelper.Instance.Range(0, 10000);
            if(nProbability > vZhanJiaCsBase.Probability)
            {
                return;
            }
            //NetMsg
            Scene scene = GetScene();
            CopyScene CS_Scene = scene as CopyScene;
            // Scene parameter 6 records that a shop push is pending for this instance before the
            // shop id is sent to the client.
            CS_Scene.SetCSParamByIdx(6, (int)ZJCSQueue_PCTaskType.ZJCSQueue_PCTaskType_ShopPush);

            GC_ZhanJiaShopPush ShopPush_Msg = new GC_ZhanJiaShopPush();
            ShopPush_Msg.ShopId = vZhanJiaCsBase.ShopId;
            GetPlayer().SendMessage(ShopPush_Msg);
            return;
        }

        /// <summary>
        /// Buys one listed item from the current chapter's shop. The index of ItemId in ItemList
        /// selects the price and currency from the parallel CcurPriceList and MoneyTypeList; if the
        /// item is not listed, nothing is charged.
        /// </summary>
        public void BuyZhanJiaShop(int ItemId)
        {
            int nCurChapter = GetMissionMD(EMissionDataId.Md_ZhanJiaCurChapter);

            if (nCurChapter == 0)
            {
                nCurChapter = 101001;
            }

            Tab_ShenWangZhanJiaCsBase vZhanJiaCsBase = DataInstance<Tab_ShenWangZhanJiaCsBase>.Instance.GetDataById(nCurChapter);
            if (vZhanJiaCsBase == null)
            {
                return;
            }

            Tab_ShenWangZhanJiaCsShop ShenWangZhanJiaCsShopInfo = DataInstance<Tab_ShenWangZhanJiaCsShop>.Instance.GetDataById(vZhanJiaCsBase.ShopId);
            if (ShenWangZhanJiaCsShopInfo == null)
            {
                return;
            }

            // Needs at least one free bag slot before any charge; otherwise a tip is sent and the
            // purchase stops.
            if (AvailableBagSize < 1)
            {
                SendServerTips("#{82001}");
                return;
            }

            int nIndex = 0;
            for (int i = 0; i < ShenWangZhanJiaCsShopInfo.ItemList.Count; i++)
            {
                if (ShenWangZhanJiaCsShopInfo.ItemList[i] == ItemId)
                {
                    break;
                }
                ++nIndex;
            }

            if (nIndex >= ShenWangZhanJiaCsShopInfo.ItemList.Count)
            {
                return;
            }

            // The currency is picked by one comparison with the shop money type enum: a matching
            // entry maps to MONEY_BIND_YUANBAO and every other value maps to MONEY_SHENWANGZHI.
            MONEYTYPE _Moneytype = ShenWangZhanJiaCsShopInfo.MoneyTypeList[nIndex] == (int)EJingXiShopMoneyType.EJST_ShenWang ? MONEYTYPE.MONEY_BIND_YUANBAO : MONEYTYPE.MONEY_SHENWANGZHI;

            if (false == CanDelMoneyByPwdStage(_Moneytype, ShenWangZhanJiaCsShopInfo.CcurPriceList[nIndex]))
            {
                return;
            }

            // A price of 0 or less skips the balance check, so free entries go straight to
            // DelMoney with that price.
            if (ShenWangZhanJiaCsShopInfo.CcurPriceList[nIndex] > 0 && false == CanDelMoney(_Moneytype, ShenWangZhanJiaCsShopInfo.CcurPriceList[nIndex], false))
            {
                return;
            }

            //可以购买 扣钱给东西
            DelMoney(_Moneytype, ShenWangZhanJiaCsShopInfo.CcurPriceList[nIndex], EMoneySource.EMoneySource_ZhanJiaCsShopBuy);
            // Grants one unit for each list entry equal to ItemId, after a single charge for the
            // index found above.
            for(int i = 0; i < ShenWangZhanJiaCsShopInfo.ItemList.Count; i++)
            {
                if(ShenWangZhanJiaCsShopInfo.ItemList[i] > 0 && ShenWangZhanJiaCsShopInfo.ItemList[i] == ItemId)
                {
                    ItemOperator.CreateItemToBag(this, ShenWangZhanJiaCsShopInfo.ItemList[i], 1, true, EItemSource.EItemSource_Armor, false, true);
                }
            }

            //加购买道具数量
            SetMissionMD(EMissionDataId.Md_ZhanJiaTreaPurchseCount, GetMissionMD(EMissionDataId.Md_ZhanJiaTreaPurchseCount) + 1);

            //Painting
            AddPaintingMiss(EPaintingMissType.ETMT_TreaPuchase, AchievementUpdateType.INCREASE, 1);

            GC_BuyZhanJiaJingXiShop BuyZhanJiaJingXiShop_Msg = new GC_BuyZhanJiaJingXiShop();
            BuyZhanJiaJingXiShop_Msg.Issuccess = true;
            BuyZhanJiaJingXiShop_Msg.ItemId = ItemId;
            GetPlayer().SendMessage(BuyZhanJiaJingXiShop_Msg);
        }

        /// <summary>
        /// Asks the ladder service for the ZhanJia ranking by sending the player's guid, this
        /// server's internal IP and name and the current tick count through an async task; the
        /// reply is not handled in this method.
        /// </summary>
        public void LookZhanJiaRank()
        {

            CGL_LookZhanJiaRank_Ask msg = new CGL_LookZhanJiaRank_Ask();
            msg.MyPlayerGuid = GetGuid().m_lGuid;
            msg.ServerIp = ServerConfig.InternalServerIp;
            msg.TimeTick = DateTime.Now.Ticks;
            msg.World = ServerConfig.ServerName;
            SendLadderMsgTask task = new SendLadderMsgTask();
            task.Msg = msg;        
            MyExtension.RunAsync(task);
        }

        /// <summary>
        /// Buys a special item once per player for 1280 of MONEY_SHENWANGZHI. The bag,
        /// password-stage, balance and already-bought checks all come before the charge, and the
        /// bought mark is stored after the item is created, so a second call returns at the mark
        /// check without charging.
        /// </summary>
        public void BuySpecialZhanJiaShop()
        {
            if (IsShenWangZhanJiaBagFull(1))
                return;

            if (false == CanDelMoneyByPwdStage(MONEYTYPE.MONEY_SHENWANGZHI, 1280))
            {
                return;
            }

            if (false == CanDelMoney(MONEYTYPE.MONEY_SHENWANGZHI, 1280, false))
            {
                return;
            }

            if(GetMissionMD(EMissionDataId.Md_ZhanJiaBuyawardMark) == 1)
            {
                return;
            }

            DelMoney(MONEYTYPE.MONEY_SHENWANGZHI, 1280, EMoneySource.EMoneySource_ZhanJiaCsShopBuy);

            ItemOperator.CreateItemToBag(this, 250001094, 1, true, EItemSource.EItemSource_Armor, false, true);

            SetMissionMD(EMissionDataId.Md_ZhanJiaBuyawardMark, 1);

            GC_BuyZhanJiaShopSpecial BuyZhanJiaShopSpecial_Msg = new GC_BuyZhanJiaShopSpecial();
            BuyZhanJiaShopSpecial_Msg.Issuccess = true;
            BuyZhanJiaShopSpecial_Msg.ItemId = 250001094;
            GetPlayer().SendMessage(BuyZhanJiaShopSpecial_Msg);
        }
        #endregion

        #region  Destiny
        /// <summary>
        /// Puts the passive skills from destiny progress and from bloodlines back onto the player
        /// at login. For each destiny record it adds each base skill whose unlock level the record
        /// has reached, plus one culture skill for each positive entry in the record's culture
        /// list. It then adds every bloodline skill with the second argument set to false.
        /// </summary>
        public void DestinyOnLogin()
        {
            
            /// 阶级性格系数
            List<SMDDestinyLevelUpData> DestinyLevelUpDataList = GetDestinyLevelUpDataList();
            if (DestinyLevelUpDataList != null && DestinyLevelUpDataList.Count > 0)
            {
                for (int i = 0; i < DestinyLevelUpDataList.Count; i++)
                {
                    Tab_DestinyBase _DestinyBaseTab = DataInstance<Tab_DestinyBase>.Instance.GetDataById(DestinyLevelUpDataList[i].Id);
                    if (_DestinyBaseTab == null)
                    {
                        continue;
                    }

                    List<int> DestinyCultureLevelList = DestinyLevelUpDataList[i].DestinyCultureList;
                    // 历练系数
                    for (int j = 0; j < _DestinyBaseTab.PassiveSkillList.Count; j++)
                    {
                        if (_DestinyBaseTab.PassiveSkillList[j] < 0)
                        {
                            continue;
                        }

                        Tab_DestinySkill _DestinySkillTab = DataInstance<Tab_DestinySkill>.Instance.GetDataById(_DestinyBaseTab.PassiveSkillList[j]);
                        // Uses "reached", not "equal": a destiny at level 5 adds every skill with
                        // UnLockLevel 5 or lower, which matches what unlock and level-up have
                        // added over time.
                        if (_DestinySkillTab == null || DestinyLevelUpDataList[i].Level < _DestinySkillTab.UnLockLevel)
                        {
                            continue;
                        }
                        AddNewPassiveSkill(_DestinySkillTab.PassiveSkillId, true);
                    }
                  
                    // 修为系数
                    
                    if (DestinyCultureLevelList == null || DestinyCultureLevelList.Count <= 0)
                    {
                        // A record without a culture list moves on to the next destiny, after its
                        // base skills have already been added.
                        continue;
                    }

                    for (int j = 0; j < DestinyCultureLevelList.Count; j++)
                    {
                        if (DestinyCultureLevelList[j] <= 0)
                        {
                            continue;
                        }

                        // The culture row id is the destiny id * Level_Max + (j + 1), so the slot
                        // at j = 0 of destiny 5 reads row 5 * Level_Max + 1; the stored value at j
                        // only decides whether the slot counts (positive) and is not used in the
                        // id.
                        Tab_DestinyCultureLevelUp _DestinyCultureLevelUpTab = DataInstance<Tab_DestinyCultureLevelUp>.Instance.GetDataById(DestinyLevelUpDataList[i].Id * Level_Max + j+1);
                        if (_DestinyCultureLevelUpTab == null || _DestinyCultureLevelUpTab.PassiveSkillId < 0)
                        {
                            continue;
                        }
                        AddNewPassiveSkill(_DestinyCultureLevelUpTab.PassiveSkillId, true);
                    }
               
                }
            }
            /// 吞噬传承
            List<SMDNewBloodData> NewBloodDataList = GetNewBloodDataList();
            if (NewBloodDataList != null && NewBloodDataList.Count > 0)
            {
                for (int i = 0; i < NewBloodDataList.Count; i++)
                {
                    Tab_DestinyBloodBase _DestinyBloodTab = DataInstance<Tab_DestinyBloodBase>.Instance.GetDataById(NewBloodDataList[i].Id);
                    if (_DestinyBloodTab == null)
                    {
                        continue;
                    }
                    for (int j = 0; j < _DestinyBloodTab.PassiveSkillList.Count; j++)
                    {
                        if (_DestinyBloodTab.PassiveSkillList[j] < 0)
                        {
                            continue;
                        }
                        AddNewPassiveSkill(_DestinyBloodTab.PassiveSkillList[j], false);
                    }
                }
            }
        }

        /// <summary>
        /// Unlocks a destiny for the first time. It adds its level data, refreshes function
        /// openings and strengthening, adds every base skill whose unlock level the new record
        /// already meets, broadcasts to world chat, recalculates attributes, records the
        /// achievement, and sends the new data to the client. An already unlocked destiny returns
        /// without changes.
        /// </summary>
        public void UnLockDestinyPatch(int destinyId, int nRoleId = -1)
        {
            Tab_DestinyBase _DestinyBaseTab = DataInstance<Tab_DestinyBase>.Instance.GetDataById(destinyId);
            if (_DestinyBaseTab == null)
            {
                return;
            }

            if (true == IsDestinyLevelUpData(destinyId))
            {
                return;
            }

            SMDDestinyLevelUpData AddData = AddDestinyLevelUpData(destinyId);

            if (AddData == null)
            {
                return;
            }

            // These calls run only after the level data was added, so they see the destiny as
            // unlocked.
            CheckOpenFunction(-1, true);

            Strengthen_Destiny(destinyId);

            for (int i = 0; i < _DestinyBaseTab.PassiveSkillList.Count; i++)
            {
                if (_DestinyBaseTab.PassiveSkillList[i] < 0)
                {
                    continue;
                }

                Tab_DestinySkill _DestinySkillTab = DataInstance<Tab_DestinySkill>.Instance.GetDataById(_DestinyBaseTab.PassiveSkillList[i]);
                if (_DestinySkillTab == null)
                {
                    continue;
                }

                if (_DestinySkillTab.UnLockLevel > AddData.Level)
                {
                    continue;
                }
                AddNewPassiveSkill(_DestinySkillTab.PassiveSkillId, true);
            }

            ChatOperator.SendSystemShoutChat(_DestinyBaseTab.SystemBroadCastId, ESystemMessageType.ESYSTEMMESSAGE_TYPE_WORLD_CHAT, false, false, new string[] { GetName(), _DestinyBaseTab.Name });
            // 发消息客户端

            ReCalculateProperty(ERefeshAttrType.ERF_WF);

            Achievement_Artifact(destinyId);

            GC_UnlockDestinyPatch vGc_msg = new GC_UnlockDestinyPatch();
            vGc_msg.DestinyLevelUpData = AddData;
            GetPlayer().SendMessage(vGc_msg);

            // nRoleId is used only in this log line and stays -1 when the caller does not pass it.
            global::LogSystem.PlayerDevelopment.Info("[DestinyUnlock]: Account: {0}, GuidId: {1}, Name: {2}, MenPai: {3}, Sex: {4}, Level: {5}, VipLvl: {6}, CopySceneId: {7}, KillBossId: {8}, DestinyId: {9}",
                GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, GetName(), MenPai, Sex, Level, GetVipLvl(), _DestinyBaseTab.CopySceneID,nRoleId, destinyId);
        }

        /// <summary>
        /// Raises a destiny by one level, paying the materials listed for the next level. The cost
        /// row id is tabId * Level_Max + (current level + 1), so destiny 3 at level 4 reads row 3 *
        /// Level_Max + 5. Without that row, for example at the top level, the call returns with
        /// nothing spent.
        /// </summary>
        public void LevelUpDestinyPatch(int tabId)
        {
            if (false == IsOpenFunction((int)EFunctionID.Evt_DestinyLevelUp, false))
            {
                return;
            }

            Tab_DestinyBase _DestinyBaseTab = DataInstance<Tab_DestinyBase>.Instance.GetDataById(tabId);
            if (_DestinyBaseTab == null)
            {
                return;
            }

            SMDDestinyLevelUpData DestinyLevelUpData = GetDestinyLevelUpData(tabId);
            if(DestinyLevelUpData == null)
            {
                return;
            }

            Tab_DestinyBaseLevelUp _DestinyBaseLevelUpTab = DataInstance<Tab_DestinyBaseLevelUp>.Instance.GetDataById(tabId * Level_Max + DestinyLevelUpData.Level + 1);
            if (_DestinyBaseLevelUpTab == null)
            {
                return;
            }

            // 材料个数不够
            for (int i = 0; i < _DestinyBaseLevelUpTab.CostItemIdList.Count; i++)
            {
                int _itemId = _DestinyBaseLevelUpTab.CostItemIdList[i];
                int _itemCount = _DestinyBaseLevelUpTab.CostItemCountList[i];
                if (_itemId > 0 && _itemCount > 0)
                {
                    int HasCnt = GetItemBag().GetItemCountById(_itemId);
                    if (HasCnt < _itemCount)
                    {
                        return;
                    }
                }
            }

            for (int i = 0; i < _DestinyBaseLevelUpTab.CostItemIdList.Count; i++)
            {
                int _itemId = _DestinyBaseLevelUpTab.CostItemIdList[i];
                int _itemCount = _DestinyBaseLevelUpTab.CostItemCountList[i];
                if (_itemId > 0 && _itemCount > 0)
                {
                    if (false == ItemOperator.DeleteItemById(this, _itemId, EItemDel.item_del_patch_destiny,
                        _itemCount, true))
                    {
                        // A failed deletion returns at that point, after the materials earlier in
                        // the list have already been deleted, and the level is not raised.
                        return;
                    }
                }
            }

            // Stores the new level before the skill scan, so the scan below reads the level
            // through DestinyLevelUpData.
            SetDestinyLevelUpDataLevel(tabId, DestinyLevelUpData.Level + 1);
            string Skill = "";
            for (int i = 0; i < _DestinyBaseTab.PassiveSkillList.Count; i++)
            {
                if (_DestinyBaseTab.PassiveSkillList[i] < 0)
                {
                    continue;
                }

                Tab_DestinySkill _DestinySkillTab = DataInstance<Tab_DestinySkill>.Instance.GetDataById(_DestinyBaseTab.PassiveSkillList[i]);
                // Only an exact match of UnLockLevel adds a skill here, so each level-up adds just
                // the skills of the level being reached; Skill collects their ids for the log.
                if (_DestinySkillTab == null || _DestinySkillTab.UnLockLevel != DestinyLevelUpData.Level)
                {
                    continue;
                }

                AddNewPassiveSkill(_DestinySkillTab.PassiveSkillId, true);
                Skill = Skill + _DestinySkillTab.PassiveSkillId.ToString() + " -";
            }

            ReCalculateProperty(ERefeshAttrType.ERF_WF);

            GC_LevelUpDestiny vGc_msg = new GC_LevelUpDestiny();
            vGc_msg.LevelUpData = DestinyLevelUpData;
            GetPlayer().SendMessage(vGc_msg);
            // log
            for (int i = 0; i < _DestinyBaseLevelUpTab.CostItemIdList.Count; i++)
            {
                int _itemId = _DestinyBaseLevelUpTab.CostItemIdList[i];
                int _itemCount = _DestinyBaseLevelUpTab.CostItemCountList[i];
                if (_itemId > 0 && _itemCount > 0)
                {
                    global::LogSystem.PlayerDevelopment.Info("[DestinyUnlock]: Account: {0}, GuidId: {1}, Name: {2}, MenPai: {3}, Sex: {4}, Level: {5}, VipLvl: {6}, DestinyId: {7}, NewLevel: {8}, CostItemId: {9}, CostNum: {10}, Skill: {11}",
                        GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, GetName(), MenPai, Sex, Level , GetVipLvl(),
                        tabId, DestinyLevelUpData.Level, _itemId, _itemCount, Skill);
                }
            }
        }

        /// <summary>
        /// Unlocks a bloodline. It needs the bloodline row, no existing record, the level-1 row (id
        /// tabId * 10000 + 1, so bloodline 12 reads 120001) and, if the row names a required
        /// bloodline, that one at LimitLevel or higher. It then charges the cost item, adds the
        /// record, grants the skills, recalculates attributes, updates achievements and missions,
        /// broadcasts and notifies the client.
        /// </summary>
        public void UnlockNewBlood(int tabId)
        {
            Tab_DestinyBloodBase _DestinyBloodTab = DataInstance<Tab_DestinyBloodBase>.Instance.GetDataById(tabId);
            if (_DestinyBloodTab == null)
            {
                return;
            }

            if (IsDestinyNewBloodData(tabId) == true)
            {
                return;
            }

            Tab_DestinyBloodLevelUp _DestinyBloodLevelUpTab = DataInstance<Tab_DestinyBloodLevelUp>.Instance.GetDataById(tabId * 10000 + 1);
            if (_DestinyBloodLevelUpTab == null)
            {
                return;
            }
            //有限制血脉
            if(_DestinyBloodTab.LimitBloodId > 0)
            {
                SMDNewBloodData _limitBlood = GetNewBloodData(_DestinyBloodTab.LimitBloodId);
                if(_limitBlood == null || _limitBlood.Level < _DestinyBloodTab.LimitLevel)
                {
                    return;
                }
            }

            // 首先解锁的话扣除相应的道具运营道具
            if (_DestinyBloodLevelUpTab.CostItemId > 0 && _DestinyBloodLevelUpTab.CostItemCount > 0)
            {
                // The item count is checked before deleting; a deletion that still fails returns
                // before the record is added, so no bloodline data is created without payment.
                int HasCnt = GetItemBag().GetItemCountById(_DestinyBloodLevelUpTab.CostItemId);
                if (HasCnt < _DestinyBloodLevelUpTab.CostItemCount)
                {
                    return;
                }

                if (false == ItemOperator.DeleteItemById(this, _DestinyBloodLevelUpTab.CostItemId, EItemDel.item_del_unlock_newblood,
                    _DestinyBloodLevelUpTab.CostItemCount, true))
                {
                    return;
                }
            }

            SMDNewBloodData vNewBloodData = AddNewBloodData(tabId);
            if (vNewBloodData == null)
            {
                return;
            }

            string Skill = "";
            for (int i = 0; i < _DestinyBloodTab.PassiveSkillList.Count; i++)
            {
                // Here only positive skill ids are granted, while login replays every id that is
                // not negative.
                if (_DestinyBloodTab.PassiveSkillList[i]  > 0)
                {
                    AddNewPassiveSkill(_DestinyBloodTab.PassiveSkillList[i], true);
                    Skill = Skill + _DestinyBloodTab.PassiveSkillList[i].ToString() + "-";
                }
            }

            ReCalculateProperty(ERefeshAttrType.ERF_WF);

            // 成就统计
            Achievement_FuseNetflix(tabId);
            // The achievement receives the new record's level, so it sees the starting level as
            // set by AddNewBloodData.
            Achievement_NetflixLevel(vNewBloodData.Level);
            Achievement_BloodDevour();
            // 任务事件算一下
            Mission_OnAttributeChange(EMALogic.EMALogic_BloodLevel);

            //发广播
            ChatOperator.SendSystemBroadCast(303, ESystemMessageType.ESYSTEMMESSAGE_TYPE_WORLD_CHAT, false, false, new string[] { GetName(), _DestinyBloodTab.Name });

            // The client gets the newly created record itself, after all side effects above have
            // run.
            GC_UnlockNewBlood vGc_msg = new GC_UnlockNewBlood();
            vGc_msg.NewBloodData = vNewBloodData;
            GetPlayer().SendMessage(vGc_msg);

            global::LogSystem.PlayerDevelopment.Info("[DestinyBlood]: Account: {0}, GuidId: {1}, Name: {2}, MenPai: {3}, Sex: {4}, Level: {5}, VipLvl: {6}, BloodId: {7}, BloodLv: {8}, CostItemId: {9}, CostNum: {10}, Skill: {11}",
                    GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, GetName(), MenPai, Sex, Level,GetVipLvl(),
                    tabId, vNewBloodData.Level, _DestinyBloodLevelUpTab.CostItemId, _DestinyBloodLevelUpTab.CostItemCount, Skill);
        }
        #endregion
    }
}
