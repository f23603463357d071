/*
 * Groups robot spawn config rows by robot type, gives each type its own RobotManager, and drives
 * those managers from a per-second tick that forwards only when the wall-clock minute changes.
 * TickSecond does nothing until Init has completed. Init and OnWorldBossRespawn do nothing when
 * robots are disabled in the server config. GetRobotList filters the shared robot data that the
 * managers draw candidate robots from.
 */
using CoreLib;
using System;
using System.Collections.Generic;

namespace Shark
{
    public class RobotBaseManager
    {
        /// <summary>
        /// Keyed by the config row's Type cast to RobotType; an entry is added the first time Init
        /// sees that type.
        /// </summary>
        public Dictionary<RobotType, RobotManager> m_RobotManagerDic = new Dictionary<RobotType, RobotManager>();

        private bool bInitOK = false;
        private int m_LastTickMinute = -1;

        public void Init()
        {
            if(!ServerConfig.Instance.IsRobotOpen)
            {
                return;
            }
            Dictionary<RobotType, List<Tab_PvpRobotBase>> RobotConfigDic = new Dictionary<RobotType, List<Tab_PvpRobotBase>>();
            foreach (var robotConfig in DataInstance<Tab_PvpRobotBase>.Instance.ListData)
            {
                // The first row of a type creates both its manager and its config list, so each
                // later row of that type only appends to that list.
                if(m_RobotManagerDic.ContainsKey((RobotType)robotConfig.Type))
                {
                    List<Tab_PvpRobotBase> robotConfigList;
                    if(RobotConfigDic.TryGetValue((RobotType)robotConfig.Type, out robotConfigList))
                    {
                        robotConfigList.Add(robotConfig);
                    }
                }
                else
                {
                    m_RobotManagerDic.Add((RobotType)robotConfig.Type, new RobotManager());
                    List<Tab_PvpRobotBase> tempList = new List<Tab_PvpRobotBase>();
                    tempList.Add(robotConfig);
                    RobotConfigDic.Add((RobotType)robotConfig.Type, tempList);
                }
            }
            // Managers are initialised only after all rows are grouped, so each one receives its
            // complete list.
            foreach (var kvGroup in RobotConfigDic)
            {
                RobotManager manager;
                if (m_RobotManagerDic.TryGetValue(kvGroup.Key, out manager))
                {
                    manager.Init(kvGroup.Value, this);
                }
            }
            bInitOK = true;
        }

        public void TickSecond()
        {
            if(!bInitOK)
            {
                return;
            }
            // Only the minute value is compared, so each change of minute triggers one TickMinute
            // per manager; the -1 start value makes the first tick after Init fire.
            if (m_LastTickMinute != DateTime.Now.Minute)
            {
                m_LastTickMinute = DateTime.Now.Minute;
                foreach (var kv in m_RobotManagerDic)
                {
                    kv.Value.TickMinute();
                }
            }
        }

        public void OnWorldBossRespawn(int WorldBossType, int WorldBossId)
        {
            if(!ServerConfig.Instance.IsRobotOpen)
            {
                return;
            }
            // World boss respawns of type 1 go only to the world-boss robot manager; other boss
            // types are ignored here.
            if (WorldBossType == 1)//世界BOSS
            {
                RobotManager robotManager;
                if(m_RobotManagerDic.TryGetValue(RobotType.Type_Robot_WorldBoss, out robotManager))
                {
                    robotManager.OnWorldBossRespawn(WorldBossId);
                }
            }
        }

        public List<long> GetRobotList(long minCombat, long maxCombat, int minLevel, int maxLevel, int openServerDay)
        {
            int intServerDay = Obj_User.GetOpenServerDays();
            List<long> retList = new List<long>();
            foreach (var kv in DBService._allRobotData)
            {
                long combat = kv.Value.basedata.CombatPower;
                int lv = kv.Value.basedata.Level;
                // A bound of zero or less disables that check; e.g. minCombat 0 and maxCombat 5000
                // keep every robot with combat power up to 5000, at any level. The server-age
                // check does not depend on the robot, so it keeps or drops all robots at once.
                if ((minCombat <= 0 || (minCombat > 0 && combat >= minCombat)) &&
                    (maxCombat <= 0 || (maxCombat > 0 && combat <= maxCombat)) &&
                    (minLevel <= 0 || (minLevel > 0 && lv >= minLevel)) &&
                    (maxLevel <= 0 || (maxLevel > 0 && lv <= maxLevel)) &&
                    (openServerDay <= 0 || (openServerDay > 0 && intServerDay >= openServerDay)))
                {
                    retList.Add(kv.Key);
                }
            }
            return retList;
        }
    }
}
