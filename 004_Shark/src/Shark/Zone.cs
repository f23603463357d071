/*
 * Keeps per-zone membership lists. Every valid object that enters goes into the object list, users
 * and robots also go into the user list, and leaving undoes the same steps. VRECT provides an
 * inclusive integer rectangle test.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    struct VRECT
    {
        public int nStartx;
        public int nStartz;
        public int nEndx;
        public int nEndz;

        /// <summary>
        /// Inclusive on all four edges; e.g. a rectangle of 0..10 by 0..10 contains (10, 0) but not
        /// (11, 5).
        /// </summary>
        public bool IsContinue(int x, int z)
        {
            if (x < nStartx || x > nEndx)
                return false;

            if (z < nStartz || z > nEndz)
                return false;

            return true;
        }
    }

    class Zone
    {
        public List<Obj_User> UserList
        {
            get
            {
                return m_UserList;
            }
            set
            {
                m_UserList = value;
            }
        }

        public List<Obj> ObjList
        {
            get
            {
                return m_ObjList;
            }
            set
            {
                m_ObjList = value;
            }
        }

        /// <summary>
        /// Highest object type value the default branch accepts; values outside 0..7 are logged and
        /// not stored.
        /// </summary>
        private const int LastZoneObjType = 7;

        private List<Obj> m_ObjList = new List<Obj>();
        private List<Obj_User> m_UserList = new List<Obj_User>();
        private int m_ZoneId = -1;

        public Zone(int zoneID)
        {
            m_ZoneId = zoneID;
        }

        public void CleanUp()
        {
            m_UserList.Clear();
            m_ObjList.Clear();
        }

        public void OnObjectEnter(Obj obj)
        {
            ObjType ObjType = obj.GetObjType();
            switch (ObjType)
            {
                case ObjType.Type_User:
                case ObjType.Type_Robot:
                    {
                        // Robots are cast to Obj_User as well, so every Type_Robot object must
                        // derive from Obj_User, or the cast throws InvalidCastException.
                        Obj_User objUser = (Obj_User)obj;
                        // Add does not check for duplicates, so an object that enters twice is
                        // listed twice, and one leave removes only one copy.
                        m_UserList.Add(objUser);
                        m_ObjList.Add(obj);
                        break;
                    }
                case ObjType.Type_Invalid:
                    LogSystem.Scene.Error("Zone:OnObjectEnter Invalid Object Type");
                    break;
                default:
                    if ((int)ObjType < 0 || (int)ObjType > LastZoneObjType)
                        LogSystem.Scene.Warn("Zone::OnObjectEnter unknow Object Type");
                    else
                        m_ObjList.Add(obj);
                    break;
            }
        }

        public void OnObjectLeave(Obj obj)
        {
            ObjType ObjType = obj.GetObjType();
            switch (ObjType)
            {
                case ObjType.Type_User:
                case ObjType.Type_Robot:
                    {
                        Obj_User objUser = (Obj_User)obj;
                        // List.Remove deletes the first match and does nothing when the object is
                        // absent.
                        m_UserList.Remove(objUser);
                        m_ObjList.Remove(obj);
                        break;
                    }
                case ObjType.Type_Invalid:
                    LogSystem.Scene.Error("Zone:OnObjectLeave Invalid Object Type");
                    break;
                default:
                    if ((int)ObjType < 0 || (int)ObjType > LastZoneObjType)
                        LogSystem.Scene.Warn("Zone::OnObjectLeave unknow Object Type");
                    else
                        m_ObjList.Remove(obj);
                    break;
            }
        }
    }
}
