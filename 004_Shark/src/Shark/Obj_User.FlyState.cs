using UnityEngine;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        #region 飞行状态/加速/飞鞋

        private bool m_bFlySpeedUp = false;     //是否在加速飞行
        private int m_nWingPower = -1;          //翅膀体力, -1 表示尚未按翅膀上限填满
        private long m_lLastWingPowerTime = 0;

        // 回复客户端的起飞/降落请求结果
        public void SendFlyStateResult(bool isFly, bool bResult)
        {
            GC_FlyStateResult msg = new GC_FlyStateResult();
            msg.Result = bResult;
            // A rejected request reports the user's current flying state, not the requested one.
            msg.IsFlying = bResult ? isFly : IsFlying;
            GetPlayer().SendMessage(msg);
        }

        // 强制设置飞行状态(副本内落地等), 不做场景检查, 周围玩家收到重置消息
        public void SetFlyState(bool isFly, Vector3 pos, float fFaceDir)
        {
            // Landing always drops speed-up, so WingPowerTick switches back to recovering instead
            // of draining.
            if (!isFly)
            {
                m_bFlySpeedUp = false;
            }
            InitFly(isFly, pos);
            // Height is kept only while flying; a landing puts the user at height 0 whatever pos.y
            // holds.
            SetScenePos(pos.x, pos.z, isFly ? pos.y : 0f, fFaceDir);
            // The zone is refreshed before the broadcast, so the reset goes to the zone of the new
            // position.
            UpdateZone();

            GC_ResetFlyState msg = new GC_ResetFlyState();
            msg.ObjId = ObjId;
            msg.IsFlying = isFly;
            msg.PosX = pos.x;
            msg.PosY = pos.y;
            msg.PosZ = pos.z;
            msg.FaceDir = fFaceDir;
            Scene scene = GetScene();
            if (scene != null)
            {
                scene.BroadCast(msg, ZoneID);
            }
        }

        // 飞行加速: only while flying and while the wing has power left
        public void SetFlySpeedUp(bool isSpeedUp)
        {
            // A speed-up the user cannot have is turned into a plain stop rather than rejected, so
            // the broadcast below still goes out with false.
            if (isSpeedUp && (!IsFlying || GetWingPower() <= 0))
            {
                isSpeedUp = false;
            }
            m_bFlySpeedUp = isSpeedUp;
            // While grounded CurFlySpeed is left unchanged.
            if (isSpeedUp && IsFlying)
            {
                CurFlySpeed = Wing_GetWingQuickenFlySpeed();
            }
            else if (IsFlying)
            {
                CurFlySpeed = Wing_GetWingFlySpeed();
            }

            GC_FlySpeedUpRet msg = new GC_FlySpeedUpRet();
            msg.ObjId = ObjId;
            msg.IsSpeedUp = m_bFlySpeedUp;
            msg.WingPow = GetWingPower();
            Scene scene = GetScene();
            if (scene != null)
            {
                scene.BroadCast(msg, ZoneID);
            }
        }

        public int GetWingPower()
        {
            // Filled from the wing maximum on first read, so callers never see the -1 marker.
            if (m_nWingPower < 0)
            {
                m_nWingPower = Wing_GetWingPowerMax();
            }
            return m_nWingPower;
        }

        // 每秒: 加速飞行消耗1点翅膀体力, 耗尽即停止加速; 否则按翅膀回复值回复到上限
        public void WingPowerTick()
        {
            // Runs at most once per 1000 units of NowTime; a longer gap still counts as one step,
            // e.g. 3500 apart drains or recovers once.
            if (NowTime - m_lLastWingPowerTime < 1000)
            {
                return;
            }
            m_lLastWingPowerTime = NowTime;

            int nPower = GetWingPower();
            if (m_bFlySpeedUp)
            {
                m_nWingPower = nPower - 1;
                // A user who landed while still flagged as speeding up also gets speed-up turned
                // off here.
                if (m_nWingPower <= 0 || !IsFlying)
                {
                    m_nWingPower = System.Math.Max(m_nWingPower, 0);
                    SetFlySpeedUp(false);
                }
            }
            else
            {
                // Recovery is capped at the maximum, e.g. power 95, recover 10, max 100 gives 100.
                m_nWingPower = System.Math.Min(nPower + Wing_GetWingPowerRecover(), Wing_GetWingPowerMax());
            }
        }

        // 换场景前: 记下是否在飞, 停下飞行移动和加速
        public void OnFlyChangeScene()
        {
            // Saved before FlyStop, so the stored flag holds the state from before stopping.
            m_UserData.m_DBFullUserData.m_UserBaseData.IsFlyStateLastScene = IsFlying;
            FlyStop(false);
            m_bFlySpeedUp = false;
        }

        // 飞鞋: type 0 goes to the scene npc of the bind id, other types to the minimap point
        public void UseFlyShoe(int nType, int nBindId)
        {
            FlyShoeResult vRes = null;
            if (nType == 0)
            {
                vRes = GetFlyShoeDest(nBindId);
            }
            else
            {
                Tab_MiniMap minimap = DataInstance<Tab_MiniMap>.Instance.GetDataById(nBindId);
                if (minimap != null)
                {
                    vRes = new FlyShoeResult(minimap.Scene, minimap.PosX, minimap.PosZ, FaceDir);
                }
            }
            // No destination means a silent return with no reply to the client.
            if (vRes == null)
            {
                return;
            }
            CommonFlyShoeMove(vRes);
            GetPlayer().SendMessage(new GC_UseFlyShoe_Ret());
        }
        #endregion
    }
}
