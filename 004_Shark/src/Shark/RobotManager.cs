/*
 * Schedules robots to enter the world from a list of spawn configs: each request is queued with a
 * tick time and handed to the worker service once that time has passed. TickMinute matches
 * clock-based configs (refresh types 2, 3 and 4) against the current weekday, hour and minute.
 * Refresh type 1 configs are queued on world boss respawns. About a minute after Init, every type
 * 1 config is queued once, and individual boss respawns are ignored until then.
 */
using CoreLib;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;


namespace Shark
{
    /// <summary>
    /// A pending spawn: the stored robot id, the config it uses, and the DateTime tick count from
    /// which it may enter. SupperConfigId holds the boss-list config that picked ConfigId and is 0
    /// otherwise.
    /// </summary>
    public class ToBeCreateRobot
    {
        public long RobotId = 0;
        public int ConfigId = 0;
        public long CreateTime = 0;
        public int SupperConfigId = 0;
    }

    public class RobotManager
    {
        protected List<Player> m_lstRobot = new List<Player>();
        protected List<int> m_lstForDel = new List<int>();
        protected List<Tab_PvpRobotBase> m_robotConfigList = new List<Tab_PvpRobotBase>();
        RobotBaseManager m_RobotBaseManager = null;
        private List<ToBeCreateRobot> m_lstToCreateRobot = new List<ToBeCreateRobot>();
        /// <summary>
        /// Holds -1 before Init, then a tick one minute after Init until the first respawn-all,
        /// then 0.
        /// </summary>
        long m_initTime = -1;

        public void Init(List<Tab_PvpRobotBase> robotConfigList, RobotBaseManager baseManager)
        {
            m_robotConfigList.Clear();
            m_robotConfigList.AddRange(robotConfigList);
            m_RobotBaseManager = baseManager;
            m_initTime = DateTime.Now.AddMinutes(1).Ticks;
        }

        private void AddToBeCreateRobot(Tab_PvpRobotBase config)
        {
            List<long> robotList = m_RobotBaseManager.GetRobotList(
                config.MinRobotCombat, config.MaxRobotCombat, config.MinRobotLevel, config.MaxRobotLevel, config.OpenServerDay);
            if(robotList.Count == 0)
            {
                return;
            }
            // Picks RefreshParamList[1] robots through RandomHelper and queues them
            // RefreshParamList[2] minutes apart, after a start delay of RefreshParamList[4]
            // minutes. E.g. count 3, spacing 5 and delay 2 give entries at now+2, now+7 and now+12
            // minutes.
            if (config.RefreshType == 1 || config.RefreshType == 2) //随机入场
            {
                int[] randArr = RandomHelper.Instance.RandomArrayNew(robotList.Count - 1, config.RefreshParamList[1]);
                long createtime = 0;
                if (config.RefreshParamList[4] > 0)
                {
                    createtime = config.RefreshParamList[4];
                }

                for (int i = 0; i < config.RefreshParamList[1]; i++)
                {
                    long robotid = robotList[randArr[i]];
                    ToBeCreateRobot createRobot = new ToBeCreateRobot() { RobotId = robotid, ConfigId = config.ID, CreateTime = DateTime.Now.AddMinutes(createtime).Ticks };
                    long time = config.RefreshParamList[2] * i;
                    if (time > 0)
                    {
                        createRobot.CreateTime = DateTime.Now.AddMinutes(createtime + time).Ticks;
                    }
                    m_lstToCreateRobot.Add(createRobot);
                }
            }
            else if (config.RefreshType == 3) //随机BOSS入场
            {
                string BossList = config.BossList;
                // BossList holds comma-separated config ids. Each of the RefreshParamList[1] draws
                // picks one id at random, so a boss config can repeat, and ids without a config
                // row are skipped.
                string[] bossArr = BossList.Split(',');
                if (bossArr == null || bossArr.Length == 0 || config.RefreshParamList[1] <= 0)
                {
                    return;
                }
                int bossCount = config.RefreshParamList[1];

                for (int i = 0; i < bossCount; i++)
                {
                    int idx = RandomHelper.Instance.Range(0, bossArr.Length); // 左闭右开
                    int bossid = int.Parse(bossArr[idx]);
                    Tab_PvpRobotBase config2 = DataInstance<Tab_PvpRobotBase>.Instance.GetDataById(bossid);
                    if (config2 == null)
                    {
                        continue;
                    }
                    // Each boss gets its own random delay of at least one minute and less than
                    // RefreshParamList[2] minutes, plus a random robot that may repeat across
                    // draws.
                    int createtime = RandomHelper.Instance.Range(1, config.RefreshParamList[2]); // 左闭右开
                    int rtIdx = RandomHelper.Instance.Range(0, robotList.Count);
                    long robotid = robotList[rtIdx];
                    ToBeCreateRobot createRobot = new ToBeCreateRobot() { RobotId = robotid, ConfigId = config2.ID, CreateTime = DateTime.Now.AddMinutes(createtime).Ticks, SupperConfigId = config.ID };
                    m_lstToCreateRobot.Add(createRobot);
                }
            }
            else if (config.RefreshType == 4)
            {
            }
        }

        public void TickMinute()
        {
            // DayOfWeek gives Sunday as 0; mapping it to 7 yields 1 for Monday through 7 for
            // Sunday, matching the config's day digit.
            int day = (int)DateTime.Now.DayOfWeek == 0 ? 7 : (int)DateTime.Now.DayOfWeek;
            int hour = DateTime.Now.Hour;
            int minute = DateTime.Now.Minute;
            for (int i = 0; i < m_robotConfigList.Count; i++)
            {
                var config = m_robotConfigList[i];
                if(config.RefreshType == 2) //随机入场
                {
                    // RefreshParamList[0] packs the time as DHHMM; e.g. 30930 is day 3 at 09:30,
                    // and day 0 matches every day.
                    int paramTime = config.RefreshParamList[0];
                    int paramDay = paramTime / 10000;
                    int paramHour = (paramTime % 10000) / 100;
                    int paramMinute = (paramTime % 100);
                    if((paramDay == 0 || paramDay == day) && paramHour == hour && paramMinute == minute)
                    {
                        AddToBeCreateRobot(config);
                    }
                }
                else if(config.RefreshType == 3 || config.RefreshType == 4) //BOSS世界入场、派系入场
                {
                    // Type 1 configs with an interval under 10 minutes are left out of the clock
                    // schedule.
                    if(config.Type == 1 && config.RefreshParamList[2] < 10)
                    {
                        continue;
                    }
                    int paramTime = config.RefreshParamList[0];
                    int paramDay = paramTime / 10000;
                    int paramHour = (paramTime % 10000) / 100;
                    int paramMinute = (paramTime % 100);
                    // dt counts minutes since the configured time of day, and the config fires
                    // whenever dt is a multiple of RefreshParamList[2]. E.g. a start of 09:30 with
                    // interval 30 fires at 10:00 and 10:30. A negative dt that divides evenly also
                    // leaves 0, so aligned minutes before the start match as well.
                    int dt = hour * 60 + minute - paramHour * 60 - paramMinute;
                    if((paramDay == 0 || paramDay == day) && dt % config.RefreshParamList[2] == 0)
                    {
                        AddToBeCreateRobot(config);
                    }
                }
            }

            long now = DateTime.Now.Ticks;
            // This runs on the first minute tick after m_initTime; setting the field to 0 makes it
            // run only once and enables OnWorldBossRespawn.
            if (m_initTime > 0 && now > m_initTime)
            {
                m_initTime = 0;
                WorldBossRespawnAll();
            }
            // Iterating backwards lets due entries be removed in place without skipping the
            // element that follows.
            for (int i = m_lstToCreateRobot.Count - 1; i >= 0; i--)
            { 
                if (now >= m_lstToCreateRobot[i].CreateTime)
                {
                    RobotEnterWorld arg = new RobotEnterWorld();
                    arg.RobotId = m_lstToCreateRobot[i].RobotId;
                    arg.ConfigId = m_lstToCreateRobot[i].ConfigId;
                    arg.SuperConfigId = m_lstToCreateRobot[i].SupperConfigId;
                    ServiceManager.Instance.ReceiveTask(ServiceType.WORKER, arg);
                    m_lstToCreateRobot.RemoveAt(i);
                }
            }
        }

        public void OnWorldBossRespawn(int WorldBossId)
        {
            // Respawns are ignored until TickMinute has run WorldBossRespawnAll.
            if (m_initTime != 0)
            {
                return;
            }
            foreach (var paramONL in m_robotConfigList)
            {
                // Configs with a spawn count of zero or less are skipped.
                if (paramONL.RefreshParamList[1] <= 0)
                {
                    continue;
                }
                if (paramONL.RefreshType == 1)//世界BOSS入场
                {
                    if (paramONL.RefreshParamList[0] == WorldBossId)
                    {
                        AddToBeCreateRobot(paramONL);
                    }
                }
            }
        }

        public void WorldBossRespawnAll()
        {
            // Unlike OnWorldBossRespawn, this queues every type 1 config, whatever boss
            // RefreshParamList[0] names.
            foreach (var paramONL in m_robotConfigList)
            {
                if (paramONL.RefreshParamList[1] <= 0)
                {
                    continue;
                }
                if (paramONL.RefreshType == 1)//世界BOSS入场
                {
                    AddToBeCreateRobot(paramONL);
                }
            }
        }
    }
}
