/*
 * Keeps the shared state of an object placed in a scene: a per-tick clock, an active flag, a
 * position, and the id of the zone that position falls in. The scene is attached with SetScene.
 * SetScenePos and UpdateZone keep the zone id current. SetActiveFlag decides whether the object is
 * actually listed in that zone, through the scene's ObjZone_Register, ObjZone_Unregister and
 * ObjZone_Changed calls. Tick deactivates the object once NowTime passes a positive LifeEndTime,
 * and subclasses react through the virtual callbacks and message builders.
 */
using UnityEngine;
using Lidgren.Network;

namespace Shark
{
    //--------------------------------------------------------------------
    public class Obj
    {
        public long LastTime { get; set; }
        public long NowTime { get; set; }
        public long LifeEndTime { get; set; }
        /// <summary>
        /// The first UpdateTime after a reset gives zero, because LastTime is then set to the same
        /// value as NowTime.
        /// </summary>
        public long DeltaTime => NowTime - LastTime;
        public void UpdateTime(long curTime)
        {
            // NowTime of zero marks a reset clock (a new object or after OnLeaveScene); for
            // example a call with 1000 gives delta 0, then a call with 1033 gives LastTime 1000
            // and delta 33.
            if (NowTime == 0)
            {
                LastTime = curTime;
            }
            else
            {
                LastTime = NowTime;
            }
            NowTime = curTime;
        }

        public virtual void Tick_DeActive(long curTime)
        {
            // Keeps the clock moving while inactive, so when called each tick the next DeltaTime
            // covers one tick rather than the whole inactive span.
            UpdateTime(curTime);
        }

        /// <summary>
        /// -1 means no id has been assigned.
        /// </summary>
        private int m_nId = -1;
        public int ZoneID
        {
            get { return m_ZoneID; }
            // Writes the id directly without touching the scene's zone lists; only SetActiveFlag
            // and UpdateZone keep those lists in step.
            set { m_ZoneID = value; }
        }
        public int ObjId
        {
            get { return m_nId; }
            set { m_nId = value; }
        }

        //--------------------------------------------------------------------        
        private bool m_bActive = false;
        public bool Active
        {
            get { return m_bActive; }
            set { m_bActive = value; }
        }

        //--------------------------------------------------------------------
        public bool NeedDelete { get { return m_bDeleteWhenDeactive; } }

        /// <summary>
        /// The flag starts true, but it is protected, so subclasses can clear it; this sets it back
        /// so NeedDelete reports true.
        /// </summary>
        public void ForceDelete()
        {
            m_bDeleteWhenDeactive = true;
        }

        //--------------------------------------------------------------------        
        //当从场景移除时
        public virtual void OnLeaveScene()
        {
            // Zeroing NowTime makes the next UpdateTime restart the clock with a zero delta.
            LastTime = 0;
            NowTime = 0;
        }

        //--------------------------------------------------------------------
        //当进入场景时
        public virtual void OnEnterScene()
        {
            // With no scene the clock is left as is, and UpdateTime later restarts it if it was
            // zeroed.
            if(null != m_Scene)
            {
                NowTime = m_Scene.CurTime;
                LastTime = NowTime;
            }
        }

        //--------------------------------------------------------------------
        public virtual ObjType GetObjType()
        {
            return m_eObjType;
        }

        //--------------------------------------------------------------------
        public virtual void SendBaseAttr(Obj_User vObjUser)
        {

        }

        //--------------------------------------------------------------------
        public virtual void SendMoveStatus(Obj_User vObjUser)
        {

        }

        //--------------------------------------------------------------------
        public virtual void DelFromScene()
        {
            Active = false;
        }

        //--------------------------------------------------------------------
        private Scene m_Scene = null;
        protected bool m_bDeleteWhenDeactive = true;

        //--------------------------------------------------------------------
        private Vector3 m_ScenePos = new Vector3();

        //--------------------------------------------------------------------
        private int m_ZoneID = -1;
        protected ObjType m_eObjType = ObjType.Type_Invalid;

        public virtual void OnScenePosChanged()
        {

        }

        //--------------------------------------------------------------------
        public virtual bool CanSeeMe(Obj_User vUser)
        {
            return true;
        }

        //--------------------------------------------------------------------
        public virtual void Recycle()
        {
        }

        //--------------------------------------------------------------------
        public virtual void SetScenePos(float fPosX, float fPosZ, float fPosY = 0, float fAngle = 100)
        {
            // Arguments come in X, Z order with Y optional and defaulting to 0. OnScenePosChanged
            // runs after all three are set, so overrides see the new position.
            m_ScenePos.x = fPosX;
            m_ScenePos.y = fPosY;
            m_ScenePos.z = fPosZ;

            OnScenePosChanged();
        }

        //--------------------------------------------------------------------
        public virtual object CreateNewObjectMsg()
        {
            return null;
        }

        public virtual object CreateDelObjectMsg()
        {
            // The delete message carries only ObjId as serverId, which is how the receiver
            // identifies the object.
            GC_DELETE_OBJ vDelObj = new GC_DELETE_OBJ();

            vDelObj.serverId = ObjId;
            return vDelObj;
        }

        public virtual void OnRegisterToZone()
        {
        }

        public virtual void OnUnregisterFromZone()
        {
        }

        public virtual void Tick()
        {
            // A LifeEndTime of zero or less means no time limit. The comparison is strict, so with
            // LifeEndTime 5000 nothing happens at NowTime 5000, but it triggers at 5001.
            if(LifeEndTime > 0 && LifeEndTime < NowTime)
            {
                // Deactivating first removes the object from its zone before the subclass callback
                // runs.
                SetActiveFlag(false);
                OnLifeEndByTime();
            }
        }

        public void SetScene(Scene vScene)
        {
            m_Scene = vScene;
        }

        public bool IsSceneValid()
        {
            return m_Scene != null;
        }

        public Scene GetScene()
        {
            return m_Scene;
        }

        public virtual Vector3 GetScenePos()
        {
            // Vector3 is a struct, so callers get a copy and cannot move the object through it.
            return m_ScenePos;
        }

        public virtual int GetSceneClassID()
        {
            // -1 is returned whenever no scene is attached.
            if (IsSceneValid())
                return m_Scene.SceneClassId;
            return -1;
        }

        public virtual int GetSceneInstId()
        {
            if (IsSceneValid())
                return m_Scene.SceneInstId;
            return -1;
        }

        public void SetActiveFlag(bool bFlag)
        {
            // Setting the current value again does nothing, so an object is never registered or
            // unregistered twice here.
            if(m_bActive != bFlag)
            {
                m_bActive = bFlag;
                // With no zone only the flag changes; UpdateZone registers the object once a zone
                // id is computed.
                if (m_ZoneID != -1)
                {
                    if (m_bActive)
                    {
                        // GetScene is not null-checked, so a scene must be attached whenever the
                        // zone id is not -1.
                        var bRet = GetScene().ObjZone_Register(this, m_ZoneID);
                        if (!bRet)
                        {
                            LogSystem.Scene.Warn("Obj.SetActiveFlag ObjZone_Register return FALSE");
                        }

                        OnRegisterToZone();
                    }
                    else
                    {
                        var bRet = GetScene().ObjZone_Unregister(this, m_ZoneID);
                        if (!bRet)
                        {
                            LogSystem.Scene.Warn("Obj.SetActiveFlag ObjZone_Unregister return FALSE");
                        }

                        // Deactivation forgets the zone. After reactivation nothing is registered
                        // until UpdateZone computes a zone, sees the old id as -1, and takes the
                        // register path.
                        m_ZoneID = -1;

                        OnUnregisterFromZone();
                    }

                }

            }
        }

        public bool UpdateZone()
        {
            if (GetScene() == null)
                return false;

            // Returns false only when there is no scene; failed zone calls are only logged and
            // still return true.
            int nNewID = GetScene().CalcZoneID(GetScenePos());
            int nOldID = m_ZoneID;
            if (nNewID != nOldID)
            {
                m_ZoneID = nNewID;
                // Inactive objects are not in any zone list, so only the stored id changes. Moving
                // to zone -1 while active unregisters from the old zone and calls OnUnregisterFromZone.
                if (m_bActive)
                {
                    if (nNewID != -1)
                    {
                        if (nOldID != -1)
                        {
                            // When both zones are valid, one move call replaces an unregister plus
                            // register, and no register or unregister callbacks run.
                            var bRet = GetScene().ObjZone_Changed(this, nNewID, nOldID);
                            if (!bRet)
                            {
                                LogSystem.Scene.Warn("Obj.UpdateZone ObjZone_Changed return FALSE");
                            }
                        }
                        else
                        {
                            // m_ZoneID already holds nNewID at this point.
                            var bRet = GetScene().ObjZone_Register(this, m_ZoneID);
                            if (!bRet)
                            {
                                LogSystem.Scene.Warn("Obj.UpdateZone ObjZone_Register return FALSE");
                            }

                            OnRegisterToZone();
                        }
                    }
                    else if (nOldID != -1)
                    {
                        var bRet = GetScene().ObjZone_Unregister(this, nOldID);
                        if (!bRet)
                        {
                            LogSystem.Scene.Warn("Obj.UpdateZone ObjZone_Unregister return FALSE");
                        }

                        OnUnregisterFromZone();
                    }
                }
            }
            return true;
        }

        public virtual void OnLifeEndByTime()
        {

        }
    } 
} // end namespace
