/*
 * Entry points that each take a Scene plus object ids and act on the game world: PvP matching and
 * ranking, guild dinner and formation events, copy-scene ladder and story settlement, monster
 * skills, and copy-scene parameter reads. Most methods follow one path. They resolve an object by
 * id and cast it to Obj_User, Obj_Monster or Obj_Character, or they cast the scene itself to
 * CopyScene, GuildScene or GuildBattleScene, then forward to a method on that object; a failed
 * cast makes the call a no-op. Work that belongs to another service is packed into a task and
 * handed to ServiceManager.Instance.ReceiveTask, keyed by service type. State shared across calls
 * sits in per-user mission-data slots, such as MDI_70, which both settlement methods pack as a day
 * stamp times 1000 plus a count. Most bodies sit in a try/catch that logs to LogSystem.Login and,
 * for getters, returns a fixed fallback.
 */
using System;
using System.Collections.Generic;
using Shark;
using System.Collections.Concurrent;
using CoreLib;
using MySql.Data.MySqlClient;

namespace Shark
{
    public partial class LuaFnTbl
    {
        /// <summary>
        /// Gives a user the contents of a drop box; which items come out is decided by
        /// DropBoxOperator from the box id.
        /// </summary>
        public void LuaFnCreateItemToUserByDropBox(Scene scene, int nObjId, int nIdBox)
        {
            try
            {
                // The 'as' cast turns any non-user object into null, and a null lookup result does
                // the same, so both fall through to a no-op; most methods below use this guard.
                var user = scene.GetObjById(nObjId) as Obj_User;
                if (user != null)
                {
                    DropBoxOperator.CreateItemToUserByDropBox(user, nIdBox);                           
                }               
            }
            catch (Exception e)
            {
                // Any exception from the lookup or the grant is logged with its full text and
                // swallowed, so the caller always sees a normal return; the same handler closes
                // most methods here.
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Grants ItemCount of ItemId to the user's bag and does nothing when the id has no
        /// Tab_CommonItem row.
        /// </summary>
        public void LuaFnCreateItemToUserByItemID(Scene scene, int nObjId, int ItemId, int ItemCount, bool IsBind = true, int ItemParentId = -1)
        {
            try
            {
                var user = scene.GetObjById(nObjId) as Obj_User;
                if (user != null)
                {
                    var itemInfo = DataInstance<Tab_CommonItem>.Instance.GetDataById(ItemId);
                    if (itemInfo != null)
                    {
                        // Binding is forced when either IsBind is true or the table's BindType is
                        // EIBT_1_BINDING, so passing IsBind false cannot unbind a table-bound
                        // item.
                        ItemOperator.CreateItemToBag(user, ItemId, ItemCount, true, EItemSource.ES_44 , false, IsBind || itemInfo.BindType == (int)EItemBindType.EIBT_1_BINDING);
                        // The open-box message is sent only for a positive parent box id and an
                        // item whose UseLogicId is -1; with ItemParentId 0 or the default -1 the
                        // item is still granted but no message goes out.
                        if (ItemParentId > 0 && itemInfo.UseLogicId == -1)
                        {
                            // The message carries a single award entry, pairing this item id and
                            // its count at the same position in the two lists.
                            GC_OpenBoxInfo pro = new GC_OpenBoxInfo();
                            pro.BoxId = ItemParentId;
                            pro.AwardItemId.Add(ItemId);
                            pro.AwardItemCount.Add(ItemCount);
                            user.GetPlayer().SendMessage(pro);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Forwards the mission id to Mission_Abandon on the user; ids that are not users are
        /// ignored.
        /// </summary>
        public void LuaFnAbandonMissionById(Scene scene, int ObjId, int MissionId)
        {
            try
            {
                var user = scene.GetObjById(ObjId) as Obj_User;
                if (user != null)
                {
                    user.Mission_Abandon(MissionId);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Calls GatherTeamMem on the resolved user; which members are moved is decided inside that
        /// method.
        /// </summary>
        public void LuaFnGatherTeamMem(Scene scene, int nObjId)
        {
            try
            {
                var user = scene.GetObjById(nObjId) as Obj_User;
                if (user != null)
                {
                    user.GatherTeamMem();
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }
        /// <summary>
        /// Starts PvP matching of the given type for the calling user through ApplyPvpMatch.
        /// </summary>
        public void LuaFnPvpApplyMatch(Scene vScene,int nSelfId,int PvpType)
        {
            try
            {
                Obj_User user = vScene.GetObjById(nSelfId) as Obj_User;
                if (user != null)
                {
                    user.ApplyPvpMatch(PvpType);
                }               
            }
            catch(Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Resolves the user from selfId but still passes selfId, together with targetId and the
        /// type, to PvpEnroll.
        /// </summary>
        public void LuaFnPvpEnroll(Scene scene, int selfId, int targetId, int PvpType)
        {
            try
            {
                var user = scene.GetObjById(selfId) as Obj_User;
                if (user != null)
                {
                    user.PvpEnroll(selfId, targetId, PvpType);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Needs no scene or user: a SendPvpRankGiftTask is handed to the PVP_RANK service through
        /// ServiceManager, and nothing about its result comes back here.
        /// </summary>
        public void LuaFnSendPvpRankGift()
        {
            try
            {
                var task = new SendPvpRankGiftTask();
                ServiceManager.Instance.ReceiveTask(ServiceType.PVP_RANK, task);
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Passes donor id, target id and amount unchanged to DonateFood on the donor.
        /// </summary>
        public void LuaFnDonateFood(Scene scene, int selfId, int targetId, int num)
        {
            try
            {
                var user = scene.GetObjById(selfId) as Obj_User;
                if (user != null)
                {
                    user.DonateFood(selfId, targetId, num);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Opens the guild dinner UI for the resolved user only.
        /// </summary>
        public void LuaFnOpenGuildDinnerUI(Scene scene, int selfId)
        {
            try
            {
                var user = scene.GetObjById(selfId) as Obj_User;
                if (user != null)
                {
                    user.OpenGuildDinnerUI();
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Works on the scene, not a user: only a GuildScene starts the dinner, through
        /// GuildDinnerControl(true); any other scene type ignores the call.
        /// </summary>
        public void LuaFnGuildDinnerStart(Scene scene)
        {
            try
            {
                var gScene = scene as GuildScene;
                if (gScene != null)
                {
                    gScene.GuildDinnerControl(true);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Counterpart of LuaFnGuildDinnerStart, passing false to the same GuildDinnerControl.
        /// </summary>
        public void LuaFnGuildDinnerEnd(Scene scene)
        {
            try
            {
                var gScene = scene as GuildScene;
                if (gScene != null)
                {
                    gScene.GuildDinnerControl(false);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Enrolls through the resolved user's GuildDinnerEnroll, passing both ids.
        /// </summary>
        public void LuaFnGuildDinnerEnroll(Scene scene, int selfId,int targetId)
        {
            try
            {
                var user = scene.GetObjById(selfId) as Obj_User;
                if (user != null)
                {
                    user.GuildDinnerEnroll(selfId, targetId);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Same shape as the dinner enroll, but passes a fixed 1 as the third argument of
        /// GuildFormationEnroll.
        /// </summary>
        public void LuaFnGuildFormationEnroll(Scene scene, int selfId, int targetId)
        {
            try
            {
                var user = scene.GetObjById(selfId) as Obj_User;
                if (user != null)
                {
                    user.GuildFormationEnroll(selfId, targetId, 1);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Resets mission-data slot MDI_664 to 0 for the user; nothing else is touched.
        /// </summary>
        public void LuaFnClearGuildFormationEnroll(Scene scene, int nObjId)
        {
            try
            {
                var user = scene.GetObjById(nObjId) as Obj_User;
                if (user != null)
                {
                    user.SetMissionMD(EMissionDataId.MDI_664, 0);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Builds a GuildFormationEnrollTask for the whole guild scene rather than one player, so
        /// PlayerId is -1. It sends the task to the SCENE_MANEGER service with this scene's
        /// instance id and the caller's type; non-guild scenes send nothing.
        /// </summary>
        public void LuaFnGuildFormationControl(Scene scene, int type)
        {
            try
            {
                var gScene = scene as GuildScene;
                if (gScene != null)
                {
                    GuildFormationEnrollTask task = new GuildFormationEnrollTask();
                    task.PlayerId = -1;
                    // GuildSceneClassId is a fixed 100 here, not read from the scene.
                    task.GuildSceneClassId = 100;
                    task.GuildSceneInstId = gScene.SceneInstId;
                    task.Type = type;
                    ServiceManager.Instance.ReceiveTask(ServiceType.SCENE_MANEGER, task);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Spawns treasure boxes of type nBoxId in this scene.
        /// </summary>
        public void LuaFnCreateRandomBox(Scene scene, int nBoxId, int nBoxNum)
        {
            try
            {
                // A negative count means one box per user now in the scene: with -1 and 4 users
                // present, 4 boxes are created. Zero is passed on unchanged.
                if (nBoxNum < 0)
                {
                    nBoxNum = scene.GetSceneUserCount();
                }
                scene.CreateTreasureBox(nBoxId, nBoxNum);
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Calls GetActivityMail on the resolved user.
        /// </summary>
        public void LuaFnGetActivityMail(Scene scene, int selfId)
        {
            try
            {
                var user = scene.GetObjById(selfId) as Obj_User;
                if (user != null)
                {
                    user.GetActivityMail();
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Only a CopyScene clears its players; on any other scene type this does nothing.
        /// </summary>
        public void LuaFnClearPlayer(Scene scene)
        {
            try
            {
                var cScene = scene as CopyScene;
                if (cScene != null)
                {
                    cScene.ClearPlayer();
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Calls ClearPersonalGuYun on the resolved user.
        /// </summary>
        public void LuaFnClearGuYun(Scene scene, int selfId)
        {
            try
            {
                var user = scene.GetObjById(selfId) as Obj_User;
                if (user != null)
                {
                    user.ClearPersonalGuYun();
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Resets mission-data slot MDI_1013 to 0 for the user.
        /// </summary>
        public void LuaFnClearGuildLuckyPacket(Scene scene, int selfId)
        {
            try
            {
                var user = scene.GetObjById(selfId) as Obj_User;
                if (user != null)
                {
                    user.SetMissionMD(EMissionDataId.MDI_1013, 0);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }
        /// <summary>
        /// Calls ClearWishCount on the resolved user.
        /// </summary>
        public void LuaFnClearWishCount(Scene scene, int selfId)
        {
            try
            {
                var user = scene.GetObjById(selfId) as Obj_User;
                if (user != null)
                {
                    user.ClearWishCount();
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Writes 10000 into both MDI_666 and MDI_667, the two slots read back by
        /// LuaFnGetGuildDinnerMissionExpRatio and LuaFnGetGuildDinnerMissionMoneyRatio.
        /// </summary>
        public void LuaFnInitGuildDinnerMissionBonusRatio(Scene scene,int selfId)
        {
            try
            {
                var user = scene.GetObjById(selfId) as Obj_User;
                if (user != null)
                {
                    user.SetMissionMD(EMissionDataId.MDI_666, 10000);
                    user.SetMissionMD(EMissionDataId.MDI_667, 10000);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Reads MDI_666 for the user, the slot the init method above fills.
        /// </summary>
        public int LuaFnGetGuildDinnerMissionExpRatio(Scene scene, int selfId)
        {
            try
            {
                var user = scene.GetObjById(selfId) as Obj_User;
                if (user != null)
                {
                    return user.GetMissionMD(EMissionDataId.MDI_666);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }

            // For a non-user id or a thrown read, 10000 is returned, the same value the init
            // method writes, so callers get an initialized-looking value instead of an error.
            return 10000;
        }

        /// <summary>
        /// Same as the exp getter but reads MDI_667, with the same 10000 fallback.
        /// </summary>
        public int LuaFnGetGuildDinnerMissionMoneyRatio(Scene scene, int selfId)
        {
            try
            {
                var user = scene.GetObjById(selfId) as Obj_User;
                if (user != null)
                {
                    return user.GetMissionMD(EMissionDataId.MDI_667);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }

            return 10000;
        }

        /// <summary>
        /// Resets MDI_668 to 0 for the user.
        /// </summary>
        public void LuaFnInitGuildDinnerDonate(Scene scene, int selfId)
        {
            try
            {
                var user = scene.GetObjById(selfId) as Obj_User;
                if (user != null)
                {
                    user.SetMissionMD(EMissionDataId.MDI_668, 0);                   
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Passes the percentage straight to SetApByPercent; any range check happens there.
        /// </summary>
        public void LuaFnSetPerAp(Scene scene, int selfId, int PercentAp)
        {
            try
            {
                var user = scene.GetObjById(selfId) as Obj_User;
                if (user != null)
                {
                    user.SetApByPercent(PercentAp);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }


        /// <summary>
        /// Returns the user's TeamId.
        /// </summary>
        public int LuaFnGetTeamId(Scene scene, int nObjId)
        {
            try
            {
                var user = scene.GetObjById(nObjId) as Obj_User;
                if (user != null)
                {
                    return user.TeamId;
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
            // -1 is returned for a non-user id or after a logged exception.
            return -1;
        }

        /// <summary>
        /// Returns the user's 64-bit guid as decimal text; for example, guid 123456789012 becomes
        /// "123456789012".
        /// </summary>
        public string LuaFnGetPlayerGuidById(Scene scene, int nObjId)
        {
            try
            {
                var user = scene.GetObjById(nObjId) as Obj_User;
                if (user != null)
                {
                    var Guid = user.GetGuid();
                    string PlayerGuid = Guid.m_lGuid.ToString();
                    return PlayerGuid;
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
            // "0" is the fallback for a non-user id or an exception.
            return "0";
        }

        /// <summary>
        /// Copies the guids of the scene's first two users into guid params 1 and 2 of a CopyScene;
        /// guid param 0 is not written.
        /// </summary>
        public void LuaFnSetCopySceneGuidParam(Scene scene)
        {
            try
            {
                var cScene = scene as CopyScene;
                if(cScene == null)
                {
                    return;
                }
                // The users come from index 0 and 1 of the scene, so their order decides which
                // guid lands in slot 1 and which in slot 2.
                var user = scene.GetUserByIdx(0);
                var tar = scene.GetUserByIdx(1);
                // A missing user at either index writes -1 into its slot, so a guid from an
                // earlier call never stays behind.
                if (user == null)
                {
                    cScene.SetGuidParamByIdx(1, -1);
                }
                else
                {
                    cScene.SetGuidParamByIdx(1, user.GetGuid().m_lGuid);
                }
                if (tar == null)
                {
                    cScene.SetGuidParamByIdx(2, -1);
                }
                else
                {
                    cScene.SetGuidParamByIdx(2, tar.GetGuid().m_lGuid);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// 创建假人
        /// </summary>
        public int LuaFnCreatePvpRobot(Scene scene, int nObjId, float fFaceDir, float fPosX, float fPosZ)
        {
            try
            {
                // Only a CopyScene can create the fake PvP user; the face direction and X/Z
                // position go to CreatePvpFakeUser, and its return value is returned.
                var cScene = scene as CopyScene;
                if (cScene != null)
                {
                    return cScene.CreatePvpFakeUser(fFaceDir, fPosX, fPosZ);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }

            // 0 is the fallback for other scene types or an exception.
            return 0;
        }

        /// <summary>
        /// Records one ranked PvP result for the user and queues it on the PVP_RANK service.
        /// </summary>
        public void LuaFnRecordPvpRankData(Scene scene, int nObjId, bool win)
        {
            try
            {
                var user = scene.GetObjById(nObjId) as Obj_User;
                if (user != null)
                {
                    List<int> PvpTypeList = new List<int>();
                    PvpTypeList.Add((int)PvpType.SingleRankPvp);
                    PvpTypeList.Add((int)PvpType.MultipleRankPvp);
                    PvpTypeList.Add((int)PvpType.BloodRankPvp);
                    // The user must pass CanJoinByList for the three ranked PvP types; if not,
                    // nothing is recorded, not even the win flag below.
                    if (!user.CanJoinByList(PvpTypeList))
                    {
                        return;
                    }
                    // A win sets the PvpWin eternal-treasure value to 1; a loss leaves it as it
                    // was.
                    if (win)
                    {
                        user.SetEternalTreasureMd((int)EternalTreasureMdType.PvpWin, 1);
                    }
                    // The task holds the name, level, VIP and realm levels and the MDI_674 value
                    // as read at this moment; later changes to the user do not reach it.
                    RecordPvpRankDataTask task = new RecordPvpRankDataTask();
                    task.PlayerIdOne = user.GetGuid().m_lGuid;
                    task.Name = user.UserName;
                    task.Level = user.Level;
                    task.Win = win;
                    task.VipLevel = user.GetVipLvl();
                    task.RealmLevel = user.GetRealmLvl();
                    task.GetReward = user.GetMissionMD(EMissionDataId.MDI_674);
                    ServiceManager.Instance.ReceiveTask(ServiceType.PVP_RANK, task);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Only sets IsMatchPvp to false on the user.
        /// </summary>
        public void LuaFnRecordPvpMatching(Scene scene, int nObjId)
        {
            try
            {
                var user = scene.GetObjById(nObjId) as Obj_User;
                if (user != null)
                {
                    user.IsMatchPvp = false;
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Forwards the object id to the copy scene's OnLadder1v1OneRoundEnd; non-copy scenes
        /// ignore it.
        /// </summary>
        public void LuaFnLadderOneRoundEnd(Scene scene,int objId)
        {
            try
            {
                var cScene = scene as CopyScene;
                if (cScene != null)
                {
                    cScene.OnLadder1v1OneRoundEnd(objId);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Ends the 1v1 ladder match in a CopyScene, passing nWin and nEndState, which defaults to
        /// 0 when the caller omits it.
        /// </summary>
        public void LuaFnLadder1v1End(Scene scene, int nWin, int nEndState = 0)
        {
            try
            {
                var cScene = scene as CopyScene;
                if (cScene != null)
                {
                    cScene.OnLadder1v1End(nWin, nEndState);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Asks the CopyScene whether the object is connected for the ladder; the answer is false
        /// for other scenes or on exception.
        /// </summary>
        public bool LuaFnLadderIsConnected(Scene scene,int nObjId)
        {
            try
            {
                var cScene = scene as CopyScene;
                if (cScene != null)
                {
                    return cScene.LadderIsConnected(nObjId);
                }
            }
            catch(Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }

            return false;
        }

        /// <summary>
        /// Performs the same LadderIsConnected lookup, with the same fallbacks, as
        /// LuaFnLadderIsConnected.
        /// </summary>
        public bool LuaFnLadderIsConnectedTest(Scene scene, int nObjId)
        {
            try
            {
                var cScene = scene as CopyScene;
                if (cScene != null)
                {
                    return cScene.LadderIsConnected(nObjId);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }

            return false;
        }

        /// <summary>
        /// Ends a ladder match against a bot in a CopyScene, passing nWin through.
        /// </summary>
        public void LuaFnLadder1vBotEnd(Scene scene, int nWin)
        {
            try
            {
                var cScene = scene as CopyScene;
                if (cScene != null)
                {
                    cScene.OnLadder1vBotEnd(nWin);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// True only when the object is a user whose guid equals the copy scene's creator guid; any
        /// other case, including a non-copy scene or an exception, gives false.
        /// </summary>
        public bool LuaFnIsLadderUser(Scene scene, int nObjId)
        {
            try
            {
                var cScene = scene as CopyScene;
                if (cScene == null)
                {
                    return false;
                }

                var user = scene.GetObjById(nObjId) as Obj_User;
                if (user == null)
                {
                    return false;
                }

                if (user.GetGuid().m_lGuid == cScene.GetCreatorGuid().m_lGuid)
                {
                    return true;
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
            return false;
        }

        /// <summary>
        /// Passes the mission id to AddCSMission on a CopyScene.
        /// </summary>
        public void LuaFnAddCSMission(Scene scene, int nMissionId)
        {
            try
            {
                var cScene = scene as CopyScene;
                if (cScene != null)
                {
                    cScene.AddCSMission(nMissionId);
                }
            }
            catch(Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Returns true when the scene is not a CopyScene, or when GetSceneAllUser returns null or
        /// an empty list.
        /// </summary>
        public bool LuaFnCheckCSMission(Scene scene, int nMissionId)
        {
            try
            {
                var cScene = scene as CopyScene;
                if (cScene != null)
                {
                    List<Obj_User> userList = cScene.GetSceneAllUser();
                    if (userList == null || userList.Count <= 0)
                    {
                        return true;
                    }

                    // The loop returns at the first non-null user: false if that user has no index
                    // for nMissionId, true if it has one.
                    for (int i = 0; i < userList.Count; i++)
                    {
                        Obj_User user = userList[i];
                        if (user != null)
                        {
                            if (user.GetMissionIndexById(nMissionId) == -1)
                            {
                                return false;
                            }

                            return true;
                        }
                    }

                    return true;
                }

                return true;
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }

            // False is reached only after an exception.
            return false;
        }

        /// <summary>
        /// Forwards the stage number to OnCSMissionStage on a CopyScene.
        /// </summary>
        public void LuaFnOnCSMissionStage(Scene scene,int nStage)
        {
            try
            {
                var cScene = scene as CopyScene;
                if (cScene != null)
                {
                    cScene.OnCSMissionStage(nStage);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        public void LuaFnAddCSMissionByStiry(Scene vScene)
        {
            CopyScene cScene = vScene as CopyScene;
            if (null == cScene)
            {
                return;
            }
        }

        public void LuaFnStartClientStoryByStory(Scene vScene, int nIndex)
        {
            CopyScene cScene = vScene as CopyScene;
            if (null == cScene)
            {
                return;
            }
        }


        public void LuaFnStartStoryAnimationByStory(Scene vScene, int nIndex)
        {
            CopyScene cScene = vScene as CopyScene;
            if (null == cScene)
            {
                return;
            }
        }

        /// <summary>
        /// Removes a temporary skill from a monster; ids that are not Obj_Monster are ignored.
        /// </summary>
        public void LuaFnDeleteTmpSkill(Scene scene, int ObjId, int skillId)
        {
            try
            {
                var monster = scene.GetObjById(ObjId) as Obj_Monster;
                if (monster != null)
                {
                    monster.DeleteTmpSkill(skillId);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }


        /// <summary>
        /// Adds the skill to the monster's temporary skills before asking Skill_Core to cast it at
        /// TargetId, so the monster holds the skill by the time the request is handled.
        /// </summary>
        public void LuaFnProcessSkillRequest(Scene scene, int objId, int TargetId, int SkillId)
        {
            try
            {
                var monster = scene.GetObjById(objId) as Obj_Monster;
                if (monster != null)
                {
                    monster.AddTmpSkill(SkillId);
                    Skill_Core.Instance.ProcessSkillRequest(monster, SkillId, TargetId);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Same as LuaFnProcessSkillRequest, but registers the skill through AddFirstTmpSkill.
        /// </summary>
        public void LuaFnProcessSkillFirstRequest(Scene scene, int objId, int TargetId, int SkillId)
        {
            try
            {
                var monster = scene.GetObjById(objId) as Obj_Monster;
                if (monster != null)
                {
                    monster.AddFirstTmpSkill(SkillId);
                    Skill_Core.Instance.ProcessSkillRequest(monster, SkillId, TargetId);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Applies the skill to every monster in the scene with the given role base id: each adds
        /// it as a temporary skill and then casts it at the same TargetId. An empty list does
        /// nothing.
        /// </summary>
        public void LuaFnProcessSkillRequestRBID(Scene scene, int roleId, int TargetId, int SkillId)
        {
            try
            {
                var monsterLst = scene.GetMonsterLstByRBId(roleId);
                // A throw for one monster ends the loop, so the monsters after it in the list are
                // skipped; the error is logged.
                for (int i = 0; i < monsterLst.Count; ++i)
                {
                    var monster = monsterLst[i];
                    monster.AddTmpSkill(SkillId);
                    Skill_Core.Instance.ProcessSkillRequest(monster, SkillId, TargetId);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Adds the temporary skill to a monster without casting it.
        /// </summary>
        public void LuaFnMonAddSkill(Scene scene, int objId, int SkillId)
        {
            try
            {
                var monster = scene.GetObjById(objId) as Obj_Monster;
                if (monster != null)
                {
                    monster.AddTmpSkill(SkillId);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Sets IsShowDamage on a monster; the flag comes before the object id in the parameter
        /// list.
        /// </summary>
        public void LuaFnSetShowDamage(Scene scene, bool IsShow, int objId)
        {
            try
            {
                var monster = scene.GetObjById(objId) as Obj_Monster;
                if (monster != null)
                {
                    monster.IsShowDamage = IsShow;
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }           
        }

        /// <summary>
        /// Casts to Obj_Character rather than to a user or monster type, so any character object
        /// found by id can be interrupted.
        /// </summary>
        public void LuaFnSkillInterrupt(Scene scene, int objId)
        {
            try
            {
                var obj = scene.GetObjById(objId) as Obj_Character;
                if (obj != null)
                {
                    obj.SkillInterrupt();
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        public void LuaFnCreateMonsterByStory(Scene vScene,int nIndex)
        {
            CopyScene cScene = vScene as CopyScene;
            if (null == cScene)
            {
                return;
            }
        }

        public void LuaFnSetNpcCampByStory(Scene vScene, int nIndex)
        {
            CopyScene cScene = vScene as CopyScene;
            if (null == cScene)
            {
                return;
            }
        }

        /// <summary>
        /// Settles a CopyScene and then gives friend points for the same scene; friend points are
        /// reached only when AccountByCopyScene returns without throwing.
        /// </summary>
        public void LuaFnAccoutByCopyScene(Scene vScene)
        {
            try
            {
                var cScene = vScene as CopyScene;
                if (cScene != null)
                {
                    cScene.AccountByCopyScene();
                    LuaFnGiveFriendPoint(vScene);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Settles a story copy scene. It sets the pass bit for users who lack it, pays a help
        /// reward to members who had already passed when at least one user was new, and then gives
        /// friend points.
        /// </summary>
        public void LuaFnAccoutByStory(Scene vScene)
        {
            try
            {
                // QuitWeak becomes true if any user in the scene lacks the pass bit for this
                // scene.
                var QuitWeak = false;

                var cScene = vScene as CopyScene;
                if(cScene == null)
                {
                    return;
                }
                // Without a Tab_CopySceneLimit row the method returns early, and friend points are
                // skipped as well.
                var CopySceneBaseTab = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(cScene.CopySceneId);
                if(CopySceneBaseTab == null)
                {
                    return;
                }

                var listUser = cScene.GetSceneAllUser();
                if (listUser != null && listUser.Count > 0)
                {
                    // This first pass must finish before any bit is set below; the second loop
                    // sets bits as it goes, so checking there would miss a newcomer listed after a
                    // helper.
                    for (var i = 0; i < listUser.Count; i++)
                    {
                        var user = listUser[i];
                        if (user != null)
                        {
                            // The pass bit counts only for Story-type scenes whose PassIndex is
                            // not -1; other scene types never set QuitWeak.
                            if (CopySceneBaseTab.PassIndex != -1 && CopySceneBaseTab.CopySceneType == (int)ECopySceneClassType.Story && !BitOperator.GetBitFlag((long)user.GetCopyScenePass(), CopySceneBaseTab.PassIndex))
                            {
                                QuitWeak = true;
                            }
                        }
                    }

                    for (var i = 0; i < listUser.Count; i++)
                    {
                        var user = listUser[i];
                        if (user != null)
                        {
                            // Leaders and members share the pass-bit branch; a leader who already
                            // passed gets nothing, and only non-leaders who already passed can
                            // earn the help reward.
                            if(user.IsTeamLeader())
                            {
                                if (CopySceneBaseTab.PassIndex != -1 && CopySceneBaseTab.CopySceneType == (int)ECopySceneClassType.Story && !BitOperator.GetBitFlag((long)user.GetCopyScenePass(), CopySceneBaseTab.PassIndex))
                                {
                                    long pass = user.GetCopyScenePass();
                                    pass = BitOperator.SetBitFlag(pass, CopySceneBaseTab.PassIndex, true);
                                    LogSystem.Default.Error("CopyScenePass1 is {0}", pass);
                                    user.SetCopyScenePass(pass);

                                    // Leader and member branches send the same success message,
                                    // with CurTimeCost read from copy-scene param index 9 and
                                    // LestTimeCost set to -1.
                                    var proto = new GC_CopySceneEnd();
                                    proto.CopySceneId = cScene.CopySceneId;
                                    proto.CurTimeCost = cScene.GetCSParamByIdx(9); ;
                                    proto.LestTimeCost = -1;
                                    proto.IsSuccess = true;
                                    user.GetPlayer().SendMessage(proto);
                                }
                            }
                            else
                            {
                                if (CopySceneBaseTab.PassIndex != -1 && CopySceneBaseTab.CopySceneType == (int)ECopySceneClassType.Story && !BitOperator.GetBitFlag((long)user.GetCopyScenePass(), CopySceneBaseTab.PassIndex))
                                {
                                    long pass = user.GetCopyScenePass();
                                    pass = BitOperator.SetBitFlag(pass, CopySceneBaseTab.PassIndex, true);
                                    LogSystem.Default.Error("CopyScenePass1 is {0}", pass);
                                    user.SetCopyScenePass(pass);

                                    var proto = new GC_CopySceneEnd();
                                    proto.CopySceneId = cScene.CopySceneId;
                                    proto.CurTimeCost = cScene.GetCSParamByIdx(9); ;
                                    proto.LestTimeCost = -1;
                                    proto.IsSuccess = true;
                                    user.GetPlayer().SendMessage(proto);
                                }
                                else
                                {
                                    if (QuitWeak)
                                    {
                                        // MDI_70 packs a day stamp and a count as stamp * 1000 +
                                        // count; splitting it with / 1000 and % 1000 works only
                                        // while the count stays below 1000.
                                        var DailyTimes = user.GetMissionMD(EMissionDataId.MDI_70) / 1000;
                                        var NowDate = TimeCheck.CheckRefreshTime(DailyTimes, ERefreshType.ERT_Day);
                                        // When CheckRefreshTime gives a stamp other than the
                                        // stored one, the count restarts at 1 under the new stamp
                                        // and the reward is paid.
                                        if (DailyTimes != NowDate)
                                        {
                                            user.SetMissionMD(EMissionDataId.MDI_70, NowDate * 1000 + 1);
                                            user.AddMoney(MONEYTYPE.MT_TICKET, CopySceneBaseTab.HelpWeakReward, EMoneySource.ES_35);
                                        }
                                        else
                                        {
                                            // On the same stamp the reward is paid only while the
                                            // count is below DaliyHelpLimit. For example, with a
                                            // limit of 5 and stamp*1000+3 stored, the count is 3,
                                            // so stamp*1000+4 is stored and the reward paid; at a
                                            // count of 5 nothing is paid or stored.
                                            var ConsumeTimes = user.GetMissionMD(EMissionDataId.MDI_70) % 1000;
                                            if (ServerConfig.Instance.DaliyHelpLimit > ConsumeTimes)
                                            {
                                                user.SetMissionMD(EMissionDataId.MDI_70, NowDate * 1000 + ConsumeTimes + 1);
                                                user.AddMoney(MONEYTYPE.MT_TICKET, CopySceneBaseTab.HelpWeakReward, EMoneySource.ES_35);
                                            }
                                        }
                                    }
                                }

                            }
                        }
                    }
                }

                // Friend points are given even when the scene had no users.
                LuaFnGiveFriendPoint(vScene);
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// 带领新手通关
        /// </summary>
        public void LuaFnRookie_help(Scene scene, int selfId)
        {
            try
            {
                // Pays HelpWeakReward tickets to one user through the same MDI_70 stamp*1000+count
                // slot as LuaFnAccoutByStory. Here, though, the count grows by the reward amount
                // rather than by 1, and in the same-stamp branch the total is held to
                // DaliyHelpLimit.
                var user = scene.GetObjById(selfId) as Obj_User;
                var cScene = scene as CopyScene;
                if (cScene == null)
                {
                    return;
                }
                
                if (user != null)
                {
                    var CopySceneBaseTab = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(cScene.CopySceneId);
                    if (CopySceneBaseTab != null)
                    {
                        var DailyTimes = user.GetMissionMD(EMissionDataId.MDI_70) / 1000;
                        var NowDate = TimeCheck.CheckRefreshTime(DailyTimes, ERefreshType.ERT_Day);
                        // A new stamp restarts the slot at stamp*1000 + HelpWeakReward and pays
                        // the full reward without comparing it to the limit.
                        if (DailyTimes != NowDate)
                        {
                            user.SetMissionMD(EMissionDataId.MDI_70, NowDate * 1000 + CopySceneBaseTab.HelpWeakReward);
                            user.AddMoney(MONEYTYPE.MT_TICKET, CopySceneBaseTab.HelpWeakReward, EMoneySource.ES_35);
                        }
                        else
                        {
                            var ConsumeTimes = user.GetMissionMD(EMissionDataId.MDI_70) % 1000;
                            // Below the limit the full reward is paid and added to the count; for
                            // example, with limit 100, reward 30 and count 50, the slot stores 80
                            // and 30 tickets are paid.
                            if (ServerConfig.Instance.DaliyHelpLimit > ConsumeTimes + CopySceneBaseTab.HelpWeakReward)
                            {
                                user.SetMissionMD(EMissionDataId.MDI_70, NowDate * 1000 + ConsumeTimes + CopySceneBaseTab.HelpWeakReward);
                                user.AddMoney(MONEYTYPE.MT_TICKET, CopySceneBaseTab.HelpWeakReward, EMoneySource.ES_35);
                            }
                            else
                            {
                                // Otherwise only the remainder up to the limit is paid and the
                                // count is set to the limit: a count of 80 pays 20, and a count of
                                // 100 passes 0 to AddMoney.
                                user.SetMissionMD(EMissionDataId.MDI_70, NowDate * 1000 + ServerConfig.Instance.DaliyHelpLimit);
                                user.AddMoney(MONEYTYPE.MT_TICKET, ServerConfig.Instance.DaliyHelpLimit - ConsumeTimes, EMoneySource.ES_35);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Returns the copy scene's person-boss role base id, or -1 for other scenes or on
        /// exception.
        /// </summary>
        public int LuaFnGetCopyScenePersonBossRoleBaseId(Scene scene)
        {
            try
            {
                var cScene = scene as CopyScene;
                if(cScene != null)
                {
                    return cScene.GetPersonBossRoleBaseId();
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
            return -1;
        }

        /// <summary>
        /// Returns the first copy-scene enter param, or -1 when the list is empty or the scene is
        /// not a CopyScene.
        /// </summary>
        public int LuaFnGetCopySceneSpecialParam(Scene scene)
        {
            try
            {
                var cScene = scene as CopyScene;
                if (cScene != null &&  cScene.CopySceneEnterParam.Count > 0)
                {
                    return cScene.CopySceneEnterParam[0];
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
            return -1;
        }

        public int LuaFnGetCopySceneEnterParam(Scene scene, int index)
        {
            try
            {
                var cScene = scene as CopyScene;
                // The upper bound is checked, but a negative index throws on the list access; that
                // exception is caught and logged, and -1 is returned.
                if (cScene != null && cScene.CopySceneEnterParam.Count > 0 && index < cScene.CopySceneEnterParam.Count)
                {
                    return cScene.CopySceneEnterParam[index];
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
            return -1;
        }

        /// <summary>
        /// Looks up Tab_ArtifactBase by the first enter param and returns its Index plus one, so
        /// Index 0 gives 1; -1 when there is no param, no row or no CopyScene.
        /// </summary>
        public int LuaFnGetArtifactIndex(Scene scene)
        {
            try
            {
                var cScene = scene as CopyScene;
                if (cScene != null && cScene.CopySceneEnterParam.Count > 0 )
                {
                    var baseTab = DataInstance<Tab_ArtifactBase>.Instance.GetDataById(cScene.CopySceneEnterParam[0]);
                    if (baseTab != null)
                    {
                        return baseTab.Index + 1;
                    }
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
            return -1;
        }

        /// <summary>
        /// Same as LuaFnGetArtifactIndex, but reads Tab_DestinyBase.
        /// </summary>
        public int LuaFnGetDestinyIndex(Scene scene)
        {
            try
            {
                var cScene = scene as CopyScene;
                if (cScene != null && cScene.CopySceneEnterParam.Count > 0)
                {
                    var baseTab = DataInstance<Tab_DestinyBase>.Instance.GetDataById(cScene.CopySceneEnterParam[0]);
                    if (baseTab != null)
                    {
                        return baseTab.Index + 1;
                    }
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
            return -1;
        }

        /// <summary>
        /// Writes into a GuildBattleScene's params; the value comes before the index in both this
        /// method and SetParam.
        /// </summary>
        public void LuaFnSetGuildBattleParam(Scene scene, int nValue,int nIndex)
        {
            try
            {
                var cScene = scene as GuildBattleScene;
                if(cScene != null)
                {
                    cScene.SetParam(nValue, nIndex);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Reads a GuildBattleScene param by index; the fallback here is 0, not -1 as in the
        /// copy-scene getters.
        /// </summary>
        public int LuaFnGetGuildBattleParam(Scene scene, int nIndex)
        {
            try
            {
                var cScene = scene as GuildBattleScene;
                if (cScene != null)
                {
                    return cScene.GetParam(nIndex);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
            return 0;
        }
    }
}
