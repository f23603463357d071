/*
 * Refreshes a user's view after a ladder match ask: it resends the enter-scene message and
 * broadcasts the user's creation, then in copy scenes turns on auto combat and debuff limit 2,
 * sends each opponent's state and selects it as target, and starts either the countdown or round
 * timing depending on the copy scene's ladder state.
 */
using System.Collections.Generic;
using CoreLib;

namespace Shark
{

    public class CG_LadderMatch_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_LadderMatch_Ask vMsg = msg as CG_LadderMatch_Ask;
            if (vMsg == null)
            {
                return;
            }

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }
            vUser.SendEnterSceneMsgToClient();
            Scene scene = vUser.GetScene();
            if (scene != null)
            {

                scene.BroadCastCreateMsg(vUser, vUser.ZoneID);
                // Scene classes 600 and 1350 stop after the create broadcast and get none of the
                // copy-scene setup below.
                if (scene.SceneClassId == 600)
                {
                    return;
                }
                else if (scene.SceneClassId == 1350)
                {
                    return;
                }
                else if (scene is CopyScene)
                {
                    GC_TellAutoCombat rAuto = new GC_TellAutoCombat();
                    rAuto.IsAuto = true;
                    vPlayer.SendMessage(rAuto);
                    GC_OnDebuff rdebuff = new GC_OnDebuff();
                    rdebuff.LimitId = 2;
                    rdebuff.LimitState = true;
                    vPlayer.SendMessage(rdebuff);
                    vUser.FullHp();//因为服务器处理时Hp可能不是满的
                    List<Obj_User> lstallplayer = scene.GetSceneAllUser();
                    for (int i = 0; i < lstallplayer.Count; i++)
                    {
                        // The user itself is skipped, so one ret message and one target selection
                        // go out for every other user in the scene.
                        Obj_User TmpUser = lstallplayer[i];
                        if (TmpUser.ObjId == vUser.ObjId)
                        {
                            continue;
                        }
                        GC_LadderMatch_Ret retMsg = new GC_LadderMatch_Ret();
                        retMsg.OptType = 4;
                        retMsg.CurHp = TmpUser.Hp;
                        retMsg.HpMax = TmpUser.ActualProperty.HpMax;
                        retMsg.CurLingGang = TmpUser.LingGangValue;
                        // MaxLingGang is set only when the opponent's actual LingGang value is
                        // positive; otherwise the field keeps its default.
                        if (TmpUser.ActualProperty.LingGangValue > 0)
                        {
                            retMsg.MaxLingGang = TmpUser.ActualProperty.LingGangValue;
                        }
                        retMsg.IsLingGangCD = TmpUser.IsLingGangValueCD;
                        vPlayer.SendMessage(retMsg);

                        GC_LadderSelectTarget rMsg = new GC_LadderSelectTarget();
                        rMsg.ObjId = TmpUser.ObjId;
                        vPlayer.SendMessage(rMsg);
                    }
                    CopyScene cs = scene as CopyScene;
                    if (cs != null)
                    {
                        // Copy-scene parameter 12 holds the ladder state: while it equals
                        // ECSLM_Match the countdown is sent, and in any other state round timing
                        // is sent instead.
                        int ladderstate = cs.GetCSParamByIdx(12);
                        if (ladderstate == (int)ECopySceneLadderMatchState.ECSLM_Match)
                        {
                            int curround = cs.GetCSParamByIdx(14);
                            // With parameter 14 at 12, time is 30 - 12 = 18, so the countdown end
                            // is server time plus 18000.
                            int time = 30 - curround;
                            long enddown = ServerHelper.GetServerTime() + time * 1000;
                            vUser.SendLadder30CountTime(enddown);
                        }
                        else
                        {
                            vUser.CloseLadder30CountTime();
                            GC_LadderMatch_Ret roundMsg = new GC_LadderMatch_Ret();
                            roundMsg.OptType = 5;
                            roundMsg.Round = 1;
                            // Same derivation from parameter 4: a value of 40 gives 60, so the
                            // round ends at server time plus 60000, while the start is always
                            // server time plus 5000.
                            int time = 100 - cs.GetCSParamByIdx(4);
                            roundMsg.RoundEndTime = ServerHelper.GetServerTime() + time * 1000;
                            roundMsg.StartTime = 5000 + ServerHelper.GetServerTime();
                            vUser.GetPlayer().SendMessage(roundMsg);
                        }
                    }
                }
            }
        }
    }
}
