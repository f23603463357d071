/*
 * Starts the game server process and keeps it running until a stop signal arrives. Main loads the
 * data tables through ReadTxtTable and reads settings with LoadConfiguration. It then initializes
 * game logic, registers and starts the services, and opens the two client listeners plus a web
 * listener whose GET paths map onto GMQuery methods. Main then blocks on an event that the
 * SIGINT/SIGTERM handler sets. A startup exception is logged and ends the process with exit code
 * 1, while a signal leads to an ordered shutdown and exit code 0.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using CoreLib;

namespace Shark
{
    internal class MainClass
    {
        /// <summary>
        /// Registered first thing in Main, so an exception escaping any thread is written to the
        /// fatal log before the runtime ends the process.
        /// </summary>
        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        { 

            LogSystem.Default.Fatal(e.ExceptionObject.ToString());
        }



        /// <summary>
        /// Loads the tables (data/Table) and the settings (the ServerConfigList row), starts the
        /// services and the client listeners (IOManager on the row's PortForClient, the Netty one
        /// on the port after it), runs until Ctrl+C or SIGTERM, then shuts the services down.
        /// With --verify-stand-in it also starts the sign-in and payment verify stand-in
        /// (stubs/VerifyServices.cs) at ServerConfig.VerifyServiceHost, with --ladder-stand-in the
        /// ladder server's stand-in (stubs/LadderStandIn.cs) at ServerConfig.LadderAddr.
        /// </summary>
        public static int Main(string[] args)
        {
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
            // Stays unsignaled until SIGINT or SIGTERM arrives; Main's thread waits on it once
            // startup is done.
            ManualResetEvent quit = new ManualResetEvent(false);
            // Setting Cancel stops the runtime's default termination for the signal, so control
            // returns to the shutdown steps after quit.WaitOne instead of the process ending at
            // once.
            Action<PosixSignalContext> onSignal = ctx => { ctx.Cancel = true; quit.Set(); };
            // Both registrations stay active through the whole run and the shutdown, and are
            // disposed only after the logs are flushed.
            using (PosixSignalRegistration.Create(PosixSignal.SIGINT, onSignal))
            using (PosixSignalRegistration.Create(PosixSignal.SIGTERM, onSignal))
            {
                try
                {
                    // Hands the table loader ReadTxtTable as its file reader and the config logger
                    // for its errors; this runs before LoadConfiguration, whose DBConfig values
                    // come from the ServerConfigList row.
                    DataProvider.Instance.Init(ReadTxtTable, s => LogSystem.Config.Error(s));
                    LoadConfiguration();
                    // Flags match only as exact, case-sensitive strings, and may sit anywhere in
                    // args.
                    if (Array.IndexOf(args, "--verify-stand-in") >= 0)
                    {
                        // Started before game logic and services, so it is already listening at
                        // ServerConfig.VerifyServiceHost when the client ports open.
                        Shark.Stubs.VerifyServices.Start(ServerConfig.VerifyServiceHost + "/");
                    }
                    // The order matters: every service is registered before ServiceManager.Start,
                    // and the client ports are opened only after Start has run.
                    InitGameLogics();
                    RegistAllService();
                    ServiceManager.Instance.Start();
                    IOManager.Instance.Init(DBConfig.PortForClient);
                    // The second listener takes the next port; for example, PortForClient 9000
                    // gives listeners on 9000 and 9001.
                    DotServerNetty.Instance.Init(DBConfig.PortForClient + 1);
                    StartWebListener();
                    if (Array.IndexOf(args, "--ladder-stand-in") >= 0)
                    {
                        // Started after StartWebListener, so the /ladder path on HttpPort it is
                        // handed is already served by LadderSystem; it gets Serialize's decode
                        // (from offset 0) and encode functions for message bodies.
                        Shark.Stubs.LadderStandIn.Start(ServerConfig.Instance.LadderAddr, "http://127.0.0.1:" + ServerConfig.Instance.HttpPort + "/ladder",
                            data => Serialize.Decode(data, 0), Serialize.Encode);
                    }
                    LogSystem.Default.Info("server listens on ports {0} and {1}", DBConfig.PortForClient, DBConfig.PortForClient + 1);
                }
                catch (Exception e)
                {
                    LogSystem.Default.Fatal("start failed: {0}", e);
                    // Flushes pending log output before Environment.Exit ends the process.
                    NLog.LogManager.Shutdown();
                    // The services' and stand-ins' threads that did start would keep the process up.
                    Environment.Exit(1);
                    return 1;
                }

                // Blocks until the signal handler sets quit; shutdown then stops LadderSystem
                // first, then the services, then the Netty listener.
                quit.WaitOne();
                LogSystem.Default.Info("server shutting down");
                LadderSystem.Instance.Stop();
                ServiceManager.Instance.Shutdown();
                DotServerNetty.Instance.ShutdownGracefully();
                LogSystem.Default.Info("server stopped");
                NLog.LogManager.Shutdown();
            }
            return 0;
        }

        /// <summary>
        /// The web listener on the HttpPort setting: LadderSystem takes the ladder server's messages
        /// (path "ladder"), each GMQuery method that takes an HttpHandler answers on the path of its
        /// name (e.g. /OnQueryCharList?type=1&amp;userId=ACCOUNT).
        /// </summary>
        public static void StartWebListener()
        {
            LadderSystem.Instance.Start();
            // GetMethods returns public methods only, static or instance, inherited ones included;
            // the check below keeps those whose single parameter is an HttpHandler.
            foreach (MethodInfo method in typeof(GMQuery).GetMethods())
            {
                ParameterInfo[] parameters = method.GetParameters();
                if (parameters.Length != 1 || parameters[0].ParameterType != typeof(HttpHandler))
                {
                    continue;
                }
                // Each kept method is registered under its own name as a GET path. Because foreach
                // gives every iteration its own method variable, each lambda invokes the method it
                // was built for.
                LadderServer.EvhttpSystem.AddListener(ServerConfig.Instance.HttpPort, method.Name, "GET", (NameValueCollection query) =>
                {
                    // The GMQuery method reports its reply through the callback; if it has not
                    // called it by the time Invoke returns, null is handed back to the listener.
                    string answer = null;
                    method.Invoke(GMQuery.Instance, new object[] { new HttpHandler(query, text => answer = text) });
                    return answer;
                });
            }
        }

        #region 初始化GameLogics

        /// <summary>
        /// Called once from Main, after the tables and settings are loaded and before any service
        /// is registered.
        /// </summary>
        public static void InitGameLogics()
        {
            ItemLogicManager.Instance.InitLogics();
            MisEventLogicManager.Instance.InitLogic();
            MissionRoundManager.Instance.InitLogic();
            AchievementSystem.Instance.Init();
            StrengthenSystem.Instance.Init();
            RankLogicManager.Instance.InitLogic();//竞技场
            BillingChannelManager.Instance.InitChannels();
            AvatarTool.Instance.Init();
            MissionAttributeManager.Instance.InitLogic();     //属性比较任务
            ProgressLogicManager.Instance.InitLogic();
            ChangeJobLogicManager.Instance.InitLogic();        
            DropTableManager.Instance.InitLogic();          //掉落系统
            Impact_Core.Init();
        }

        #endregion 初始化GameLogics

        #region 启动游戏网络

        /// <summary>
        /// Adds sixteen service instances to ServiceManager; Main calls this before
        /// ServiceManager.Start.
        /// </summary>
        public static void RegistAllService()
        {
            
            ServiceManager.Instance.RegistService(new SceneService());
            ServiceManager.Instance.RegistService(new LoginService());
            ServiceManager.Instance.RegistService(new DBService());
            ServiceManager.Instance.RegistService(new ChatService());
            ServiceManager.Instance.RegistService(new TeamService());
            ServiceManager.Instance.RegistService(new RankService());
            ServiceManager.Instance.RegistService(new MailService());
            ServiceManager.Instance.RegistService(new FriendService());
            ServiceManager.Instance.RegistService(new GuildService());
            ServiceManager.Instance.RegistService(new AuctionService());
            ServiceManager.Instance.RegistService(new PvpService());
            ServiceManager.Instance.RegistService(new BillingService());
            ServiceManager.Instance.RegistService(new PushService());
            ServiceManager.Instance.RegistService(new ActivityService());
            ServiceManager.Instance.RegistService(new GlobalDataService());
            ServiceManager.Instance.RegistService(new OtherWorldService());
        }

        #endregion 启动游戏网络

        #region 读取配置文件

        /// <summary>
        /// Reads a whole text file under the data directory, relative to the working directory; for
        /// example, "Table/Item.txt" becomes data/Table/Item.txt. Returns null when the file does
        /// not exist.
        /// </summary>
        public static string ReadTxtTable(string strPath)
        {
            var sPfile = "data/" + strPath;

            string strtxt = null;
            StreamReader sr = null;
            try
            {
                if (!File.Exists(sPfile))
                {
                    return null;
                }

                sr = File.OpenText(sPfile);
                strtxt = sr.ReadToEnd();
                sr.Close();
            }
            catch (Exception e)
            {
                // Only the exception type is logged; when the open or the read throws, strtxt is
                // still null and that is what the caller gets.
                LogSystem.Config.Fatal("read {0} got exception: {1}", sPfile, e.GetType());
            }
            finally
            {

                if (sr != null)
                {
                    sr.Dispose();
                }
            }

            return strtxt;
        }

        /// <summary>
        /// DBConfig is filled from the ServerConfigList row before ServerConfig reads its settings
        /// file; the debug lines after that only record the resulting values.
        /// </summary>
        public static void LoadConfiguration()
        {
            DBConfig.LoadFromServerConfigList();
            ServerConfig.Instance.LoadSettings(ServerConfig.SETTINGS_FILE_PATH);

            LogSystem.Config.Debug("Server run with configuration below:");
            LogSystem.Config.Debug("Database host: {0}, port: {1}, user: {2}", DBConfig.Host, DBConfig.Port, DBConfig.User);
            LogSystem.Config.Debug("Database name: {0}", DBConfig.DBName);
            LogSystem.Config.Debug("expect db version: {0}", 20170517);
            LogSystem.Config.Debug("Internal IP: {0}", ServerConfig.InternalServerIp);
            LogSystem.Config.Debug("External IP: {0}", ServerConfig.ExternalServerIp);
            LogSystem.Config.Debug("Preload all char: {0}", DBConfig.PreLoad);
            LogSystem.Config.Debug("Server open time: {0}", DBConfig.ServerOpenTime.ToString("yyyyMMdd"));
        }

        #endregion 读取配置文件

        #region 临时插入的代码

        /// <summary>
        /// Maps a value scaled by 10000 through bands of falling weight: the first 0.65 of fVal
        /// counts fully, 0.65-0.75 at 1/2, 0.75-0.85 at 1/4, 0.85-0.95 at 1/8, 0.95-1.50 at 1/16
        /// and 1.50-5.00 at 1/32; the sum is subtracted from 1.
        /// </summary>
        private static float CalculatePMDamageDec(float iVal)
        {
            var fVal = iVal / 10000f;

            // For example, iVal 10000 gives fVal 1.0 and a sum of 0.65+0.05+0.025+0.0125+0.003125
            // = 0.740625, so 0.259375 is returned. From fVal 5.0 up the sum is capped at 0.88125
            // (result 0.11875), and zero or negative input returns 1.
            var fAddVal =
                Math.Max(0, Math.Min(3.5f, fVal - 1.50f)) / 32 +
                Math.Max(0, Math.Min(0.55f, fVal - 0.95f)) / 16 +
                Math.Max(0, Math.Min(0.1f, fVal - 0.85f)) / 8 +
                Math.Max(0, Math.Min(0.1f, fVal - 0.75f)) / 4 +
                Math.Max(0, Math.Min(0.1f, fVal - 0.65f)) / 2 +
                Math.Max(0, Math.Min(0.65f, fVal));

            var fRet = 1 - fAddVal;

            return fRet;
        }

        /// <summary>
        /// Linear form: 1 minus iVal/10000, with that term capped at 1. So 5000 gives 0.5 and
        /// anything at or above 10000 gives 0; there is no lower cap, so negative input gives more
        /// than 1.
        /// </summary>
        private static float CalculatePMDOld(float iVal)
        {
            var fMaxVal = 1.0f;
            return 1 - Math.Min(fMaxVal, iVal / 10000f);
        }

        public static void TestCodeTemp()
        {
            long nPower = 12400;
            long nGuaji = 10000;
            long nPrice = 112912;
        }
        #endregion 临时插入的代码
    }
}
