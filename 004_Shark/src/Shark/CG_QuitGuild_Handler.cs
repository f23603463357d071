/*
 * Takes a player out of their guild via a QuitGuildTask. On RC_Success it reports the quit to MTA,
 * clears the user's guild fields and stores the old guild id in mission data. If the player is in
 * scene class 100, it also moves them back to their last scene.
 */
using CoreLib;
using System;
using UnityEngine;

namespace Shark
{
    public class CG_QuitGuild_Handler
    {
        public static void Execute(System.Object msg, Player vPlayer)
        {
            var vMsg = msg as CG_QuitGuild;

            if (null == vMsg) return;

            var vUser = vPlayer.GetObjUser();
            if (null != vUser)
            {
                var vScene = vPlayer.GetObjUser().GetScene();

                QuitGuildTask task = new QuitGuildTask();
                task.GuildId = vMsg.GuildId;
                task.PlayerId = vUser.GetGuid().m_lGuid;


                task.Commit(vUser.GetGuid().m_lGuid, () =>
                {
                    GC_QuitGuild_Ret retMsg = new GC_QuitGuild_Ret();
                    retMsg.Result = (int)task.Result;

                    if (retMsg.Result == (int)EResultCode.RC_Success)
                    {
                        // The old id and name are read before the setters below clear them,
                        // because the MTA event and the mission record need the old values.
                        long vGuildId = vPlayer.GetObjUser().GetGuildId();

                        MTAManager.Mta_GameUnionUserJoinedEvent(vPlayer.GetObjUser(), vPlayer.GetObjUser().GetGuildId(), vPlayer.GetObjUser().GetGuildName(), (int)MTAGameUnionActionType.Mta_GameUnion_Quit);

                        // The id becomes -1, which the in-guild checks (GetGuildId() > 0)
                        // elsewhere treat as no guild.
                        vPlayer.GetObjUser().SetGuildId(-1); // 0606 [防止出现 公会ID为空的公会ID 原因未知]
                        vPlayer.GetObjUser().SetGuildSceneInstId();
                        vPlayer.GetObjUser().SetGuildName(null, true, "");
                        vPlayer.GetObjUser().SetGuildPosition();

                        vPlayer.GetObjUser().Title_BroadCast(true);

                        //更新mission db  退出公会时 退出的公会ID赋值给它
                        vPlayer.GetObjUser().SetMissionMD(EMissionDataId.EMDID_OUT_GUILD, (int)vGuildId);

                        // Only scene class 100 triggers the move. The target comes from
                        // LastSceneClassId and LastSceneInstId, with the entry point at y 0 and
                        // the table row's rotation. If that row is missing, the player stays where
                        // they are.
                        if (vPlayer.GetObjUser().GetSceneClassID() == 100)
                        {
                            Tab_SceneClass pData = DataInstance<Tab_SceneClass>.Instance.GetDataById((int)vPlayer.GetObjUser().LastSceneClassId);
                            if (null != pData)
                            {
                                SceneID vSceneID = new SceneID(pData.SceneID, vPlayer.GetObjUser().LastSceneInstId);
                                Vector3 vEntry = new Vector3(pData.Entry_x, 0, pData.Entry_z);

                                vPlayer.GetObjUser().ChangeScene(vSceneID, vEntry, pData.Entry_Rotation, false, false);
                            }
                        }
                    }
                    // The reply is sent after any scene change has been requested; on failure it
                    // carries just the code.
                    vPlayer.SendMessage(retMsg);

                });
            }
        }
    }
}
