using UnityEngine;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        #region 飞行

        // Sets the fly state without the scene checks, on load and after a scene change.
        public void InitFly(bool bFly, Vector3 vPos)
        {
            IsFlyMoving = false;
            CurFlySpeed = 0f;
            HorDir = Vector3.zero;
            VertDir = Vector3.zero;
            AnimId = -1;
            IsNeedFaceTo = false;
            CurFlyPos = bFly ? vPos : Vector3.zero;
            IsFlying = bFly;
        }

        /// <summary>
        /// 起飞/降落: taking off lifts the player to targetY kept inside the scene's fly band; a
        /// scene without a band (FlyHeightMax not above FlyHeightMin) cannot be flown in.
        /// </summary>
        public bool ChangeFlyState(bool isFly, Vector3 pos, Vector3 face, float targetY)
        {
            Scene scene = GetScene();
            if (scene == null)
                return false;

            if (isFly)
            {
                Tab_SceneClass tabScene = DataInstance<Tab_SceneClass>.Instance.GetDataById(CurSceneClassId);
                if (tabScene == null || tabScene.FlyHeightMax <= tabScene.FlyHeightMin)
                    return false;
                float y = System.Math.Min(System.Math.Max(targetY, tabScene.FlyHeightMin), tabScene.FlyHeightMax);
                StopMove(false);
                InitFly(true, new Vector3(pos.x, y, pos.z));
            }
            else
            {
                InitFly(false, Vector3.zero);
            }
            Vector3 curPos = isFly ? CurFlyPos : new Vector3(pos.x, 0f, pos.z);
            SetScenePos(curPos.x, curPos.z, curPos.y);
            UpdateZone();

            GC_FLYSTATE msg = new GC_FLYSTATE();
            msg.serverid = ObjId;
            msg.isFly = isFly;
            msg.posX = curPos.x;
            msg.posY = curPos.y;
            msg.posZ = curPos.z;
            msg.faceX = face.x;
            msg.faceY = face.y;
            msg.faceZ = face.z;
            scene.BroadCast(msg, ZoneID);
            return true;
        }

        //飞行移动
        public void FlyMove(Vector3 pos, Vector3? targetPos, Vector3 hdir, Vector3 kdir, float speed, int animId, bool isFaceTo, long serverTime)
        {
            if (!IsFlying || GetScene() == null)
                return;
            IsFlyMoving = true;
            HorDir = hdir;
            VertDir = kdir;
            CurFlySpeed = speed;
            AnimId = animId;
            IsNeedFaceTo = isFaceTo;
            CurFlyPos = pos;
            SetScenePos(pos.x, pos.z, pos.y);
            UpdateZone();

            GC_FLYMOVE msg = new GC_FLYMOVE();
            msg.serverid = ObjId;
            msg.posx = pos.x;
            msg.posy = pos.y;
            msg.posz = pos.z;
            msg.horDirX = hdir.x;
            msg.horDirY = hdir.y;
            msg.horDirZ = hdir.z;
            msg.vertDirX = kdir.x;
            msg.vertDirY = kdir.y;
            msg.vertDirZ = kdir.z;
            msg.speed = speed;
            msg.animId = animId;
            msg.isFaceTo = isFaceTo;
            msg.serverTime = serverTime;
            GetScene().BroadCast(msg, ZoneID);
        }

        //空中停止移动
        public void FlyStopMove(Vector3 pos, Vector3 dir, bool bBroadcast)
        {
            OnBindParentFlyStop(pos);
            if (!bBroadcast || GetScene() == null)
                return;
            GC_FLYSTOPMOVE msg = new GC_FLYSTOPMOVE();
            msg.serverid = ObjId;
            msg.posX = pos.x;
            msg.posY = pos.y;
            msg.posZ = pos.z;
            msg.faceX = dir.x;
            msg.faceY = dir.y;
            msg.faceZ = dir.z;
            GetScene().BroadCast(msg, ZoneID);
        }

        // Stops the flight move where the player is now.
        public void FlyStop(bool bBroadcast)
        {
            if (IsFlying)
                FlyStopMove(CurFlyPos, HorDir, bBroadcast);
        }

        //飞行动作
        public void FlyAnimState(int animId)
        {
            if (!IsFlying || GetScene() == null)
                return;
            AnimId = animId;
            GC_FLYANIMSTATE msg = new GC_FLYANIMSTATE();
            msg.serverid = ObjId;
            msg.animId = animId;
            GetScene().BroadCast(msg, ZoneID);
        }

        // The client hit something in the air: the player stops at the point of the hit.
        public void FlyCollision(Vector3 pos)
        {
            FlyStopMove(pos, HorDir, true);
        }

        // After the enter-scene position check: a flying player keeps flying at that position, or
        // lands where the new scene has no fly band.
        public void FlyOnEnterScene()
        {
            if (!IsFlying)
                return;
            Tab_SceneClass tabScene = DataInstance<Tab_SceneClass>.Instance.GetDataById(CurSceneClassId);
            if (tabScene == null || tabScene.FlyHeightMax <= tabScene.FlyHeightMin)
            {
                InitFly(false, Vector3.zero);
                return;
            }
            InitFly(true, GetScenePos());
        }

        // The flight move ends on logout; the saved IsFlyState and position restore it on login.
        public void FlyOnLogout()
        {
            if (IsFlying)
                FlyStopMove(CurFlyPos, HorDir, true);
            IsFlyState = IsFlying;
        }
        #endregion

        #region 飞鞋

        // 飞鞋目的地: the bind id is a scene npc row; the player lands beside the npc.
        public FlyShoeResult GetFlyShoeDest(int nBindId)
        {
            Tab_SceneNpc sceneNpc = DataInstance<Tab_SceneNpc>.Instance.GetDataById(nBindId);
            if (sceneNpc == null)
                return null;
            return new FlyShoeResult(sceneNpc.SceneID, sceneNpc.PosX, sceneNpc.PosZ, sceneNpc.FaceDirection, true);
        }

        // 能否使用飞鞋
        public bool BeforeUseFlyShoe()
        {
            if (!IsAlive || GetScene() == null)
                return false;
            if (IsBindParentExist() || IsChangeSceneFlag())
                return false;
            if (IsInTeamShip() && !IsTeamLeader())
                return false;
            return true;
        }

        // Moves the player to the fly shoe destination: in place in the same scene, else by a
        // scene change.
        public void CommonFlyShoeMove(FlyShoeResult vRes)
        {
            if (vRes == null || !BeforeUseFlyShoe())
                return;
            IsFlying = false;
            if (vRes.SceneId != CurSceneClassId)
            {
                ChangeScene(new SceneID(vRes.SceneId, -1), new Vector3(vRes.PosX, 0.0f, vRes.PosZ), vRes.Face, true);
                return;
            }
            StopMove(false);
            SetScenePos(vRes.PosX, vRes.PosZ, 0f, vRes.Face);
            UpdateZone();
            GC_TRANSMIT res = new GC_TRANSMIT();
            res.posX = GetScenePos().x;
            res.posZ = GetScenePos().z;
            res.posY = GetScenePos().y;
            res.faceDir = vRes.Face;
            GetPlayer().SendMessage(res);
        }
        #endregion
    }
}
