/*
 * Handles a revive request from a dead player. It picks the revive type and calls Relife; on
 * success it applies an impact, tells the scene and broadcasts the revival, then writes a
 * PlayerDieRelive log line.
 */
using System;
using CoreLib;
using UnityEngine;

namespace Shark
{
    public class CGPlayerReLiveHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            // Runs before the message is cast or the player is checked, so it happens even for
            // messages rejected below.
            vPlayer.GetObjUser().CheckServerBoxTimes();
            CG_Player_ReLive reliveMsg = msg as CG_Player_ReLive;

            if (reliveMsg == null)
            {
                return;
            }

            Obj_User self = vPlayer.GetObjUser();

            if (self == null || self.IsAlive)
            {
                return;
            }

            Scene ownerScene = self.GetScene();
            if (ownerScene == null)
            {
                return;
            }

            int relifeBornId = -1;

            int relifeType = reliveMsg.Type;

            if(GameDefineCopyScene.IsBossHomeScene(ownerScene.SceneClassId))
            {
                // In boss home scenes, the client's Type is replaced by 4 whatever it asked for.
                relifeType = 4;
            }

            bool ret = self.Relife(relifeType, out relifeBornId);

            // 发送Server 状态 Obj位置
            if (ret)
            {
                // Auto revives get impact 12001 and manual ones 12000; in both cases the player
                // casts it on itself.
                if (reliveMsg.Auto)
                {
                   Impact_Core.Instance.SendImpactToUnit(self, 12001, self.ObjId, -1, -1);
                }
                else
                {
                    Impact_Core.Instance.SendImpactToUnit(self, 12000, self.ObjId, -1, -1);
                }

                ownerScene.OnObjRelife(self, relifeType, relifeBornId);

                // 告诉drop 他复活了
                GC_BroadCastAttr broadcast = new GC_BroadCastAttr();
                broadcast.ObjId = self.ObjId;
                broadcast.IsReLive = true;
                ownerScene.BroadCast(broadcast, self.ZoneID);
            }

            // This line is logged whether or not Relife succeeded.
            LogSystem.PlayerDieRelive.Info("[PlayerOnRelive]: Id: {0}, Level: {1}, BigRealmLevel: {2}, SmallRealmLevel: {3}, VIP: {4}, ReliveScenceID: {5}, PosX: {6}, PosZ: {7}", 
                vPlayer.GetObjUser().GetGuid().m_lGuid, self.Level, 
                (int)self.Realm_GetBigLevel(), (int)self.Realm_GetSmallLevel(),
                self.GetVipLvl(),
                self.GetSceneClassID(), self.GetScenePos().x, self.GetScenePos().z);
        }
    }
}
