/*
 * Handles a player's choice at the end of an instance by sending them out of their current scene,
 * with the route chosen by the scene class type from Tab_SceneClass. Copy scenes get the most
 * work: ladder guests are kicked, the club scene revives or un-transforms the player, and the
 * scene's quit hooks run. Then OptRequest 0 moves the sender alone, while 3 can move a whole team.
 * Leaving a copy scene may also stamp a cooldown mission value, close an empty scene, and reset HP
 * for ladder and arena scenes. Unlisted scene types, and a class id with no table row, leave the
 * player where they are.
 */
using System;
using CoreLib;
using Shark;

namespace Shark
{
public class CGOptOnCSEndHandler
{
    public static void Execute(object msg, Player vPlayer)
    {
        // A message of another type casts to null and is ignored.
        CG_OptOnCSEnd kmsg = (msg as CG_OptOnCSEnd);

        if (kmsg == null)
            return;

        Obj_User player = vPlayer.GetObjUser();
        if (player == null)
        {
            return;
        }

        // The table row gives the scene type; without a row nothing further is done.
        var classData = DataInstance<Tab_SceneClass>.Instance.GetDataById(player.CurSceneClassId);
        if (classData == null)
            return;

        switch (classData.Type)
        {
            case (int)ESceneType.COMMON:
            case (int)ESceneType.MAIN:
            case (int)ESceneType.ISLAND:  // 便于返回大世界
                {
                    // In these types, only boss class ids and class 116 send the player back; any
                    // other scene of these types ignores the request.
                    if(GameDefineCopyScene.IsBossSceneClassId(player.CurSceneClassId) || player.CurSceneClassId == 116)// 世界 BOSS场景
                        player.ChangeToLastScene();
                }
                break;
            case (int)ESceneType.COPY:
                {
                    // A class typed COPY whose live scene is not a CopyScene falls through with no
                    // effect.
                    var currentScene = player.GetScene() as CopyScene;
                    if (currentScene != null)
                    {
                        // The limit row supplies CoolDownTimeMDID; without it the request stops
                        // before any quit hook runs.
                        var copysceneData = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(currentScene.CopySceneId);           
                        if (copysceneData == null)
                        {
                            return;
                        }

                        // Ladder guests are kicked instead of moved, and return before
                        // OnCopySceneQuit and the opt switch.
                        if (player.IsLadderGuestUser)
                        {
                            vPlayer.KickMe(PlayerManager.EReasonForDelPlayer.Del_For_LadderMatchEnd);
                            return;
                        }


                        // In the club scene a dead player gets a relive broadcast to their zone,
                        // and a transformed player ends the transformation; both can apply.
                        if (player.CurSceneClassId == (int)ESceneClassId.Esc_Club)
                        {
                            if (!player.IsAlive || player.GetBianShenId() > 0)
                            {
                                if (!player.IsAlive)
                                {
                                    var ret = new GC_BroadCastAttr();
                                    ret.ObjId = vPlayer.GetObjUser().ObjId;
                                    ret.IsReLive = true;
                                    currentScene.BroadCast(ret, vPlayer.GetObjUser().ZoneID);
                                }

                                if (player.GetBianShenId() > 0)
                                {
                                    player.OnBianCopySenceShenEnd();
                                }
                            }

                        }

                        // These quit hooks run before the switch, so they also run for OptRequest
                        // values that neither case handles.
                        currentScene.OnCopySceneQuit();
                        vPlayer.GetObjUser().CopySceneEndKicRobot();
                        switch (kmsg.OptRequest)
                        {
                            case 0:
                                {
                                    // Copy scene 50 clears MD_Maze50Type before the move.
                                    if (currentScene.CopySceneId == 50)
                                    {
                                        player.SetMissionMD(EMissionDataId.MD_Maze50Type, 0);
                                    }
                                    // 851 and 855 send the player to fixed scene classes at that
                                    // class's entry point instead of the last scene; if that class
                                    // row is missing, the player is not moved here.
                                    if (currentScene.CopySceneId == 851)
                                    {
                                        var data = DataInstance<Tab_SceneClass>.Instance.GetDataById((int)ESceneClassId.Esc_Heaven);
                                        if (data != null)
                                        {
                                            // The scene change uses height 0, and the fly call
                                            // that follows then uses Entry_y with FlyHeightMin.
                                            vPlayer.GetObjUser().ChangeScene(new SceneID(data.GetId(), 0), new UnityEngine.Vector3(data.Entry_x, 0, data.Entry_z), data.Entry_Rotation);
                                            vPlayer.GetObjUser().ChangeFlyState(true, new UnityEngine.Vector3(data.Entry_x, data.Entry_y, data.Entry_z), new UnityEngine.Vector3(data.Entry_x, data.Entry_y, data.Entry_z), data.FlyHeightMin);
                                        }
                                    }
                                    else if (currentScene.CopySceneId == 855)
                                    {
                                        var data = DataInstance<Tab_SceneClass>.Instance.GetDataById((int)ESceneClassId.Esc_Hell);
                                        if (data != null)
                                        {
                                            vPlayer.GetObjUser().ChangeScene(new SceneID(data.GetId(), 0), new UnityEngine.Vector3(data.Entry_x, 0, data.Entry_z), data.Entry_Rotation);
                                        }
                                    }
                                    else
                                    {
                                        player.ChangeToLastScene();
                                    }

                                    // This is read after the move calls above, so the scene closes
                                    // if no players are counted at that point.
                                    if (currentScene.GetPlayerCount() == 0)
                                    {
                                        currentScene.SetCsClose();
                                    }

                                    // -1 means no cooldown stamp. Otherwise the value packs the
                                    // current time as decimal digits MMDDhhmmss: Month=3, Day=5,
                                    // Hour=14, Minute=7, Second=9 gives
                                    // 300000000+5000000+140000+700+9 = 305140709, and the largest
                                    // value, 1231235959, still fits in an int.
                                    if (copysceneData.CoolDownTimeMDID != -1)
                                    {
                                        var nnum = DateTime.Now.Month * 100000000;
                                        nnum += DateTime.Now.Day * 1000000;
                                        nnum += DateTime.Now.Hour * 10000;
                                        nnum += DateTime.Now.Minute * 100;
                                        nnum += DateTime.Now.Second;
                                        player.SetCopySceneCDMD(copysceneData.CoolDownTimeMDID, nnum, copysceneData);
                                    }

                                    // Both ladder copy scene ids restore full HP and send a
                                    // GC_LadderMatch_Ret carrying the reset opt type.
                                    if (currentScene.CopySceneId == (int)ECopySceneId.Esc_LadderMataCopyScene ||
                                       currentScene.CopySceneId == (int)ECopySceneId.Esc_LadderMataCopySceneOld)
                                    {
                                        //重置
                                        vPlayer.GetObjUser().FullHp();
                                        var ret = new GC_LadderMatch_Ret();
                                        ret.OptType = (int)ELadderMatchOptType.ELMOT_Request_Reset;
                                        vPlayer.SendMessage(ret);
                                    }

                                    // The arena PK scene also restores full HP and sends an empty
                                    // GC_ArenaPKEnd_Ret.
                                    if (currentScene.CopySceneId == (int)ECopySceneId.Esc_ArenaPkCopyScene)
                                    {
                                        //重置
                                        vPlayer.GetObjUser().FullHp();
                                        var ret = new GC_ArenaPKEnd_Ret();
                                        vPlayer.SendMessage(ret);
                                    }

                                    // This runs on every case-0 exit, after the scene-specific
                                    // handling.
                                    player.OutCopySceneAddBloodCdTime();
                                }
                                break;
                            case 3://世界BOSS组队
                                {
                                    // A team leader sends every user the scene lists back to their
                                    // last scene and stamps each one's cooldown; a non-leader
                                    // moves only themself.
                                    if (player.IsTeamLeader())
                                    {
                                        var allUserList = currentScene.GetSceneAllUser();
                                        for (int iUser = 0; iUser < allUserList.Count; ++iUser)
                                        {
                                            var pObjUser = allUserList[iUser];
                                            pObjUser.ChangeToLastScene();

                                            if (copysceneData.CoolDownTimeMDID != -1)
                                            {
                                                var nnum = DateTime.Now.Month * 100000000;
                                                nnum += DateTime.Now.Day * 1000000;
                                                nnum += DateTime.Now.Hour * 10000;
                                                nnum += DateTime.Now.Minute * 100;
                                                nnum += DateTime.Now.Second;
                                                pObjUser.SetCopySceneCDMD(copysceneData.CoolDownTimeMDID, nnum, copysceneData);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        player.ChangeToLastScene();

                                        if (copysceneData.CoolDownTimeMDID != -1)
                                        {
                                            var nnum = DateTime.Now.Month * 100000000;
                                            nnum += DateTime.Now.Day * 1000000;
                                            nnum += DateTime.Now.Hour * 10000;
                                            nnum += DateTime.Now.Minute * 100;
                                            nnum += DateTime.Now.Second;
                                            player.SetCopySceneCDMD(copysceneData.CoolDownTimeMDID, nnum, copysceneData);
                                        }
                                    }
                                }
                                break;


                        }
                    }
                }
                break;
            // Guild boss, devil boss and guild war fest scenes always return the player to their
            // last scene.
            case (int)ESceneType.GUILD_BOSS:
                {
                    player.ChangeToLastScene();
                }
                break;
            case (int)ESceneType.K_DEVIL_BOSS:
            case (int)ESceneType.GUILD_WAR_FEST_SCENE://公会战
                {
                    player.ChangeToLastScene();
                }
                break;
            // These two island activity scenes leave through QuitIsland rather than a scene
            // change.
            case (int)ESceneType.MozuActivityScene:
            case (int)ESceneType.IslandDaFuHaoScene:
                {
                    player.QuitIsland();
                }
                break;
        }
    }
}
}
