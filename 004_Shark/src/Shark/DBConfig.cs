/*
 * Holds database, memcached and server settings in static properties that are filled by one of two
 * loaders. LoadDBConfig reads an INI file under data/Server. LoadFromServerConfigList instead uses
 * GetServerConfig to pick a row of the Tab_ServerConfigList table, then copies that row's values
 * here and into ServerConfig. Both loaders write several of the same properties, so for those the
 * later call wins. Until a loader runs, the properties hold the defaults of their types: 0, null,
 * false and default(DateTime).
 */
using System;
using System.Linq;
using CoreLib;
using Enyim.Caching.Memcached;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Net;

namespace Shark
{
    public static class DBConfig
    {
        /// <summary>
        /// A compile-time constant, kept apart from the loaded settings; neither loader changes it.
        /// </summary>
        public const int DBVersion = 20170517;
        public static int Port
        {
            get;
            set;
        }
        public static string Host
        {
            get;
            set;
        }
        public static string User
        {
            get;
            set;
        }
        public static string PASSWD
        {
            get;
            set;
        }

        public static string DBName
        {
            get;
            set;
        }
        public static int DBThreadCount
        {
            get;
            set;
        }

        public static short WorldId
        {
            get;
            set;
        }

        public static int MemcachedPort
        {
            get;
            set;
        }

        public static string MemcachedHost
        {
            get;
            set;
        }

        public static bool EnableMemCached
        {
            get;
            set;
        }

        /// <summary>
        /// Backing field for ServerOpenTime, which has no setter, so within this class only the two
        /// loaders change it; it stays default(DateTime) until one of them runs.
        /// </summary>
        private static DateTime m_ServerOpenTime;
        public static DateTime ServerOpenTime
        {
            get
            {
                return m_ServerOpenTime;
            }
        }

        /// <summary>
        /// 开服等级
        /// </summary>
        public static int ServerLevel { set; get; }


        public static int ServerHuaShenLevel { set; get; }

        public static string Platform { set; get; }
        public static bool PreLoad { set; get; }

        /// <summary>
        /// The port the client listeners open.
        /// </summary>
        public static int PortForClient { set; get; }
 

        /// <summary>
        /// Of the two loaders, only this one sets DBThreadCount, WorldId and Platform, and it
        /// leaves PortForClient unchanged.
        /// </summary>
        public static void LoadDBConfig()
        {
            var dbIni = new IniFile("data/Server/DBConfig.ini");
            Host = dbIni.GetValue("info", "host", "");
            Port = dbIni.GetValue("info", "port", 3306);
            User = dbIni.GetValue("info", "user", "");
            PASSWD = dbIni.GetValue("info", "passwd", "");
            DBName = dbIni.GetValue("info", "dbname", "taigushenwang");
            DBThreadCount = dbIni.GetValue("info", "threadcount", 3);
            // The integer that is read is narrowed to short by the cast.
            WorldId = (short)dbIni.GetValue("info", "worldid", 0);
            Platform = dbIni.GetValue("info", "platform", "android");
            PreLoad = dbIni.GetValue("info", "preload", true);
            // opentime is an integer in yyyymmdd form.
            int iOpentime = dbIni.GetValue("info", "opentime", 20170101);
            // Integer arithmetic splits it: value / 10000 gives the year, value % 10000 / 100 the
            // month and value % 100 the day. An impossible month or day makes the DateTime
            // constructor throw ArgumentOutOfRangeException, after the info settings are assigned
            // but before the memcached ones.
            m_ServerOpenTime = new DateTime(iOpentime / 10000, iOpentime % 10000 / 100, iOpentime % 100);

            MemcachedPort = dbIni.GetValue("memcached", "port", 11211);
            MemcachedHost = dbIni.GetValue("memcached", "host", "127.0.0.1");
            EnableMemCached = dbIni.GetValue("memcached", "enable", false);
        }
        /// <summary>
        /// Takes settings from the server list table instead of the INI file. Besides the database
        /// fields it also sets PortForClient, the GM switch and many ServerConfig fields, and it
        /// throws when neither a matched row nor row 1 exists.
        /// </summary>
        public static void LoadFromServerConfigList()
        {
            // The row is chosen by matching this machine's non-loopback IPv4 addresses against
            // InternelIp; with no match, row 1 is used.
            Tab_ServerConfigList cfg = GetServerConfig();
            if (cfg == null)
            {
                cfg = DataInstance<Tab_ServerConfigList>.Instance.GetDataById(1);
                LogSystem.Config.Debug("no internal ip matched from ServerConfigList, use default value");
            }
            // Reached only when row 1 is also absent; nothing has been assigned yet, so the
            // current settings are left untouched.
            if (cfg == null)
            {
                throw new Exception("no internal ip matched from ServerConfigList!");
            }
            Host = cfg.DbHost;
            Port = cfg.DbPort;
            PortForClient = cfg.PortForClient;
            User = cfg.DbUser;
            PASSWD = cfg.DbPassword;
            DBName = cfg.DbName;
            if (ServerConfig.Instance.IsEditDebug)
            {
            }
            // Only the enable flag comes from the row; the host and port below are fixed to the
            // local default memcached endpoint whatever the row holds.
            EnableMemCached = cfg.EnableMem == 1;

            MemcachedHost = "127.0.0.1";
            MemcachedPort = 11211;
            ServerConfig.Instance.GMCommandOn = cfg.EnableGM;

            // The internal and external IP and the server name are copied only when the row's own
            // WorldId is not 1; for WorldId 1, ServerConfig keeps its previous values.
            if (cfg.WorldId != 1)
            {
                ServerConfig.InternalServerIp = cfg.InternelIp;
                ServerConfig.ExternalServerIp = cfg.ExternalIp;
                ServerConfig.ServerName = cfg.ServerName;
            }
            ServerConfig.PlatformName = cfg.PlatformName;
            ServerConfig.PlatformId = cfg.PlatformId;
            ServerConfig.WorldServerHost = cfg.WorldServerHost;
            ServerConfig.MergetServerActTime = cfg.MergeServerActTime;
            ServerConfig.MergeServerTimes = cfg.MergeServerTimes;
            ServerConfig.ShenYuServerHost = cfg.ShenYuServerHost;
            ServerConfig.ShenYuLevel = cfg.ShenYuLevel;
            ServerConfig.ShenYuMatchTime = cfg.ShenYuMatchTime;
            ServerConfig.ShenYuCamp = cfg.ShenYuCamp;
            ServerConfig.ShenYuOpen = cfg.ShenYuOpen;
            PreLoad = cfg.PreloadChar == 1;

            // Uses the same yyyymmdd split as LoadDBConfig; because it runs last, an invalid value
            // throws only after every other field has been copied.
            m_ServerOpenTime = new DateTime(cfg.OpenTime / 10000, cfg.OpenTime % 10000 / 100, cfg.OpenTime % 100);
        }
        /// <summary>
        /// Returns the first table row whose InternelIp equals the text of one of this machine's
        /// IPv4, non-loopback unicast addresses, or null if none match. Interfaces and their
        /// addresses are scanned in the order the OS reports them, and all rows are checked for
        /// each address. So if two local addresses each match a row, the interface listed first
        /// decides.
        /// </summary>
        public static Tab_ServerConfigList  GetServerConfig()
        {
            NetworkInterface[] interfaces = NetworkInterface.GetAllNetworkInterfaces();
            foreach (NetworkInterface inter in interfaces)
            {
                IPInterfaceProperties ipProperties = inter.GetIPProperties();
                UnicastIPAddressInformationCollection addrColl = ipProperties.UnicastAddresses;
                foreach (IPAddressInformation info in addrColl)
                {
                    // IPv6 and 127.x addresses are skipped, and the match is an exact string
                    // comparison against the dotted-quad form produced by IPAddress.ToString.
                    if (info.Address.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(info.Address))
                    {
                        string interIp = info.Address.ToString();
                        foreach (Tab_ServerConfigList item in DataInstance<Tab_ServerConfigList>.Instance.GetData().Values)
                        {
                            if (item.InternelIp == interIp)
                            {
                                return item;
                            }
                        }
                    }
                }
            }
            return null;
        }
    }
}
