using System;
using System.Linq;
using CoreLib;
using UnityEngine;


namespace Shark
{
    class WorldServerTool
    {
        /// <summary>
        /// This process is the world server of the given type when its internal IP equals that
        /// type's configured host; any other type gives false.
        /// </summary>
        public static bool IsWorldServer(int type = (int)EWorldServerType.WSLocal)
        {
            switch ((EWorldServerType)type)
            {
                case EWorldServerType.WSLocal:
                    return ServerConfig.InternalServerIp == ServerConfig.WorldServerHost;
                case EWorldServerType.WSShenYu:
                    return ServerConfig.InternalServerIp == ServerConfig.ShenYuServerHost;
            }
            return false;
        }
        /// <summary>
        /// A type counts as enabled when its host is set and is not the loopback address; ShenYu
        /// also needs ShenYuOpen to equal Eopen.
        /// </summary>
        public static bool IsWorldServerEnable(int type = (int)EWorldServerType.WSLocal)
        {
            switch ((EWorldServerType)type)
            {
                case EWorldServerType.WSLocal:
                    return !string.IsNullOrEmpty(ServerConfig.WorldServerHost) && !ServerConfig.WorldServerHost.Equals("127.0.0.1");
                case EWorldServerType.WSShenYu:
                    return !string.IsNullOrEmpty(ServerConfig.ShenYuServerHost) && !ServerConfig.ShenYuServerHost.Equals("127.0.0.1") && ServerConfig.ShenYuOpen == (int)EopenType.Eopen;
            }
            return false;
        }
        /// <summary>
        /// Unknown types give null here, while GetWorldServerHost gives an empty string for the
        /// same case.
        /// </summary>
        public static string GetWorldServerIp(EWorldServerType eType)
        {
            switch (eType)
            {
                case EWorldServerType.WSLocal:
                    return ServerConfig.WorldServerHost;
                case EWorldServerType.WSShenYu:
                    return ServerConfig.ShenYuServerHost;
            }
            return null;
        }
        public static bool IsConnectToWorldServer(int type)
        {
            return OtherWorldService.IsConnectToWorldServer(type);
        }
        public static int GetWorldServerLevel(int type)
        {
            return OtherWorldService.GetWorldServerLevel(type);
        }
        /// <summary>
        /// The message is placed in an UploadMsgToOtherServer task tagged with the int world type
        /// and passed to the DB-server service; the method returns nothing, so callers cannot see
        /// whether it was delivered.
        /// </summary>
        public static void UploadMsgToWorldServer(int type, object msg)
        {
            UploadMsgToOtherServer cMsgWToW = new UploadMsgToOtherServer();
            cMsgWToW.Msg = msg;
            cMsgWToW.WorldServerType = type;
            ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_DBSVR, cMsgWToW);
        }
        public static void UploadMsgToWorldServer(EUserServerType eType, object msg)
        {
            // GetWorldServerType gives -1 for user server types it does not map; the bounds check
            // drops any type outside WSLocal up to (not including) WSMax without sending or
            // reporting it.
            int type = GetWorldServerType(eType);
            if (type >= (int)EWorldServerType.WSMax || type < (int)EWorldServerType.WSLocal)
                return;
            UploadMsgToWorldServer(type, msg);
        }
        public static void UploadMsgBroadCastWorldServer(object msg)
        {
            // The broadcast task carries only the message, with no world type or world id.
            UploadMsgBroadCastServer cMsgWToW = new UploadMsgBroadCastServer();
            cMsgWToW.Msg = msg;
            ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_DBSVR, cMsgWToW);
        }
        public static void TransMsgToWorldServer(int type, int nWorldId, object msg)
        {
            // ShenYu traffic uses its own task type; for every other type the
            // TransMsgToOtherServer task holds only the world id and the message, not the type.
            if (type == (int)EWorldServerType.WSShenYu)
            {
                TransMsgToShenYuServer(nWorldId, msg);
                return;
            }

            TransMsgToOtherServer cMsgWToW = new TransMsgToOtherServer();
            cMsgWToW.WorldId = nWorldId;
            cMsgWToW.Msg = msg;
           
            ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_DBSVR, cMsgWToW);
        }

        public static void TransMsgToShenYuServer(int nWorldId, object msg)
        {
            // Only WorldId and Msg are filled in; the ShenYu target is implied by the task type
            // itself.
            TransMsgToShenYuServer cMsgWToW = new TransMsgToShenYuServer();
            cMsgWToW.WorldId = nWorldId;
            cMsgWToW.Msg = msg;
            ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_DBSVR, cMsgWToW);
        }
        public static void TransMsgToWorldServer(EUserServerType eType, int nWorldId, object msg)
        {
            // Same mapping and bounds check as the EUserServerType upload overload; a dropped
            // message is not reported.
            int type = GetWorldServerType(eType);
            if (type >= (int)EWorldServerType.WSMax || type < (int)EWorldServerType.WSLocal)
                return;
            TransMsgToWorldServer(type, nWorldId, msg);
        }
        /// <summary>
        /// Inverse of GetWorldServerType for the two known kinds; any other value maps to
        /// UST_UNKOWN.
        /// </summary>
        public static EUserServerType GetUserServerType(int type)
        {
            switch ((EWorldServerType)type)
            {
                case EWorldServerType.WSLocal:
                    return EUserServerType.UST_WORLD;
                case EWorldServerType.WSShenYu:
                    return EUserServerType.UST_SHENYU;
            }
            return EUserServerType.UST_UNKOWN;
        }
        public static int GetWorldServerType(EUserServerType type)
        {
            switch (type)
            {
                case EUserServerType.UST_WORLD:
                    return (int)EWorldServerType.WSLocal;
                case EUserServerType.UST_SHENYU:
                    return (int)EWorldServerType.WSShenYu;
            }
            return -1;
        }
        /// <summary>
        /// Raw channel type codes are grouped into the two world-server kinds; any code not listed
        /// gives -1.
        /// </summary>
        public static int GetWorldServerByChannalType(int type)
        {
            switch (type)
            {
                case 11:
                case 14:
                case 16:
                    return (int)EWorldServerType.WSLocal;
                case 12:
                case 13:
                case 15:
                case 17:
                    return (int)EWorldServerType.WSShenYu;
                default:
	                break;
	        }
            return -1;
        }
        /// <summary>
        /// Decided by the scene table's Type field: HoliDay3v3 scenes belong to WSLocal and
        /// ShenYu2v2v2 scenes to WSShenYu. A missing row or any other type gives -1.
        /// </summary>
        public static int GetWorldServerBySceneId(int nSceneId)
        {
            Tab_SceneClass sceneData = DataInstance<Tab_SceneClass>.Instance.GetDataById(nSceneId);
            if (null == sceneData)
                return -1;
            if ((int)EScenePlayType.PlayType_HoliDay3v3 == sceneData.Type)
                return (int)EWorldServerType.WSLocal;
            if ((int)EScenePlayType.PlayType_ShenYu2v2v2 == sceneData.Type)
                return (int)EWorldServerType.WSShenYu;
            return -1;
        }
        /// <summary>
        /// Accepts the same two play types as GetWorldServerBySceneId, plus whatever
        /// IsInShenYuZhengFeng reports; a scene id with no table row gives false.
        /// </summary>
        public static bool IsWorldServerScene(int nSceneId)
        {
            Tab_SceneClass sceneData = DataInstance<Tab_SceneClass>.Instance.GetDataById(nSceneId);
            if (null == sceneData)
                return false;
            if ((int)EScenePlayType.PlayType_HoliDay3v3 == sceneData.Type)
                return true;
            if ((int)EScenePlayType.PlayType_ShenYu2v2v2 == sceneData.Type)
                return true;
            if (IsInShenYuZhengFeng(nSceneId))
                return true;
            return false;
        }
        public static bool IsInShenYuZhengFeng(int nSceneId)
        {
            bool b = false;
            return b;


        }
        /// <summary>
        /// Only ShenYu2v2v2 scenes count here; IsInXianYuScene below is the matching test for
        /// HoliDay3v3.
        /// </summary>
        public static bool IsShenYuScene(int nSceneId)
        {
            Tab_SceneClass sceneData = DataInstance<Tab_SceneClass>.Instance.GetDataById(nSceneId);
            if (null == sceneData)
                return false;
            if ((int)EScenePlayType.PlayType_ShenYu2v2v2 == sceneData.Type)
                return true;
            return false;
        }
        public static bool IsInXianYuScene(int nSceneId)
        {
            Tab_SceneClass sceneData = DataInstance<Tab_SceneClass>.Instance.GetDataById(nSceneId);
            if (null == sceneData)
                return false;
            if ((int)EScenePlayType.PlayType_HoliDay3v3 == sceneData.Type)
                return true;
            return  false;
        }

        /// <summary>
        /// Unlike the table-based checks above, this and IsInShenShiKuangMaiScene compare the raw
        /// scene id with fixed ESceneEnum values, so no table row is needed.
        /// </summary>
        public static bool IsInYiLuoZhanJiScene(int nSceneId)
        {
            if ((int)ESceneEnum.YiLuoZhanJi_5v5 == nSceneId ||
                (int)ESceneEnum.YiLuoZhanJi_10v10 == nSceneId ||
                (int)ESceneEnum.YiLuoZhanJi_20v20 == nSceneId
                )
            {
                return true;
            }
            return false;
        }
        
        public static bool IsInShenShiKuangMaiScene(int nSceneId)
        {
            if ((int)ESceneEnum.ShenYuKuangMai1 == nSceneId ||
                (int)ESceneEnum.ShenYuKuangMai2 == nSceneId ||
                (int)ESceneEnum.ShenYuKuangMai3 == nSceneId
                )
            {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Reads this server's own config; unknown types give an empty string.
        /// </summary>
        public static string GetWorldServerHost(int type)
        {
            switch ((EWorldServerType)type)
            {
                case EWorldServerType.WSLocal:
                    return ServerConfig.WorldServerHost;
                case EWorldServerType.WSShenYu:
                    return ServerConfig.ShenYuServerHost;
            }
            return "";
        }
        /// <summary>
        /// Reads the hosts from the given world's config row instead of this server's ServerConfig;
        /// a null row or unknown type gives an empty string.
        /// </summary>
        public static string GetWorldServerHost(Tab_ServerConfigList data, int type)
        {
            if (null == data)
                return "";
            switch ((EWorldServerType)type)
            {
                case EWorldServerType.WSLocal:
                    return data.WorldServerHost;
                case EWorldServerType.WSShenYu:
                    return data.ShenYuServerHost;
            }
            return "";
        }
        /// <summary>
        /// Two worlds share a host only if both rows exist, both WorldServerHost values are set and
        /// not loopback, and the strings are equal. Two unconfigured worlds therefore never match
        /// each other.
        /// </summary>
        public static bool IsInSameXianYu(int nWorldId, int nWorldId2)
        {
            Tab_ServerConfigList info = DataInstance<Tab_ServerConfigList>.Instance.GetDataById(nWorldId);
            Tab_ServerConfigList info2 = DataInstance<Tab_ServerConfigList>.Instance.GetDataById(nWorldId2);
            
            if(null == info ||  null == info2)
                return false;

            if(string.IsNullOrEmpty(info.WorldServerHost) || info.WorldServerHost.Equals("127.0.0.1"))
                return false;

            if(string.IsNullOrEmpty(info2.WorldServerHost) || info2.WorldServerHost.Equals("127.0.0.1"))
                return false;
            
            return info.WorldServerHost == info2.WorldServerHost;
        }

        /// <summary>
        /// Same rules as IsInSameXianYu, but applied to ShenYuServerHost, and each world must also
        /// have ShenYuOpen equal to Eopen.
        /// </summary>
        public static bool IsInSameShenYu(int nWorldId, int nWorldId2)
        {
            Tab_ServerConfigList info = DataInstance<Tab_ServerConfigList>.Instance.GetDataById(nWorldId);
            Tab_ServerConfigList info2 = DataInstance<Tab_ServerConfigList>.Instance.GetDataById(nWorldId2);
            
            if(null == info ||  null == info2)
                return false;

            if(string.IsNullOrEmpty(info.ShenYuServerHost) || info.ShenYuServerHost.Equals("127.0.0.1")
                || info.ShenYuOpen != (int)EopenType.Eopen)
                return false;

            if(string.IsNullOrEmpty(info2.ShenYuServerHost) || info2.ShenYuServerHost.Equals("127.0.0.1")
                || info2.ShenYuOpen != (int)EopenType.Eopen)
                return false;
            
            return info.ShenYuServerHost == info2.ShenYuServerHost;
        }

        /// <summary>
        /// Applies every IsInSameShenYu condition and then also requires equal ShenYuCamp values.
        /// </summary>
        public static bool IsInSameShenYuCamp(int nWorldId, int nWorldId2)
        {
            Tab_ServerConfigList info = DataInstance<Tab_ServerConfigList>.Instance.GetDataById(nWorldId);
            Tab_ServerConfigList info2 = DataInstance<Tab_ServerConfigList>.Instance.GetDataById(nWorldId2);
            
            if(null == info ||  null == info2)
                return false;

            if(string.IsNullOrEmpty(info.ShenYuServerHost) || info.ShenYuServerHost.Equals("127.0.0.1")
                || info.ShenYuOpen != (int)EopenType.Eopen)
                return false;

            if(string.IsNullOrEmpty(info2.ShenYuServerHost) || info2.ShenYuServerHost.Equals("127.0.0.1")
                || info2.ShenYuOpen != (int)EopenType.Eopen)
                return false;

            if (info.ShenYuServerHost != info2.ShenYuServerHost)
                return false;
            
            return info.ShenYuCamp == info2.ShenYuCamp;
        }
        public static bool IsXianYuWorldBoss(int nBossId)
        {
            //跨服神域boss和城市一样在仙域进行
            Tab_WorldBoss info = DataInstance<Tab_WorldBoss>.Instance.GetDataById(nBossId);
            if (null == info)
                return false;
            
            // Integer division drops the last two digits, so a Class of 1234 is compared as 12,
            // and every boss in one block of a hundred falls in the same group.
            int bossClass = info.Class/100;
            if (
                (int)EWorldBossClassType.DWSC_6 == bossClass
                || (int)EWorldBossClassType.DWSC_A1 == bossClass
                || (int)EWorldBossClassType.DWSC_CS == bossClass
                )
                return true;
            
            return false;
        }
        public static bool IsShenYuWorldBoss(int nBossId)
        {
            Tab_WorldBoss info = DataInstance<Tab_WorldBoss>.Instance.GetDataById(nBossId);
            if (null == info)
                return false;
              
            // Uses the same Class / 100 grouping as IsXianYuWorldBoss, checked against a different
            // set of groups.
            int bossClass = info.Class/100;

            if (
                (int)EWorldBossClassType.DWSC_KuaFu == bossClass
                || (int)EWorldBossClassType.DWSC_F1 == bossClass
                || (int)EWorldBossClassType.DWSC_F3 == bossClass
                || (int)EWorldBossClassType.DWSC_F2 == bossClass
                || (int)EWorldBossClassType.DWSC_F4 == bossClass
                || (int)EWorldBossClassType.KuaFuZhengfeng == bossClass
                )
                return true;
            return false;
        }

        public static EShenYuRankType GetShenYuRankType(ESceneCamp eCamp, EShenYuRankClass eClass)
        {
            // Any class ordered after Sec gives None before the camp is looked at; a camp other
            // than the three listed, or a class not among the five tested, also falls through to
            // None.
            if (eClass> EShenYuRankClass.Sec)
            {
                return EShenYuRankType.None;
            }
            if (eCamp == ESceneCamp.Camp_One)
            {
                if (eClass == EShenYuRankClass.First)
                    return EShenYuRankType.SSOWork_A1;    
                if (eClass == EShenYuRankClass.Contry)
                    return EShenYuRankType.SSOkuaFu_c1;
                if (eClass == EShenYuRankClass.Person)
                    return EShenYuRankType.SSOEveyrone_B1;
                if (eClass == EShenYuRankClass.Additional)
                    return EShenYuRankType.SsZfbh_C1;
                if (eClass == EShenYuRankClass.Zf)
                    return EShenYuRankType.SSOZFguanjun_D1;               
            }
            else if (eCamp == ESceneCamp.Camp_Two)
            {
                if (eClass == EShenYuRankClass.First)
                    return EShenYuRankType.SSOWork_A2;
                if (eClass == EShenYuRankClass.Contry)
                    return EShenYuRankType.SSOkuaFu_c2;
                if (eClass == EShenYuRankClass.Person)
                    return EShenYuRankType.SSOEveyrone_B2;
                if (eClass == EShenYuRankClass.Additional)
                    return EShenYuRankType.SsZfbh_C2;
                if (eClass == EShenYuRankClass.Zf)
                    return EShenYuRankType.SSOZFguanjun_D2;
            }
            else if (eCamp == ESceneCamp.Camp_Three)
            {
                if (eClass == EShenYuRankClass.First)
                    return EShenYuRankType.SSOWork_A3;
                if (eClass == EShenYuRankClass.Contry)
                    return EShenYuRankType.SSOkuaFu_c3;
                if (eClass == EShenYuRankClass.Person)
                    return EShenYuRankType.SSOEveyrone_B3;
                if (eClass == EShenYuRankClass.Additional)
                    return EShenYuRankType.SsZfbh_C3;
                if (eClass == EShenYuRankClass.Zf)
                    return EShenYuRankType.SSOZFguanjun_D3;
            }
            return EShenYuRankType.None;

        }

        public static void CalculateShenYuAddExpRate()
        {
            // Only this server's own camp is validated, yet all three camp rates are recomputed;
            // ShenYuAddExpRate is indexed directly by the camp enum values.
            if (ServerConfig.ShenYuCamp < (int)ESceneCamp.Camp_One ||
                ServerConfig.ShenYuCamp > (int)ESceneCamp.Camp_Three)
            {
                LogSystem.Default.Error("CalculateShenYuAddExpRate ShenYuCamp Error,Camp:{0}", ServerConfig.ShenYuCamp);
                return;
            }
            //经验翻倍
            double percent = 0;
            int lastRed = ServerConfig.ShenYuAddExpRate[(int)ESceneCamp.Camp_One];
            int lastBlue = ServerConfig.ShenYuAddExpRate[(int)ESceneCamp.Camp_Two];
            int lastYellow = ServerConfig.ShenYuAddExpRate[(int)ESceneCamp.Camp_Three];
            double tempValue = 0;
            // Each rate is (int)(min(6, flags^0.78) × ShenYuFlagAddExpRate). With a multiplier of
            // 10, 0 flags give 0 and 8 flags give 8^0.78 ≈ 5.06, which becomes 50. From 10 flags
            // on, the cap of 6 gives 60. The cast truncates rather than rounds.
            tempValue = System.Math.Min((double)6,(double) System.Math.Pow((double)OtherWorldService.RedFlagCount, 0.78));
            percent = tempValue * ServerConfig.Instance.ShenYuFlagAddExpRate;
            ServerConfig.ShenYuAddExpRate[(int)ESceneCamp.Camp_One] = (int)percent;

            tempValue = System.Math.Min((double)6,(double) System.Math.Pow((double)OtherWorldService.BlueFlagCount, 0.78));
            percent = tempValue * ServerConfig.Instance.ShenYuFlagAddExpRate;
            ServerConfig.ShenYuAddExpRate[(int)ESceneCamp.Camp_Two] = (int)percent;

            tempValue = System.Math.Min((double)6,(double) System.Math.Pow((double)OtherWorldService.YellowFlagCount, 0.78));
            percent = tempValue * ServerConfig.Instance.ShenYuFlagAddExpRate;
            ServerConfig.ShenYuAddExpRate[(int)ESceneCamp.Camp_Three] = (int)percent;

            // The change task is sent to the scene service, and the result logged, only when at
            // least one camp's rate has moved, so repeated calls with unchanged flag counts stop
            // here.
            if (lastRed == ServerConfig.ShenYuAddExpRate[(int)ESceneCamp.Camp_One] &&
                lastBlue == ServerConfig.ShenYuAddExpRate[(int)ESceneCamp.Camp_Two] && 
                lastYellow == ServerConfig.ShenYuAddExpRate[(int)ESceneCamp.Camp_Three] )
            {
                return;
            }
            ServerAddExpRateChangeTask vLogicTask = new ServerAddExpRateChangeTask();
            ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_SCENE, vLogicTask);

            LogSystem.OtherWorld.Debug("CalculateShenYuAddExpRate ShenYuCamp:{0},ShenYuFlagAddExpRate:{1},lastRed:{2},lastBlue:{3},lastYellow:{4},Now RedRate:{5},BlueRate:{6},YellowRate:{7}",
                ((ESceneCamp)ServerConfig.ShenYuCamp).ToString(),
                ServerConfig.Instance.ShenYuFlagAddExpRate, lastRed,lastBlue,lastYellow,
                ServerConfig.ShenYuAddExpRate[(int)ESceneCamp.Camp_One],ServerConfig.ShenYuAddExpRate[(int)ESceneCamp.Camp_Two],ServerConfig.ShenYuAddExpRate[(int)ESceneCamp.Camp_Three]);
        }

        /// <summary>
        /// Camps outside the three known ones fall back to the enum's own name.
        /// </summary>
        public static string GetShenYuCampName(ESceneCamp eCamp)
        {
            if (eCamp == ESceneCamp.Camp_One)
                return ComTextData.Get(2100009);
            if (eCamp == ESceneCamp.Camp_Two)
                return ComTextData.Get(2100010);
            if (eCamp == ESceneCamp.Camp_Three)
                return ComTextData.Get(2100011);
            return eCamp.ToString();
        }

        public static Tab_StarCraftFight GetStarCraftFightTab(int nDifficult)
        {
            //策划要求，不同难度开一样，防止屏蔽跨服后开不了
            int nDefualtCrossWorldLv = ServerConfig.ShenYuLevel;
            // The first pass matches difficulty and this server's ShenYuLevel, the second retries
            // with a fixed level, and null means neither matched. Dictionary enumeration order
            // decides which row wins if several match.
            foreach (var item in DataInstance<Tab_StarCraftFight>.Instance.GetData())
            {
                Tab_StarCraftFight tabInfo = item.Value;
                if (tabInfo.StarType == nDifficult && nDefualtCrossWorldLv == tabInfo.CrossWorldLv)
                {
                    return tabInfo;    
                }
            }

            //不行就开个屏蔽的级别
            nDefualtCrossWorldLv = 350;
            foreach (var item in DataInstance<Tab_StarCraftFight>.Instance.GetData())
            {
                Tab_StarCraftFight tabInfo = item.Value;
                if (tabInfo.StarType == nDifficult && nDefualtCrossWorldLv == tabInfo.CrossWorldLv)
                {
                    return tabInfo;    
                }    
            }
            
            return null;
        }

        /// <summary>
        /// Both bounds are inclusive and apply to the raw scene id.
        /// </summary>
        public static bool IsStarCraftScene(int nSceneId)
        {
            if (nSceneId >= 2200 && nSceneId <= 2299)
            {
                return true;
            }
            return false;
        }

        public static bool IsInShenMoJiangYuScene(int nSceneId)
        {
            // Every id between the two enum values counts, including any that are not themselves
            // ESceneEnum members.
            if (nSceneId >= (int)ESceneEnum.ShenModeEnum_1 && nSceneId <= (int)ESceneEnum.ShenModeEnum_5)
            {
                return true;
            }
            return false;
        }
    }
}
