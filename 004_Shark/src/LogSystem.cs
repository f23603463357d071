/*
 * Gives the server one process-wide set of NLog loggers, each reached through a static property,
 * plus on-demand loggers whose names get an mta- or it-mta- prefix. The static constructor first
 * builds and installs a LoggingConfiguration in InitConfig, then fetches each fixed logger by
 * name, so the first touch of any static member sets up all logging. Routing depends only on the
 * logger name: names ending in _r, or starting with mta- or it-mta-, go only to their own
 * message-only files. Every other name goes to the console, a daily per-logger file and, from
 * Error up, a shared oops file. Every rule writes through an asynchronous queue of 5000 events
 * that drops new events once it is full.
 */
using System;
using NLog;
using NLog.Config;
using NLog.Targets.Wrappers;
using System.Diagnostics;
using System.Text;
using System.Collections.Concurrent;

/// <summary>
/// Static holder of every named NLog logger the server writes to. The static constructor builds
/// the targets and rules (InitConfig) and fills each logger.
/// </summary>
class LogSystem
{
    /// <summary>
    /// Each logger field stays null until the static constructor assigns it from LogManager, using
    /// the name its accessor uses; the accessors only return these fields.
    /// </summary>
    private static NLog.Logger m_DefaultLogger = null;  // 默认LOG
    private static NLog.Logger m_DebugTrack = null;     // 调试跟踪
    /// <summary>
    /// Sequence number that DebugTrackInfo appends to each line. While it is zero or below, the
    /// next call first writes a separator line, and ResetDebugTrack sets it back to zero.
    /// </summary>
    private static int indexTrack = 0;
    private static NLog.Logger m_ConfigLogger = null;   // 数据读取LOG
    private static NLog.Logger m_DatabaseLogger = null; // 数据库读写LOG
    private static NLog.Logger m_SceneLogger = null;    // 场景LOG
    private static NLog.Logger m_ImpactLogger = null;   // 技能
    private static NLog.Logger m_LoginLogger = null;    // 登陆LOG
    private static NLog.Logger m_ChatLogger = null;     // 聊天LOG
    private static NLog.Logger m_PerformanceLogger = null;  // 性能日志
    private static NLog.Logger m_GuildLogger = null;
    private static NLog.Logger m_loginoff_r = null;
    private static NLog.Logger m_roles_r = null;
    private static NLog.Logger m_money_r = null;
    private static NLog.Logger m_moneyconsume_r = null;
    private static NLog.Logger m_recharge_r = null;
    private static NLog.Logger m_MailLogger = null;
    private static NLog.Logger m_MailAttachmentsLogger = null;
    private static NLog.Logger m_PvpLogger = null;
    private static NLog.Logger m_CardGameLogger = null;
    private static NLog.Logger m_JPushLogger = null;
    private static NLog.Logger m_DiamondLogger = null; //钻石日志
    private static NLog.Logger m_AuctionLogger = null; //拍卖
    private static NLog.Logger m_TeamLogger = null;
    private static NLog.Logger m_RewardLogger = null;
    private static NLog.Logger m_GMOrderLogger = null;
    private static NLog.Logger m_PlayerDieRelive = null;
    private static NLog.Logger m_PlayerDevelopment = null;
    private static NLog.Logger m_SocialIntercourse = null;
    private static NLog.Logger m_BeHavior = null;
    private static NLog.Logger m_PlayQuit = null;
    private static NLog.Logger m_SplitRateItem = null; 
    private static NLog.Logger m_YuanBaoChange = null; 
    private static NLog.Logger m_MoneyChange = null; 
    private static NLog.Logger m_AuctionValuable = null; 
    private static NLog.Logger m_PlayerBase = null; 
    private static NLog.Logger m_ItemMoney = null; 
    private static NLog.Logger m_Mission = null;
    private static NLog.Logger m_RMB = null; 
    private static NLog.Logger m_RMBError = null; 
    private static NLog.Logger m_online_r = null;
    private static NLog.Logger m_onlinelng_r = null;
    private static NLog.Logger m_Monitor = null;  // 监控
    private static NLog.Logger m_OppoLog = null;
    private static NLog.Logger m_KaiFuRank = null;
    private static NLog.Logger m_NoUserLog = null;
    private static NLog.Logger m_OtherWorld = null;
    private static NLog.Logger m_Marry = null;
    private static NLog.Logger m_CombatPower = null;
    private static NLog.Logger m_Flower = null;
    private static NLog.Logger m_KillBoss = null; //Boss击杀
    private static NLog.Logger m_QiFu = null; //祈福
    private static NLog.Logger m_connet = null; 
    private static NLog.Logger m_LoginTrackLogger = null; //登陆追踪


    /// <summary>
    /// Default is the general-purpose logger; like every name outside the final rules, it goes to
    /// the console, the daily Default file and, from Error up, the oops file.
    /// </summary>
    public static NLog.Logger Default
    {
        get
        {
            return m_DefaultLogger;
        }
    }

    public static NLog.Logger DebugTrack
    {
        get
        {
            return m_DebugTrack;
        }
    }

    /// <summary>
    /// Makes the next DebugTrackInfo call start a fresh block: a separator line, then numbering
    /// from 0 again.
    /// </summary>
    public static void ResetDebugTrack()
    {
        LogSystem.indexTrack = 0;
    }

    /// <summary>
    /// Writes only when a debugger is attached and otherwise does nothing. Each line is str, then
    /// the running index in brackets, then the stack trace if isStack is set. Example: after
    /// ResetDebugTrack, calls with "A" and "B" write the separator, then "A [0] " and "B [1] ".
    /// </summary>
    public static void DebugTrackInfo(object str,bool isStack = false)
    {
        if (Debugger.IsAttached)
        {
            string s = "";
            // Checked before the increment below, so the separator comes out ahead of entry 0.
            if (LogSystem.indexTrack <= 0)
            {
                LogSystem.DebugTrack.Debug("--------------------------------------------------------------");
            }
            if (isStack)
            {
                // A new StackTrace starts at the current method, so its top frame is
                // DebugTrackInfo itself.
                s = new StackTrace().ToString();
            }
            LogSystem.DebugTrack.Debug(str + " [" + LogSystem.indexTrack++ + "] " + s);
        }
    }

    public static NLog.Logger Config
    {
        get
        {
            return m_ConfigLogger;
        }
    }

    public static NLog.Logger Database 
    {
        get
        {
            return m_DatabaseLogger;
        }
    }

    public static NLog.Logger Scene
    {
        get
        {
            return m_SceneLogger;
        }
    }

    public static NLog.Logger Impact
    {
        get
        {
            return m_ImpactLogger;
        }
    }

    public static NLog.Logger Login
    {
        get
        {
            return m_LoginLogger;
        }
    }

    public static NLog.Logger Chat
    {
        get
        {
            return m_ChatLogger;
        }
    }

    public static NLog.Logger Performance
    {
        get
        {
            return m_PerformanceLogger;
        }
    }

    public static NLog.Logger Guild
    {
        get
        {
            return m_GuildLogger;
        }
    }

    public static NLog.Logger loginoff_r
    {
        get
        {
            return m_loginoff_r;
        }
    }

    public static NLog.Logger roles_r
    {
        get
        {
            return m_roles_r;
        }
    }

    public static NLog.Logger money_r
    {
        get
        {
            return m_money_r;
        }
    }

    public static NLog.Logger moneyconsume_r
    {
        get
        {
            return m_moneyconsume_r;
        }
    }

    public static NLog.Logger recharge_r
    {
        get
        {
            return m_recharge_r;
        }
    }

    public static NLog.Logger Mail
    {
        get
        {
            return m_MailLogger;
        }
    }

    public static NLog.Logger MailAttachments
    {
        get
        {
            return m_MailAttachmentsLogger;
        }
    }

    public static NLog.Logger Pvp
    {
        get
        {
            return m_PvpLogger;
        }
    }

    public static NLog.Logger CardGame
    {
        get
        {
            return m_CardGameLogger;
        }
    }

    public static NLog.Logger JPush
    {
        get
        {
            return m_JPushLogger;
        }
    }
    public static NLog.Logger Diamond
    {
        get
        {
            return m_DiamondLogger;
        }
    }
    public static NLog.Logger Auction
    {
        get
        {
            return m_AuctionLogger;
        }
    }
    public static NLog.Logger Team
    {
        get
        {
            return m_TeamLogger;
        }
    }
    public static NLog.Logger RewardLogger
    {
        get
        {
            return m_RewardLogger;
        }
    }
    public static NLog.Logger GMOrderLogger
    {
        get
        {
            return m_GMOrderLogger;
        }
    }

    public static NLog.Logger PlayerDieRelive
    {
        get
        {
            return m_PlayerDieRelive;
        }
    }

    public static NLog.Logger PlayerDevelopment
    {
        get
        {
            return m_PlayerDevelopment;
        }
    }

    public static NLog.Logger SocialIntercourse
    {
        get
        {
            return m_SocialIntercourse;
        }
    }

    public static NLog.Logger BeHavior
    {
        get
        {
            return m_BeHavior;
        }
    }

    public static NLog.Logger PlayQuit
    {
        get
        {
            return m_PlayQuit;
        }
    }

    public static NLog.Logger SplitRateItem
    {
        get
        {
            return m_SplitRateItem;
        }
    }

    public static NLog.Logger YuanBaoChange
    {
        get
        {
            return m_YuanBaoChange;
        }
    }

    public static NLog.Logger MoneyChange
    {
        get
        {
            return m_MoneyChange;
        }
    }

    public static NLog.Logger AuctionValuable
    {
        get
        {
            return m_AuctionValuable;
        }
    }

    public static NLog.Logger PlayerBase
    {
        get
        {
            return m_PlayerBase;
        }
    }

    public static NLog.Logger ItemMoney
    {
        get
        {
            return m_ItemMoney;
        }
    }

    public static NLog.Logger Mission
    {
        get
        {
            return m_Mission;
        }
    }

    public static NLog.Logger RMB
    {
        get
        {
            return m_RMB;
        }
    }

    public static NLog.Logger RMBError
    {
        get
        {
            return m_RMBError;
        }
    }

    public static NLog.Logger online_r
    {
        get
        {
            return m_online_r;
        }
    }
    public static NLog.Logger onlinelng_r
    {
        get
        {
            return m_onlinelng_r;
        }
    }

    public static NLog.Logger Monitor
    {
        get
        {
            return m_Monitor;
        }
    }
    public static NLog.Logger OppoLog
    {
        get { return m_OppoLog; }
    }

    public static NLog.Logger KaiFuRank
    {
        get { return m_KaiFuRank; }
    }


    public static NLog.Logger NoUserLog
    {
        get { return m_NoUserLog; }
    }



    public static NLog.Logger OtherWorld
    {
        get { return m_OtherWorld; }
    }

    public static NLog.Logger Marry
    {
        get { return m_Marry; }
    }

    public static NLog.Logger CombatPower
    {
        get { return m_CombatPower; }
    }

    public static NLog.Logger Flower
    {
        get { return m_Flower; }
    }

    public static NLog.Logger KillBoss
    {
        get { return m_KillBoss; }
    }


    public static NLog.Logger QiFu
    {
        get { return m_QiFu; }
    }
    /// <summary>
    /// Backed by the field m_connet, which the static constructor fills from the logger named
    /// Connect.
    /// </summary>
    public static NLog.Logger Connect
    {
        get {  return m_connet; }
    }

    public static NLog.Logger LoginTrack
    {
        get { return m_LoginTrackLogger; }
    }

    /// <summary>
    /// Cache shared by GetMtaLogger and GetItMtaLogger. Keys already carry their prefix, so an mta-
    /// logger and an it-mta- logger with the same base name never collide.
    /// </summary>
    private static ConcurrentDictionary<string,NLog.Logger> _mtaLoggerDic = new ConcurrentDictionary<string, NLog.Logger>();

    /// <summary>
    /// Returns null for a null or empty name. Otherwise it adds the mta- prefix, so the logger
    /// falls under the mta-* rule and writes hourly, message-only files under log/mtalog. Example:
    /// "pay" becomes logger mta-pay, writing to mtalog/mta-pay_ followed by the date and hour. A
    /// base name ending in _r is caught first by the final *_r rule instead.
    /// </summary>
    public static NLog.Logger GetMtaLogger(string loggerName)
    {
        if (_mtaLoggerDic == null || string.IsNullOrEmpty(loggerName))
            return null;
        loggerName = "mta-" + loggerName;
        // Uses ContainsKey, then TryAdd, then the indexer. If two threads race, TryAdd keeps only
        // the first entry, and both callers return that stored logger.
        if (!_mtaLoggerDic.ContainsKey(loggerName))
        {
            _mtaLoggerDic.TryAdd(loggerName, NLog.LogManager.GetLogger(loggerName));
        }
        return _mtaLoggerDic[loggerName];
    }

    /// <summary>
    /// Works like GetMtaLogger but with the it-mta- prefix, which the it-mta-* rule sends to
    /// log/itmtalog. That name does not start with mta-, so the mta-* rule never takes it.
    /// </summary>
    public static NLog.Logger GetItMtaLogger(string loggerName)
    {
        if (_mtaLoggerDic == null || string.IsNullOrEmpty(loggerName))
            return null;
        loggerName = "it-mta-" + loggerName;
        if (!_mtaLoggerDic.ContainsKey(loggerName))
        {
            _mtaLoggerDic.TryAdd(loggerName, NLog.LogManager.GetLogger(loggerName));
        }
        return _mtaLoggerDic[loggerName];
    }

    /// <summary>
    /// Builds the configuration and fills each logger, named as its accessor.
    /// </summary>
    static LogSystem()
    {
        // InitConfig runs before any GetLogger call, so the configuration is already installed
        // when each field is filled.
        InitConfig();
        m_DefaultLogger = NLog.LogManager.GetLogger("Default");
        m_DebugTrack = NLog.LogManager.GetLogger("DebugTrack");
        m_ConfigLogger = NLog.LogManager.GetLogger("Config");
        m_DatabaseLogger = NLog.LogManager.GetLogger("Database");
        m_SceneLogger = NLog.LogManager.GetLogger("Scene");
        m_ImpactLogger = NLog.LogManager.GetLogger("Impact");
        m_LoginLogger = NLog.LogManager.GetLogger("Login");
        m_ChatLogger = NLog.LogManager.GetLogger("Chat");
        m_PerformanceLogger = NLog.LogManager.GetLogger("Performance");
        m_GuildLogger = NLog.LogManager.GetLogger("Guild");
        // loginoff_r, roles_r, money_r, moneyconsume_r, recharge_r, online_r and onlinelng_r all
        // end in _r, so the final *_r rule routes them.
        m_loginoff_r = NLog.LogManager.GetLogger("loginoff_r");
        m_roles_r = NLog.LogManager.GetLogger("roles_r");
        m_money_r = NLog.LogManager.GetLogger("money_r");
        m_moneyconsume_r = NLog.LogManager.GetLogger("moneyconsume_r");
        m_recharge_r = NLog.LogManager.GetLogger("recharge_r");
        m_MailLogger = NLog.LogManager.GetLogger("Mail");
        m_MailAttachmentsLogger = NLog.LogManager.GetLogger("MailAttachments");
        m_PvpLogger = NLog.LogManager.GetLogger("Pvp");
        m_CardGameLogger = NLog.LogManager.GetLogger("CardGame");
        m_JPushLogger = NLog.LogManager.GetLogger("JPush");
        m_DiamondLogger = NLog.LogManager.GetLogger("Diamond");
        m_AuctionLogger = NLog.LogManager.GetLogger("Auction");
        m_TeamLogger = NLog.LogManager.GetLogger("Team");
        m_RewardLogger = NLog.LogManager.GetLogger("RewardLogger");
        m_GMOrderLogger = NLog.LogManager.GetLogger("GMOrderLogger");
        m_PlayerDieRelive = NLog.LogManager.GetLogger("PlayerDieRelive");
        m_PlayerDevelopment = NLog.LogManager.GetLogger("PlayerDevelopment");
        m_SocialIntercourse = NLog.LogManager.GetLogger("SocialIntercourse");
        // BeHavior, PlayerDevelopment, PlayerBase, ItemMoney and MoneyChange are the names that
        // also get the hourly rules at the end of InitConfig.
        m_BeHavior = NLog.LogManager.GetLogger("BeHavior");
        m_PlayQuit = NLog.LogManager.GetLogger("PlayQuit");
        m_SplitRateItem = NLog.LogManager.GetLogger("SplitRateItem");
        m_YuanBaoChange = NLog.LogManager.GetLogger("YuanBaoChange");
        m_MoneyChange = NLog.LogManager.GetLogger("MoneyChange");
        m_AuctionValuable = NLog.LogManager.GetLogger("AuctionValuable");
        m_PlayerBase = NLog.LogManager.GetLogger("PlayerBase");
        m_ItemMoney = NLog.LogManager.GetLogger("ItemMoney");
        m_Mission = NLog.LogManager.GetLogger("Mission");
        m_RMB = NLog.LogManager.GetLogger("RMB");
        m_RMBError = NLog.LogManager.GetLogger("RMBError");
        m_online_r = NLog.LogManager.GetLogger("online_r");
        m_onlinelng_r = NLog.LogManager.GetLogger("onlinelng_r");
        m_Monitor = NLog.LogManager.GetLogger("Monitor");
        m_OppoLog = NLog.LogManager.GetLogger("OppoLog");
        m_KaiFuRank = NLog.LogManager.GetLogger("KaiFuRank");
        m_NoUserLog = NLog.LogManager.GetLogger("NoUserLog");
        m_OtherWorld = NLog.LogManager.GetLogger("OtherWorld");
        m_Marry = NLog.LogManager.GetLogger("Marry");
        m_CombatPower = NLog.LogManager.GetLogger("CombatPower");
        m_Flower = NLog.LogManager.GetLogger("Flower");
        m_KillBoss = NLog.LogManager.GetLogger("KillBoss");
        m_QiFu = NLog.LogManager.GetLogger("QiFu");
        m_connet = NLog.LogManager.GetLogger("Connect");
        m_LoginTrackLogger = NLog.LogManager.GetLogger("LoginTrack");
    }

    /// <summary>
    /// 初始化代码配置
    /// </summary>
    static void InitConfig()
    {
        // Targets are built first, then rules. NLog checks rules in list order, and a rule marked
        // Final ends the search for any logger it matches, so the three final rules must stay
        // ahead of the catch-all ones.
        LoggingConfiguration config = new LoggingConfiguration();

        // Targets
        NLog.Targets.TargetWithLayoutHeaderAndFooter logConsole;

        // Uses a colored console on Windows NT platforms and a plain console elsewhere; both share
        // the same layout of time, logger name and message.
        if (Environment.OSVersion.Platform == PlatformID.Win32NT)
        {
            logConsole = new NLog.Targets.ColoredConsoleTarget();
        }
        else
        {
            logConsole = new NLog.Targets.ConsoleTarget();
        }
        logConsole.Layout = @"[${date:format=HH\:mm\:ss.fff}] [${logger}]: ${message}";

        AsyncTargetWrapper wrapper_logConsole = new AsyncTargetWrapper();
        wrapper_logConsole.WrappedTarget = logConsole;
        // Holds at most 5000 queued events; with Discard, events that arrive while the queue is
        // full are dropped rather than blocking the caller.
        wrapper_logConsole.QueueLimit = 5000;
        wrapper_logConsole.OverflowAction = NLog.Targets.Wrappers.AsyncTargetWrapperOverflowAction.Discard;

        // Targets are registered under names here, but each rule below takes a wrapper object
        // directly rather than looking up a name.
        config.AddTarget("console", wrapper_logConsole);


        NLog.Targets.FileTarget logFile = new NLog.Targets.FileTarget();
        // Writes one file per logger name per day under log; for example, the Login logger writes
        // Login_ plus the short date, then .log.
        logFile.FileName = @"${basedir}/log/${logger}_${shortdate}.log";
        logFile.Layout = "[${longdate}] [${threadid}]  [${level}]:  ${message}";
        // With ConcurrentWrites off, NLog assumes only this process writes these files.
        logFile.ConcurrentWrites = false;
        logFile.Encoding = System.Text.Encoding.UTF8;
        AsyncTargetWrapper wrapper_logFile = new AsyncTargetWrapper();
        wrapper_logFile.WrappedTarget = logFile;
        wrapper_logFile.QueueLimit = 5000;
        wrapper_logFile.OverflowAction = NLog.Targets.Wrappers.AsyncTargetWrapperOverflowAction.Discard;
        config.AddTarget("file", wrapper_logFile);

        NLog.Targets.FileTarget logFilehouly = new NLog.Targets.FileTarget();
        // Writes hourly files under log/yunyin; only the five loggers given rules at the end of
        // InitConfig write here.
        logFilehouly.FileName = @"${basedir}/log/yunyin/${logger}_${date:format=yyyy-MM-dd_HH}.log";
        logFilehouly.Layout = "[${longdate}] [${threadid}]  [${level}]:  ${message}";
        logFilehouly.ConcurrentWrites = false;
        logFilehouly.Encoding = System.Text.Encoding.UTF8;
        AsyncTargetWrapper wrapper_logFilehouly = new AsyncTargetWrapper();
        wrapper_logFilehouly.WrappedTarget = logFilehouly;
        wrapper_logFilehouly.QueueLimit = 5000;
        wrapper_logFilehouly.OverflowAction = NLog.Targets.Wrappers.AsyncTargetWrapperOverflowAction.Discard;
        config.AddTarget("filehourly", wrapper_logFile);

        NLog.Targets.FileTarget logFileExcp = new NLog.Targets.FileTarget();
        // A shared daily oops file gathers every logger's Error and Fatal events. Its layout
        // includes the logger name because the file name does not.
        logFileExcp.FileName = @"${basedir}/log/oops_${shortdate}.log";
        logFileExcp.Layout = "[${longdate}] [${logger}] [${threadid}]:  ${message}";
        logFileExcp.ConcurrentWrites = false;
        logFileExcp.Encoding = System.Text.Encoding.UTF8;
        AsyncTargetWrapper wrapper_logFileExcp = new AsyncTargetWrapper();
        wrapper_logFileExcp.WrappedTarget = logFileExcp;
        wrapper_logFileExcp.QueueLimit = 5000;
        wrapper_logFileExcp.OverflowAction = NLog.Targets.Wrappers.AsyncTargetWrapperOverflowAction.Discard;
        config.AddTarget("fileoops", wrapper_logFileExcp);

        NLog.Targets.FileTarget loginOff = new NLog.Targets.FileTarget();
        // Uses the same path pattern as the daily file but with the bare message as layout. It
        // serves the *_r loggers, which the final rule keeps out of the daily file, so the two
        // targets never write the same path.
        loginOff.FileName = @"${basedir}/log/${logger}_${shortdate}.log";
        loginOff.Layout = "${message}";
        loginOff.ConcurrentWrites = false;
        loginOff.Encoding = System.Text.Encoding.UTF8;
        AsyncTargetWrapper Wrapper_loginOff = new AsyncTargetWrapper();
        Wrapper_loginOff.WrappedTarget = loginOff;
        Wrapper_loginOff.QueueLimit = 5000;
        Wrapper_loginOff.OverflowAction = NLog.Targets.Wrappers.AsyncTargetWrapperOverflowAction.Discard;
        config.AddTarget("file", Wrapper_loginOff);


        NLog.Targets.FileTarget logFileMTA = new NLog.Targets.FileTarget();
        // Writes hourly, message-only files under log/mtalog, named after the mta- logger.
        logFileMTA.FileName = @"${basedir}/log/mtalog/${logger}_${date:yyyy-MM-dd_HH}.log";
        logFileMTA.Layout = "${message}";
        logFileMTA.ConcurrentWrites = false;
        logFileMTA.Encoding = System.Text.Encoding.UTF8;
        AsyncTargetWrapper wrapper_logFileMTA = new AsyncTargetWrapper();
        wrapper_logFileMTA.WrappedTarget = logFileMTA;
        wrapper_logFileMTA.QueueLimit = 5000;
        wrapper_logFileMTA.OverflowAction = NLog.Targets.Wrappers.AsyncTargetWrapperOverflowAction.Discard;
        config.AddTarget("fileMTA", logFileMTA);

        // Built on one line with an initializer; it matches the mta target but writes under
        // log/itmtalog.
        NLog.Targets.FileTarget logFileMTAIt = new NLog.Targets.FileTarget(){FileName = @"${basedir}/log/itmtalog/${logger}_${date:yyyy-MM-dd_HH}.log"};(logFileMTAIt).Layout = "${message}";(logFileMTAIt).ConcurrentWrites = false;(logFileMTAIt).Encoding = System.Text.Encoding.UTF8;
        AsyncTargetWrapper wrapper_logFileMTAIt = new AsyncTargetWrapper();
        wrapper_logFileMTAIt.WrappedTarget = logFileMTAIt;
        wrapper_logFileMTAIt.QueueLimit = 5000;
        wrapper_logFileMTAIt.OverflowAction = NLog.Targets.Wrappers.AsyncTargetWrapperOverflowAction.Discard;
        config.AddTarget("fileMTA", logFileMTAIt);

        // Loggers ending in _r, such as roles_r or online_r, write Debug and above only to the
        // message-only daily file. Final keeps them off the console and out of the oops file.
        LoggingRule rule1 = new LoggingRule("*_r", LogLevel.Debug, Wrapper_loginOff);
        rule1.Final = true;
        config.LoggingRules.Add(rule1);

        LoggingRule rule17 = new LoggingRule("mta-*", LogLevel.Debug, wrapper_logFileMTA);
        rule17.Final = true;
        config.LoggingRules.Add(rule17);

        LoggingRule rule171 = new LoggingRule("it-mta-*", LogLevel.Debug, wrapper_logFileMTAIt);
        rule171.Final = true;
        config.LoggingRules.Add(rule171);

        // The catch-all rules are not final, so one event can reach the console (Trace and up),
        // the daily file (Debug and up) and the oops file (Error and up) at the same time.
        LoggingRule rule2 = new LoggingRule("*", LogLevel.Trace, wrapper_logConsole);
        config.LoggingRules.Add(rule2);

        LoggingRule rule3 = new LoggingRule("*", LogLevel.Debug, wrapper_logFile);
        config.LoggingRules.Add(rule3);

        LoggingRule rule5 = new LoggingRule("*", LogLevel.Error, wrapper_logFileExcp);
        config.LoggingRules.Add(rule5);

        // These five names also pass the catch-all rules above, so their events go to the console
        // and the daily file as well as the hourly file.
        config.LoggingRules.Add(new LoggingRule("BeHavior", LogLevel.Debug, wrapper_logFilehouly));
        config.LoggingRules.Add(new LoggingRule("ItemMoney", LogLevel.Debug, wrapper_logFilehouly));
        config.LoggingRules.Add(new LoggingRule("MoneyChange", LogLevel.Debug, wrapper_logFilehouly));
        config.LoggingRules.Add(new LoggingRule("PlayerBase", LogLevel.Debug, wrapper_logFilehouly));
        config.LoggingRules.Add(new LoggingRule("PlayerDevelopment", LogLevel.Debug, wrapper_logFilehouly));

        LogManager.Configuration = config;
    }
}
