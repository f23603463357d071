/*
 * Builds one JSON analytics record per game event and writes it as a single Info line to a logger
 * picked by the event code. The events cover currency, items, missions, logins, recharges, shop
 * buys, levels, guilds, role creation, online counts and durations, combat power, device
 * activation and vocation. Each event method collects shared identity fields through the helper
 * methods (game and client id, platform, device id, account, timestamp), places them in an
 * anonymous object and serializes it with Json.NET. The Mta_ methods log through GetMtaLogger and
 * send any exception to the default logger. The It_Mta_ methods write slimmer records through
 * GetItMtaLogger and drop exceptions silently; the login and recharge ones first call their Mta_
 * counterparts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace Shark
{
    /// <summary>
    /// Each public method builds its record from its arguments, the user object and static
    /// configuration alone, so the methods can be called in any order. Anonymous-object member
    /// names become the JSON keys. Renaming a local variable that a record initializer uses by
    /// shorthand therefore renames the emitted key too, which changes what downstream consumers
    /// receive.
    /// </summary>
    public static class MTAManager
    {
        /// <summary>
        /// Money-type names, indexed by the numeric MONEYTYPE value. The list holds 45 entries, so
        /// ids 0 to 44 resolve here. Entries 13 to 19 are the digit strings themselves. The same
        /// text sits at index 0 and index 29, so a name alone does not identify one id. Inserting
        /// or removing an entry shifts the name of every later id.
        /// </summary>
        static readonly private List<string> MoneyTypeSet = new List<string>()
        {
            "星陨石", "元宝", "金币", "感知力", "活力",
            "竞技场", "PVP", "队长积分", "卡牌", "帮贡",
            "妖兽洗炼积分", "神纹精魄", "神纹精华", "13", "14",
            "15", "16", "17", "18", "19",
            "侠义值", "绑定元宝", "寻宝积分", "聚魂经验",
            "魂石", "碎魂石", "副本积分", "世界杯积分",
            "灵攻点", "星陨石", "灵御点", "灵宝点紫",
            "灵宝点橙", "灵宝点红", "灵宝点金", "界元先天之源",
            "专精点数", "特质点数", "boss攻城点数", "须弥仙意", "遗落战境点",
            "星辰天象阳点","星辰天象阴点","星章太曜星核","神石精华",
        };


        #region help func


        /// <summary>
        /// <para>游戏ID，一个游戏一个ID，同时是各MTA服务器唯一的检验字段</para>
        /// <para>现在已确认字段列表: lyws</para>
        /// </summary>
        private const string GAME_ID = "lyws";

        /// <summary>
        /// <para>我们游戏唯一的客户端ID</para>
        /// <para>现在已确认字段表: lyws</para>
        /// </summary>
        private const string CLIENT_ID = "lyws";

        /// <summary>
        /// 生成货币类型 ID，使用系统中 MONEYTYPE 的数字 ID。
        /// </summary>
        public static string GetMoneyTypeId(MONEYTYPE eMoneyType)
        {
            // The id is the enum's underlying integer as decimal text; a member with value 2
            // yields "2". It does not depend on the name list, so it stays fixed when list entries
            // move.
            return ((int)eMoneyType).ToString();
        }

        /// <summary>
        /// Resolves a display name for the currency: a list lookup first, then a switch for values
        /// past the end of the list.
        /// </summary>
        public static string GetMoneyTypeName(MONEYTYPE eMoneyType)
        {
            int id = (int)eMoneyType;
            // Only the upper bound is checked. A negative enum value passes this test, and the
            // indexer then throws ArgumentOutOfRangeException, which the calling event methods
            // catch. Example: value 1 returns the second list entry, while value 45 falls through
            // to the switch.
            if (id < MoneyTypeSet.Count)
            {
                 return MoneyTypeSet[id];
            }
           
            // Reached only for values of 45 or more. A TY member with a value below 45 would be
            // answered by the list and would never get here.
            switch (eMoneyType)
            {
                case MONEYTYPE.TY:
                    return "天玉";

                default:
                    // Any other value past the list gets an empty name rather than an exception,
                    // so the record still serializes.
                    return string.Empty;
                
            }
        }

        /// <summary>
        /// 获得用户的平台唯一ID。这个ID是当前的SDK的游戏唯一ID。必填。
        /// </summary>
        public static string GetSdkUserIdWithUser(Obj_User vUser)
        {
            // Returns the login account through GetPlayer and GetObjLogin. Nothing is
            // null-checked, so a user without a player or login object throws into the caller's
            // catch. Mta_GamePlayerLoginRecordEvent tests this result for null to decide whether
            // to log at all.
            return vUser.GetPlayer().GetObjLogin().Account;
        }

        public static string GetPlatformWithUser(Obj_User vUser)
        {
            // The argument is never read. The value comes from server configuration, which is why
            // Mta_GameOnlineAmountEvent can pass null here.
            return ServerConfig.PlatformId.ToString();
        }
		
        public static string GetAppUniqueIdWithUser(Obj_User vUser)
        {
            Player player = vUser.GetPlayer();

            // iOS logins report the device serial and all others the IMEI. vDeviceId therefore
            // holds a different kind of identifier depending on the client OS.
            if (player.GetObjLogin().IsiOS)
                return player.DeviceSN;

            return player.IMEI;
        }

        public static string GetCreateTime()
        {
            // On any platform other than Win32NT the timestamp is formatted. On Windows the result
            // is an empty string, so every record built with GetCreateTime carries an empty time
            // there.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                // The format always yields 29 characters: 10 for the date, the literal T, 8 for
                // the time, 4 for .fff and 6 for the offset. Length minus 3 is therefore index 26,
                // the colon inside the offset, so +08:00 becomes +0800. The second DateTime.Now
                // only supplies that fixed length, so it need not match the first read.
                return DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss.fffzzz").Remove(DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss.fffzzz").Length - 3, 1);
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Gives the same output as the non-Windows branch of GetCreateTime but without the
        /// platform test, so it returns a formatted time on Windows too.
        /// </summary>
        public static string GetCreateTimeNoPlat()
        {
            return DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss.fffzzz").Remove(DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss.fffzzz").Length - 3, 1);
        }

        /// <summary>
        /// Set once at type initialization to the current local time plus ONLINE_GAP_MINUTES. The
        /// constant is a compile-time value, so being declared after this field does not change the
        /// result: the offset is always 5 minutes.
        /// </summary>
        static private DateTime OnlineRecordTime = DateTime.Now.AddMinutes(ONLINE_GAP_MINUTES);
        private const int ONLINE_GAP_MINUTES = 5;

        /// <summary>
        /// Counts how many mission flags are set in a row, starting at id 0. Flags 0, 1 and 2 set
        /// with 3 clear gives 3. A clear flag 0 gives 0. All set gives 128, the cap. Flags after
        /// the first clear one are never read.
        /// </summary>
        public static int GetGuidCompleteStep(Obj_User vUser)
        {
            int step = 0;
            while (step < 128)
            {
                if (!vUser.GetMissionMF((EMissionFlagId)step))
                {
                    break;
                }
                ++step;
            }
            return step;
        }

         /// <summary>
         /// Writes a currency-gain record to the It logger; nDeltaValue is written under the key
         /// vNowCount. A null vUser returns quietly. Any other exception is swallowed without being
         /// logged, so failures here leave no trace.
         /// </summary>
         public static void It_Mta_GameRubyChangedEvent_Add(Obj_User vUser,
            EMoneySource eSource, MONEYTYPE eMoneyType, long nAddCount, long nDeltaValue)
        {
            try
            {
                if (vUser == null)
                {
                    return;
                }

                // A fresh GUID in the 32-hex-digit "N" form, without hyphens, gives each record
                // its own key; it is not derived from any event data.
                string uuid = Guid.NewGuid().ToString("N");
                string eventCode = "GameRubyChangedEvent";
                string vLogCreateTime = MTAManager.GetCreateTime();
                string vGameId = MTAManager.GAME_ID;
                string vClientId = MTAManager.CLIENT_ID;
                string vPlatformId = MTAManager.GetPlatformWithUser(vUser);
                // World id, role GUID, name and level are read directly from vUser with no checks;
                // any failure ends up in the empty catch.
                string vWorldId = vUser.NativeWorldId.ToString();
                string vRoleGuid = vUser.GetGuid().m_lGuid.ToString();
                string vRoleName = vUser.GetName();
                string vLevel = vUser.Level.ToString();
                string vMoneyTypeId = MTAManager.GetMoneyTypeId(eMoneyType);
                string vMoneyTypeName = MTAManager.GetMoneyTypeName(eMoneyType);
                string vAddCount = nAddCount.ToString();
                string vNowCount = nDeltaValue.ToString();
                // Fixed to get. The _Del method writes del, and the two methods differ only in
                // this value and in the name of the count parameter.
                string vOption = "get";
                string vSource = eSource.ToString();
                // channel_id and vChannelId both carry the user's channel_id, and both keys are
                // emitted.
                string channel_id = vUser.channel_id;
                string vChannelId = vUser.channel_id;
                var record = new
                {
                    uuid,
                    eventCode,
                    vLogCreateTime,
                    vGameId,
                    vClientId,
                    vPlatformId,
                    vWorldId,
                    vRoleGuid,
                    vRoleName,
                    vLevel,
                    vMoneyTypeId,
                    vMoneyTypeName,
                    vAddCount,
                    vNowCount,
                    vOption,
                    vSource,
                    channel_id,
                    vChannelId,
                };

                // The event code is passed to GetItMtaLogger to choose the destination logger.
                // Each call writes exactly one serialized JSON object.
                LogSystem.GetItMtaLogger(eventCode).Info(JsonConvert.SerializeObject(record));
            }
            catch { }
        }
        /// <summary>
        /// Currency-spend counterpart of _Add, with the same fields and logger and vOption set to
        /// del. The spent amount still goes out under the key vAddCount.
        /// </summary>
        public static void It_Mta_GameRubyChangedEvent_Del(Obj_User vUser,
            EMoneySource eSource, MONEYTYPE eMoneyType, long nDelCount, long nDeltaValue)
        {
            try
            {
                if (vUser == null)
                {
                    return;
                }

                string uuid = Guid.NewGuid().ToString("N");
                string eventCode = "GameRubyChangedEvent";
                string vLogCreateTime = MTAManager.GetCreateTime();
                string vGameId = MTAManager.GAME_ID;
                string vClientId = MTAManager.CLIENT_ID;
                string vPlatformId = MTAManager.GetPlatformWithUser(vUser);
                string vWorldId = vUser.NativeWorldId.ToString();
                string vRoleGuid = vUser.GetGuid().m_lGuid.ToString();
                string vRoleName = vUser.GetName();
                string vLevel = vUser.Level.ToString();
                string vMoneyTypeId = MTAManager.GetMoneyTypeId(eMoneyType);
                string vMoneyTypeName = MTAManager.GetMoneyTypeName(eMoneyType);
                string vAddCount = nDelCount.ToString();
                string vNowCount = nDeltaValue.ToString();
                string vOption = "del";
                string vSource = eSource.ToString();
                string channel_id = vUser.channel_id;
                string vChannelId = vUser.channel_id;
                var record = new
                {
                    uuid,
                    eventCode,
                    vLogCreateTime,
                    vGameId,
                    vClientId,
                    vPlatformId,
                    vWorldId,
                    vRoleGuid,
                    vRoleName,
                    vLevel,
                    vMoneyTypeId,
                    vMoneyTypeName,
                    vAddCount,
                    vNowCount,
                    vOption,
                    vSource,
                    channel_id,
                    vChannelId,
                };

                LogSystem.GetItMtaLogger(eventCode).Info(JsonConvert.SerializeObject(record));
            }
            catch { }
        }
        /// <summary>
        /// Writes the login or logout record twice: first the full version through
        /// Mta_GamePlayerLoginRecordEvent, then a slimmer one to the It logger. The Mta_ call runs
        /// before the null test. For a null user that call fails inside its own try and logs the
        /// error, and this method then returns without writing.
        /// </summary>
        public static void It_Mta_GamePlayerLoginRecordEvent(Obj_User vUser, bool isFirstLogin, string channelid,bool bIsLogOut = false)
        {
            Mta_GamePlayerLoginRecordEvent(vUser, isFirstLogin, channelid, bIsLogOut);
            try
            {
                if (vUser == null)
                {
                    return;
                }

                // Read once and reused for vCreateTime and vDt, so both keys hold the same text;
                // on Windows both are empty.
                string vLogCreateTime = MTAManager.GetCreateTime();

                string uuid = Guid.NewGuid().ToString("N");
                string eventCode = "GamePlayerLoginRecordEvent";
                string vCreateTime = vLogCreateTime;
                string vGameId = MTAManager.GAME_ID;
                string vClientId = MTAManager.CLIENT_ID;
                // vChannelId comes from the caller's channelid, while channel_id and vChannelid
                // below come from the user object, so these keys can differ.
                string vChannelId = channelid;
                string vGameBranch = String.Empty;
                string vPlatformId = MTAManager.GetPlatformWithUser(vUser);
                string vGameMod = String.Empty;
                string vWorldId = vUser.NativeWorldId.ToString();
                string vGameName = String.Empty;
                string vRoleGuid = vUser.GetGuid().m_lGuid.ToString();
                string vRoleName = vUser.GetName();
                string vLevel = vUser.Level.ToString();
                string vIdfa = vUser.GetPlayer().Idfa;
                string vImei = vUser.GetPlayer().IMEI;
                // The MAC address is filled only for iOS logins; other platforms send an empty
                // string.
                string vMac = vUser.GetPlayer().GetObjLogin().IsiOS ? vUser.GetPlayer().MacAddress : "";
                string vDeviceSn = vUser.GetPlayer().DeviceSN;
                // With no stored endpoint the IP is empty; otherwise it is the endpoint's ToString
                // text.
                string vIp = vUser.GetPlayer().m_PlayerIPEndPoint == null ? "" : vUser.GetPlayer().m_PlayerIPEndPoint.ToString();
                // Status 2 marks a logout and 1 a login, chosen by bIsLogOut, which defaults to
                // false.
                string vStatus = bIsLogOut ? "2" : "1";
                string vDt = vLogCreateTime;
                string vSession = vUser.GetPlayer().SessionForMta;
                // A null SdkUserId becomes an empty string. This is the login object's SDK id, not
                // the account that GetSdkUserIdWithUser returns.
                string vSdkUserId = vUser.GetPlayer().GetObjLogin().SdkUserId == null ? String.Empty : vUser.GetPlayer().GetObjLogin().SdkUserId;
                string vFirstLogin = isFirstLogin ? "1" : "0";
                
                string channel_id = vUser.channel_id;
                string vChannelid = vUser.channel_id;
                string ZXPI = vUser.GetPlayer().GetObjLogin().ZXPI;

                // USTP is converted with ToString, while ZXPI is passed through unchanged, so a
                // null ZXPI serializes as JSON null in this record.
                string USTP = vUser.GetPlayer().GetObjLogin().USTP.ToString();

                var record = new
                {
                    uuid,
                    eventCode,
                    vCreateTime,
                    vGameId,
                    vClientId,
                    vChannelId,
                    vGameBranch,
                    vPlatformId,
                    vGameMod,
                    vWorldId,
                    vGameName,
                    vRoleGuid,
                    vRoleName,
                    vLevel,
                    vIdfa,
                    vImei,
                    vMac,
                    vDeviceSn,
                    vIp,
                    vStatus,
                    vDt,
                    vSession,
                    vSdkUserId,
                    vFirstLogin,
                    channel_id,
                    vChannelid,
                    ZXPI,
                    USTP,
                };

                // Goes to the It logger keyed by the same event code the Mta_ login record uses
                // with its own logger factory.
                LogSystem.GetItMtaLogger(eventCode).Info(JsonConvert.SerializeObject(record));

            }
            catch { }
        }
        /// <summary>
        /// Logs a recharge twice: first through Mta_GamePlayerRechargeEvent, then to the It logger
        /// under the event code ctfrName supplied by the caller. The null test comes after the Mta_
        /// call. Both methods read vRMB and vTask without null checks, so a null table row or task
        /// throws into the catch blocks.
        /// </summary>
        public static void It_Mta_GamePlayerRechargeEvent(Obj_User vUser, bool bFirstPay, Tab_RMB vRMB, SendRMBItemTask vTask, string ctfrName,bool bSendSuccessful = true)
        {
            Mta_GamePlayerRechargeEvent(vUser, bFirstPay, vRMB, vTask, ctfrName, bSendSuccessful);
            try
            {
                if (vUser == null)
                {
                    return;
                }

                // Coin amount granted. It uses YuanBao per unit when that is positive, otherwise
                // TianYu per unit, times the task count. YuanBao 60 with nCount 2 gives 120.
                // YuanBao 0 with TianYu 30 and nCount 3 gives 90.
                int safeRMB = vRMB.YuanBao > 0 ? vRMB.YuanBao * vTask.nCount : vRMB.TianYu * vTask.nCount;
                string vLogCreateTime = MTAManager.GetCreateTime();

                string uuid = Guid.NewGuid().ToString("N");
                // The event code, and with it the logger, comes from the caller, so one method can
                // write several recharge event types.
                string eventCode = ctfrName;
                string vCreateTime = vLogCreateTime;
                string vGameId = MTAManager.GAME_ID;
                // A failed delivery replaces the device id with the literal failed. This field is
                // the only place the record shows that outcome.
                string vDeviceId = bSendSuccessful ? MTAManager.GetAppUniqueIdWithUser(vUser) : "failed";
                string vClientId = MTAManager.CLIENT_ID;
                string vChannelId = vUser.channel_id;
                string vGameBranch = String.Empty;
                string vPlatformId = MTAManager.GetPlatformWithUser(vUser);
                string vGameMod = String.Empty;
                string vWorldId = vUser.NativeWorldId.ToString();
                string vGameName = String.Empty;
                string vRoleGuid = vUser.GetGuid().m_lGuid.ToString();
                string vRoleName = vUser.GetName();
                string vGoodsId = vRMB.ID.ToString();
                string vPayPath = bFirstPay ? "1" : "0";
                // The money amount is unit price times count, so price 30 and count 2 give 60.
                // vCoinAmount carries the in-game currency computed as safeRMB.
                string vAmount = (vTask.price * vTask.nCount).ToString();
                string vCoinAmount = safeRMB.ToString();
                string vPurchaseTime = vLogCreateTime;
                // Null order ids become empty strings so both keys are always strings.
                string vBingoOrderId = vTask.bingo_orderId == null ? "" : vTask.bingo_orderId;
                string vOrderId = vTask.orderId == null ? "" : vTask.orderId;
                string channel_id = vUser.channel_id;
                string vChannelid = vUser.channel_id;
                // This record takes the IP from GetRemoteAddress, while the login record formats
                // m_PlayerIPEndPoint, so the two IP values may differ in form.
                string ip = vUser.GetPlayer().GetRemoteAddress();
                var record = new
                {
                    uuid,
                    eventCode,
                    vCreateTime,
                    vGameId,
                    vDeviceId,
                    vClientId,
                    vChannelId,
                    vGameBranch,
                    vPlatformId,
                    vGameMod,
                    vWorldId,
                    vGameName,
                    vRoleGuid,
                    vRoleName,
                    vGoodsId,
                    vPayPath,
                    vAmount,
                    vCoinAmount,
                    vPurchaseTime,
                    vBingoOrderId,
                    vOrderId,
                    channel_id,
                    vChannelid,
                    ip,
                };

                LogSystem.GetItMtaLogger(eventCode).Info(JsonConvert.SerializeObject(record));
            }
            catch { }
        }



        #endregion


        #region 手机游戏类公共输出

        #region GameMoneyChangedEvent

        /// <summary>
        /// Full currency-change record for the main logger. vUser is dereferenced without a null
        /// check. If any lookup throws, the error goes to the default logger and no record is
        /// written.
        /// </summary>
        public static void Mta_GameMoneyChangedEvent(Obj_User vUser,
            EMoneySource eSource, MONEYTYPE eMoneyType, long nAddCount, long nNowCount,bool bIsDelete)
        {
            try
            {
                string uuid = Guid.NewGuid().ToString("N");
                string eventCode = "GameMoneyChangedEvent";
                // eventCode with a .java suffix, sent as its own key; every Mta_ record carries
                // this pair.
                string eventCodeTogetDLLName = "GameMoneyChangedEvent.java";
                string vLogCreateTime = GetCreateTime();
                string vGameId = GAME_ID;
                string vDeviceId = GetAppUniqueIdWithUser(vUser); //用户设备标识硬件码等
                string vSdkUserId = GetSdkUserIdWithUser(vUser);
                // vPlatformId carries GAME_ID here, whereas the login and role records put the
                // configured platform id under that key; the configured value goes out as vPlat.
                string vPlatformId = GAME_ID; //渠道平台标识
                // vChannel comes from the player object's channelId, separately from the user's
                // channel_id used for channel_id and vChannelid.
                string vChannel = vUser.GetPlayer().channelId;
                string vPlat = GetPlatformWithUser(vUser);
                string vWorldId = vUser.NativeWorldId.ToString();
                string vRoleGuid = vUser.GetGuid().m_lGuid.ToString();
                string vRoleName = vUser.GetName();
                string vLevel = vUser.Level.ToString();
                string vMoneyTypeId = GetMoneyTypeId(eMoneyType);
                string vMoneyTypeName = GetMoneyTypeName(eMoneyType);
                string vAddCount = nAddCount.ToString();
                string vNowCount = nNowCount.ToString();
                // bIsDelete alone picks del or get. The count is sent as given, so its sign plays
                // no part in the direction.
                string vOption = bIsDelete ? "del" : "get";
                string vSource = eSource.ToString();
                string channel_id = vUser.channel_id;
                string vChannelid = vUser.channel_id;
                var record = new
                {
                    uuid,
                    eventCode,
                    eventCodeTogetDLLName,
                    vLogCreateTime,
                    vGameId,
                    vDeviceId, //用于MTA进行统计用户
                    vSdkUserId,
                    vPlatformId,
                    vChannel, //平台方标识
                    vPlat, //渠道平台标识
                    vWorldId,
                    vRoleGuid,
                    vRoleName,
                    vLevel,
                    vMoneyTypeId,
                    vMoneyTypeName,
                    vAddCount,
                    vNowCount, //改变后数量
                    vOption,
                    vSource,
                    channel_id,
                    vChannelid,
                };

                // Errors go to LogSystem.Default rather than to the event logger, so a failed
                // event shows up only in the default log.
                LogSystem.GetMtaLogger(eventCode).Info(JsonConvert.SerializeObject(record));
            }
            catch (Exception e)
            {
                LogSystem.Default.Error(e);
            }
        }

        #endregion

        #region GameRubyChangedEvent

        /// <summary>
        /// Ruby variant of the currency record. bIsDelete defaults to true, so callers that omit it
        /// log a del record.
        /// </summary>
        public static void Mta_GameRubyChangedEvent(Obj_User vUser,
            EMoneySource eSource, MONEYTYPE eMoneyType, long nAddCount, long nNowValue, bool bIsDelete = true)
        {
            try
            {
                string uuid = Guid.NewGuid().ToString("N");
                string eventCode = "GameRubyChangedEvent";
                string eventCodeTogetDLLName = "GameRubyChangedEvent.java";
                string vLogCreateTime = GetCreateTime();
                string vGameId = GAME_ID;
                string vDeviceId = GetAppUniqueIdWithUser(vUser); //用户设备标识硬件码等
                string vSdkUserId = GetSdkUserIdWithUser(vUser);
                // Here vChannelId and vPlat both take the configured platform id, and vPlatformId
                // takes the game id.
                string vChannelId = GetPlatformWithUser(vUser); //通道标识
                string vPlatformId = GAME_ID; //渠道平台标识
                string vPlat = GetPlatformWithUser(vUser);
                string vWorldId = vUser.NativeWorldId.ToString(); //区ID
                string vRoleGuid = vUser.GetGuid().m_lGuid.ToString();
                string vRoleName = vUser.GetName();
                string vLevel = vUser.Level.ToString();
                string vMoneyTypeId = GetMoneyTypeId(eMoneyType);
                string vMoneyTypeName = GetMoneyTypeName(eMoneyType);
                string vAddCount = nAddCount.ToString();
                string vNowCount = nNowValue.ToString();
                string vOption = bIsDelete ? "del" : "get";
                string vSource = eSource.ToString();
                string channel_id = vUser.channel_id;
                string vChannelid = vUser.channel_id;
                var record = new
                {
                    uuid,
                    eventCode,
                    eventCodeTogetDLLName,
                    vLogCreateTime,
                    vGameId,
                    vDeviceId, //用于MTA进行统计用户
                    vSdkUserId,
                    vChannelId,
                    vPlatformId,
                    vPlat,
                    vWorldId,
                    vRoleGuid,
                    vRoleName,
                    vLevel,
                    vMoneyTypeId,
                    vMoneyTypeName,
                    vAddCount,
                    vNowCount,
                    vOption,
                    vSource,
                    channel_id,
                    vChannelid,
                };

                LogSystem.GetMtaLogger(eventCode).Info(JsonConvert.SerializeObject(record));
            }
            catch (Exception e)
            {
                LogSystem.Default.Error(e);
            }
        }

        #endregion

        #region GameTaskMovedEvent

        /// <summary>
        /// Records a mission state change, with nType and nStatus sent as decimal text.
        /// </summary>
        public static void Mta_GameTaskMovedEvent(Obj_User vUser, int nId, int nType, int nStatus)
        {
            try
            {
                int vLowLevel = 0;
                // When the mission id has no MissionLimit row, vLowLevel stays 0, so an unknown
                // mission still logs, with level 0.
                Tab_MissionLimit missionLimit = DataInstance<Tab_MissionLimit>.Instance.GetDataById(nId);
                if (missionLimit != null)
                {
                    vLowLevel = missionLimit.LowLevel;
                }

                string uuid = Guid.NewGuid().ToString("N");
                string eventCode = "GameTaskMovedEvent";
                string eventCodeTogetDLLName = "GameTaskMovedEvent.java";
                string vLogCreateTime = GetCreateTime();
                string vGameId = GAME_ID;
                string vDeviceId = GetAppUniqueIdWithUser(vUser); //用户设备标识硬件码等
                string vSdkUserId = GetSdkUserIdWithUser(vUser);
                string vChannelId = GetPlatformWithUser(vUser); //通道标识
                string vPlatformId = GAME_ID; //渠道平台标识
                string vPlat = GetPlatformWithUser(vUser);
                string vWorldId = vUser.NativeWorldId.ToString(); //区ID
                string vRoleGuid = vUser.GetGuid().m_lGuid.ToString();
                string vRoleName = vUser.GetName();
                string vLevel = vUser.Level.ToString();
                string vMissionId = nId.ToString();
                // The mission name is always empty; only id, low level, type and status carry
                // values.
                string vMissionName = "";
                string vMissionLevel = vLowLevel.ToString();
                string vMissionType = nType.ToString();
                string vMissionStatus = nStatus.ToString();
                string channel_id = vUser.channel_id;
                string vChannelid = vUser.channel_id;
                var record = new
                {
                    uuid,
                    eventCode,
                    eventCodeTogetDLLName,
                    vLogCreateTime,
                    vGameId,
                    vDeviceId, //用于MTA进行统计用户
                    vSdkUserId,
                    vChannelId,
                    vPlatformId,
                    vPlat,
                    vWorldId,
                    vRoleGuid,
                    vRoleName,
                    vLevel,
                    vMissionId,
                    vMissionName,
                    vMissionLevel,
                    vMissionType,
                    vMissionStatus,
                    channel_id,
                    vChannelid,
                };

                LogSystem.GetMtaLogger(eventCode).Info(JsonConvert.SerializeObject(record));
            }
            catch (Exception e)
            {
                LogSystem.Default.Error(e);
            }
        }

        #endregion

        #region GamePropertyChangedEvent

        /// <summary>
        /// Item gain or loss record. vSource and vItemName go out as given, so null arguments
        /// serialize as JSON null; ids and counts are converted to text.
        /// </summary>
        public static void Mta_GamePropertyChangedEvent(Obj_User vUser, string vSource, int nItemId, string vItemName, int nCount, int nNowItemCount, bool bIsDelete)
        {
            try
            {
                string uuid = Guid.NewGuid().ToString("N");
                string eventCode = "GamePropertyChangedEvent";
                string eventCodeTogetDLLName = "GamePropertyChangedEvent.java";
                string vLogCreateTime = GetCreateTime();
                string vGameId = GAME_ID;
                string vDeviceId = GetAppUniqueIdWithUser(vUser); //用户设备标识硬件码等
                string vSdkUserId = GetSdkUserIdWithUser(vUser);
                // vChannelId carries GAME_ID and vChannel the player's channelId.
                string vChannelId = GAME_ID; //通道标识
                string vChannel = vUser.GetPlayer().channelId;
                string vPlat = GetPlatformWithUser(vUser);
                string vWorldId = vUser.NativeWorldId.ToString(); //区ID
                string vRoleGuid = vUser.GetGuid().m_lGuid.ToString();
                string vRoleName = vUser.GetName();
                string vLevel = vUser.Level.ToString();
                string vItemId = nItemId.ToString();
                string vItemCount = nCount.ToString();
                string vNowItemCount = nNowItemCount.ToString();
                // bIsDelete chooses del or get; nCount and nNowItemCount are sent unchanged as
                // text.
                string vOption = bIsDelete ? "del" : "get";
                string vItemSource = vSource;
                string channel_id = vUser.channel_id;
                string vChannelid = vUser.channel_id;
                var record = new
                {
                    uuid,
                    eventCode,
                    eventCodeTogetDLLName,
                    vLogCreateTime,
                    vGameId,
                    vDeviceId, //用于MTA进行统计用户
                    vSdkUserId,
                    vChannelId,
                    vChannel, //平台方标识
                    vPlat,
                    vWorldId,
                    vRoleName,
                    vLevel,
                    vRoleGuid,
                    vItemId,
                    vItemName,
                    vItemCount,
                    vNowItemCount,
                    vOption,
                    vItemSource,
                    channel_id,
                    vChannelid,
                };

                LogSystem.GetMtaLogger(eventCode).Info(JsonConvert.SerializeObject(record));
            }
            catch (Exception e)
            {
                LogSystem.Default.Error(e);
            }
        }

        #endregion

        #region GamePlayerLoginRecordEvent

        /// <summary>
        /// Full login or logout record. A null account from GetSdkUserIdWithUser ends the call
        /// before anything is built, and nothing is logged. A missing player or login object
        /// instead throws, and the catch logs it.
        /// </summary>
        public static void Mta_GamePlayerLoginRecordEvent(Obj_User vUser, bool isFirstLogin, string channelid, bool bIsLogOut = false)
        {
            try
            {
                string vSdkUserId = GetSdkUserIdWithUser(vUser);
                if (vSdkUserId == null)
					return;

                string uuid = Guid.NewGuid().ToString("N");
                string eventCode = "GamePlayerLoginRecordEvent";
                string eventCodeTogetDLLName = "GamePlayerLoginRecordEvent.java";
                string vLogCreateTime = GetCreateTime();
                string vGameId = GAME_ID;
                string vClientId = CLIENT_ID;
                string vDeviceId = GetAppUniqueIdWithUser(vUser); //用户设备标识硬件码等
                string vChannelId = channelid; //通道标识
                string vChannel = string.Empty;
                string vPlatformId = GetPlatformWithUser(vUser); //渠道平台标识
                string vGameMod = string.Empty;
                string vWorldId = vUser.NativeWorldId.ToString();
                string vGameName = string.Empty; //使用的游戏名
                string vRoleGuid = vUser.GetGuid().m_lGuid.ToString();
                string vRoleName = vUser.GetName();
                string vLevel = vUser.Level.ToString();
                string vIdfa = vUser.GetPlayer().Idfa;
                string vImei = vUser.GetPlayer().IMEI;
                string vMac = vUser.GetPlayer().GetObjLogin().IsiOS ? vUser.GetPlayer().MacAddress : "";
                string vDeviceSn = vUser.GetPlayer().DeviceSN; //机器码
                string vIp = vUser.GetPlayer().m_PlayerIPEndPoint == null ? "" : vUser.GetPlayer().m_PlayerIPEndPoint.ToString();
                string vStatus = bIsLogOut ? "2" : "1";
                string vDt = vLogCreateTime; //服务器时间 格式 yyyy-MM-ddTHH:mm:ssz
                string vSession = vUser.GetPlayer().SessionForMta;
                // vSdkUserId is the login account, and vSdkUserId2 is the SDK's own id, or empty
                // when null; both are sent.
                string vSdkUserId2 = vUser.GetPlayer().GetObjLogin().SdkUserId == null ? String.Empty : vUser.GetPlayer().GetObjLogin().SdkUserId;
                string vFirstLogin = isFirstLogin ? "1" : "0";//是否首次登录
                string channel_id = vUser.channel_id;
                string vChannelid = vUser.channel_id;

                string ZXPI = vUser.GetPlayer().GetObjLogin().ZXPI;
                string USTP = vUser.GetPlayer().GetObjLogin().USTP.ToString();

                // Beyond the shared fields, this record reads VIP level, YuanBao, BindMoney,
                // combat power and the guide step while it is built. GetGuidCompleteStep can read
                // up to 128 mission flags for each login record.
                var record = new
                {
                    uuid,
                    eventCode,
                    eventCodeTogetDLLName,
                    vLogCreateTime,
                    vGameId,
                    vDeviceId, //用于MTA进行统计用户
                    vSdkUserId,
                    vClientId,
                    vChannelId,
                    vChannel,
                    vPlatformId,
                    vGameMod,
                    vWorldId,
                    vGameName,
                    vRoleGuid,
                    vRoleName,
                    vLevel,
                    vIdfa,
                    vImei,
                    vMac,
                    vDeviceSn,
                    vIp,
                    vVipLevel = vUser.GetVipLvl().ToString(),
                    vGold = vUser.YuanBao.ToString(),
                    vBindGold = vUser.BindMoney.ToString(),
                    vGuideId = GetGuidCompleteStep(vUser).ToString(),
                    vStatus,
                    vDt,
                    vSession,
                    vCombatCapValue = vUser.m_nCombatPower.ToString(),
                    vSdkUserId2,
                    vFirstLogin,
                    channel_id,
                    vChannelid,
                    ZXPI = string.IsNullOrEmpty(ZXPI) ? "" : ZXPI,
                    USTP,
                };
                // Here ZXPI is normalized to an empty string, unlike the It record, which keeps
                // null.
                LogSystem.GetMtaLogger(eventCode).Info(JsonConvert.SerializeObject(record));
            }
            catch (Exception e)
            {
                LogSystem.Default.Error(e);
            }
        }

        #endregion

        #region GamePlayerRechargeEvent

        /// <summary>
        /// Full recharge record. eventCode and the .java name both derive from ctfrName. A null
        /// ctfrName yields ".java" for the second key and passes null to GetMtaLogger.
        /// </summary>
        public static void Mta_GamePlayerRechargeEvent(Obj_User vUser, bool bFirstPay, Tab_RMB vRMB, SendRMBItemTask vTask, string ctfrName,bool bSendSuccessful)
        {
            try
            {
                // Same coin computation as the It variant: YuanBao per unit when positive,
                // otherwise TianYu, times nCount.
                int safeRMB = vRMB.YuanBao > 0 ? vRMB.YuanBao * vTask.nCount : vRMB.TianYu * vTask.nCount;
                string vLogCreateTime = GetCreateTime();

                string uuid = Guid.NewGuid().ToString("N");
                string eventCode = ctfrName;
                string eventCodeTogetDLLName = ctfrName + ".java";
                string vGameId = GAME_ID;
                // Only this field reflects bSendSuccessful; every other key is filled the same way
                // whether or not delivery succeeded.
                string vDeviceId = bSendSuccessful ? GetAppUniqueIdWithUser(vUser) : "failed"; //用户设备标识硬件码等
                string vSdkUserId = GetSdkUserIdWithUser(vUser);
                string vChannelId = GAME_ID; //通道标识
                string vChannel = vUser.channel_id;
                string vGameBranch = string.Empty; //服务器版本定义字段
                string vPlat = GetPlatformWithUser(vUser);
                string vGameMod = string.Empty;
                string vWorldId = vUser.NativeWorldId.ToString();
                string vGameName = string.Empty; //使用的游戏名
                string vRoleGuid = vUser.GetGuid().m_lGuid.ToString();
                string vRoleName = vUser.GetName();
                string vLevel = vUser.Level.ToString();
                string vRoleCreateTime = string.Empty;
                // The currency code is the fixed literal TWD, whatever the player's channel or
                // platform.
                string vCoinType = "TWD";
                string vGoodsId = vRMB.ID.ToString();
                string vPayPath = bFirstPay ? "1" : "0";
                string vAmount = (vTask.price * vTask.nCount).ToString();
                string vCoinAmount = safeRMB.ToString();
                string vPurchaseTime = vLogCreateTime;
                string vBingoOrderId = vTask.bingo_orderId == null ? "" : vTask.bingo_orderId;
                string vOrderId = vTask.orderId == null ? "" : vTask.orderId;
                // The IP is left empty here, unlike the It recharge record, which reads
                // GetRemoteAddress.
                string vIp = string.Empty;
                string channel_id = vUser.channel_id;
                string vChannelid = vUser.channel_id;
                var record = new
                {
                    uuid,
                    eventCode,
                    eventCodeTogetDLLName,
                    vLogCreateTime,
                    vGameId,
                    vDeviceId, //用于MTA进行统计用户
                    vSdkUserId,
                    vChannelId,
                    vChannel,
                    vGameBranch,
                    vPlat,
                    vGameMod,
                    vWorldId,
                    vGameName,
                    vRoleGuid,
                    vRoleName,
                    vLevel,
                    vRoleCreateTime,
                    vCoinType,
                    vGoodsId,
                    vPayPath,
                    vAmount,
                    vCoinAmount,
                    vPurchaseTime,
                    vBingoOrderId,
                    vOrderId,
                    vIp,
                    channel_id,
                    vChannelid,
                };
                LogSystem.GetMtaLogger(eventCode).Info(JsonConvert.SerializeObject(record));
            }
            catch (Exception e)
            {
                LogSystem.Default.Error(e);
            }

        }

        #endregion

        #region GameShopPropertyChangedEvent

        /// <summary>
        /// Shop-purchase record, always with option get. vGoodInfo is dereferenced without a null
        /// check. A missing CommonItem row leaves the item name empty instead of failing.
        /// </summary>
        public static void Mta_GameShopPropertyChangedEvent(Obj_User vUser, Tab_ShopItem vGoodInfo, int nCount, string vSource)
        {
            try
            {
                Tab_CommonItem cItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(vGoodInfo.ItemID);

                string uuid = Guid.NewGuid().ToString("N");
                string eventCode = "GameShopPropertyChangedEvent";
                string eventCodeTogetDLLName = "GameShopPropertyChangedEvent.java";
                string vLogCreateTime = GetCreateTime();
                string vGameId = GAME_ID;
                string vDeviceId = GetAppUniqueIdWithUser(vUser); //用户设备标识硬件码等
                string vSdkUserId = GetSdkUserIdWithUser(vUser);
                string vChannelId = GAME_ID; //通道标识
                string vChannel = vUser.channel_id;
                string vPlat = GetPlatformWithUser(vUser);
                string vWorldId = vUser.NativeWorldId.ToString(); //区ID
                string vRoleGuid = vUser.GetGuid().m_lGuid.ToString();
                string vRoleName = vUser.GetName();
                string vLevel = vUser.Level.ToString();
                string vGoodsId = vGoodInfo.ID.ToString();
                string vItemId = vGoodInfo.ItemID.ToString();
                string vItemName = (cItem == null ? string.Empty : cItem.Name);
                string vItemCount = nCount.ToString();
                // The current count is read from the bag at logging time. Calling this before the
                // purchased items are added therefore reports the count from before the purchase.
                string vNowItemCount = vUser.GetItemBag().GetItemCountById(vGoodInfo.ItemID).ToString();
                string vOption = "get";
                string vItemSource = vSource;
                // The shop's GoldType is cast to MONEYTYPE and printed by member name; a value
                // with no matching member prints as its number.
                string vCoinType = ((MONEYTYPE)vGoodInfo.GoldType).ToString();//在游戏中实际使用货币
                // Multiplies first, then divides by 10: PayGold 100 with Discount 8 gives 800 / 10
                // = 80.
                string vCoinAmount = (vGoodInfo.PayGold * vGoodInfo.Discount / 10).ToString();//物品在游戏中的实际消耗值
                string channel_id = vUser.channel_id;
                string vChannelid = vUser.channel_id;
                var record = new
                {
                    uuid,
                    eventCode,
                    eventCodeTogetDLLName,
                    vLogCreateTime,
                    vGameId,
                    vDeviceId, //用于MTA进行统计用户
                    vSdkUserId,
                    vChannelId,
                    vChannel,
                    vPlat,
                    vWorldId,
                    vRoleName,
                    vLevel,
                    vRoleGuid,
                    vGoodsId,
                    vItemId,
                    vItemName,
                    vItemCount,
                    vNowItemCount,
                    vOption,
                    vItemSource,
                    vCoinType,//在游戏中实际使用货币
                    vCoinAmount,//物品在游戏中的实际消耗值
                    channel_id,
                    vChannelid,
                };

                LogSystem.GetMtaLogger(eventCode).Info(JsonConvert.SerializeObject(record));
            }
            catch (Exception e)
            {
                LogSystem.Default.Error(e);
            }
        }

        #endregion

        #region GameLevelChangedEvent

        /// <summary>
        /// Level-change record. It adds the old and new levels, the experience gained and the
        /// experience-type name as keys; no vLevel key is sent.
        /// </summary>
        public static void Mta_GameLevelChangedEvent(Obj_User vUser, int Old_Level, int Level, long nExpGain, EExpType eType)
        {
            try
            {
                string uuid = Guid.NewGuid().ToString("N");
                string eventCode = "GameLevelChangedEvent";
                string eventCodeTogetDLLName = "GameLevelChangedEvent.java";
                string vGameId = GAME_ID;
                // vPlat holds the configured platform id; there is no vChannelId key in this
                // record.
                string vPlat = GetPlatformWithUser(vUser);
                string vDeviceId = GetAppUniqueIdWithUser(vUser); //用户设备标识硬件码等
                string vSdkUserId = GetSdkUserIdWithUser(vUser);
                string vLogCreateTime = GetCreateTime();
                string vClientId = CLIENT_ID;
                string vGameBranch = string.Empty;
                string vGameMod = string.Empty;
                string vWorldId = vUser.NativeWorldId.ToString();
                string vGameName = string.Empty;
                string vRoleName = vUser.GetName();
                string vRoleGuid = vUser.GetGuid().m_lGuid.ToString();
                string channel_id = vUser.channel_id;
                string vChannelid = vUser.channel_id;
                var record = new
                {
                    uuid,
                    eventCode,
                    eventCodeTogetDLLName,
                    vGameId,
                    vPlat,
                    vDeviceId, //用于MTA进行统计用户
                    vSdkUserId,
                    vLogCreateTime,
                    vClientId,
                    vGameBranch,
                    vGameMod,
                    vWorldId,
                    vGameName,
                    vRoleName,
                    vRoleGuid,
                    vOldLevel = Old_Level.ToString(),
                    vNewLevel = Level.ToString(),
                    channel_id,
                    vChannelid,
                    vExpGain = nExpGain.ToString(),
                    vflag = eType.ToString()
                };

                LogSystem.GetMtaLogger(eventCode).Info(JsonConvert.SerializeObject(record));
            }
            catch (Exception e)
            {
                LogSystem.Default.Error(e);
            }
        }

        #endregion


        #region GameUnionCreatedEvent
        /// <summary>
        /// Guild-creation record. Union_Id is placed directly, so it serializes as a JSON number
        /// while most other fields are strings. A null Union_Name becomes empty.
        /// </summary>
        public static void Mta_GameUnionCreatedEvent(Obj_User vUser, long Union_Id, string Union_Name, int Status)
        {
            try
            {
                string uuid = Guid.NewGuid().ToString("N");
                string eventCode = "GameUnionCreatedEvent";
                string eventCodeTogetDLLName = "GameUnionCreatedEvent.java";
                string vGameId = GAME_ID;
                string vPlat = GetPlatformWithUser(vUser);
                string vDeviceId = GetAppUniqueIdWithUser(vUser); //用户设备标识硬件码等
                string vLogCreateTime = GetCreateTime();
                // vClientId is empty and vGameBranch carries GAME_ID here, the reverse of the
                // level and vocation records, which send CLIENT_ID and an empty branch.
                string vClientId = string.Empty;
                string vGameBranch = GAME_ID;
                string vSdkUserId = GetSdkUserIdWithUser(vUser);
                string vGameMod = string.Empty;
                string vWorldId = vUser.NativeWorldId.ToString();
                string vGameName = string.Empty;
                string vRoleName = vUser.GetName();
                string vRoleGuid = vUser.GetGuid().m_lGuid.ToString();
                string vStatus = Status.ToString();
                string channel_id = vUser.channel_id;
                string vChannelid = vUser.channel_id;
                var record = new
                {
                    uuid,
                    eventCode,
                    eventCodeTogetDLLName,
                    vGameId,
                    vPlat,
                    vDeviceId, //用于MTA进行统计用户
                    vLogCreateTime,
                    vClientId,
                    vGameBranch,
                    vSdkUserId,
                    vGameMod,
                    vWorldId,
                    vGameName,
                    vRoleName,
                    vRoleGuid,
                    Union_Id,
                    Union_Name = Union_Name != null ? Union_Name : "",
                    vStatus,
                    channel_id,
                    vChannelid
                };
                LogSystem.GetMtaLogger(eventCode).Info(JsonConvert.SerializeObject(record));
            }
            catch (Exception e)
            {
                LogSystem.Default.Error(e);
            }
        }
        #endregion

        #region GameUnionUserJoinedEvent

        /// <summary>
        /// Guild-join record with the same fields as the creation record in a different key order;
        /// Union_Id is again a JSON number.
        /// </summary>
        public static void Mta_GameUnionUserJoinedEvent(Obj_User vUser, long Union_Id, string Union_Name, int Status)
        {
            try
            {
                string uuid = Guid.NewGuid().ToString("N");
                string eventCode = "GameUnionUserJoinedEvent";
                string eventCodeTogetDLLName = "GameUnionUserJoinedEvent.java";
                string vGameId = GAME_ID;
                string vPlat = GetPlatformWithUser(vUser);
                string vDeviceId = GetAppUniqueIdWithUser(vUser); //用户设备标识硬件码等
                string vLogCreateTime = GetCreateTime();
                string vClientId = string.Empty;
                string vGameBranch = GAME_ID;
                string vSdkUserId = GetSdkUserIdWithUser(vUser);
                string vGameMod = string.Empty;
                string vWorldId = vUser.NativeWorldId.ToString();
                string vGameName = string.Empty;
                string vRoleName = vUser.GetName();
                string vRoleGuid = vUser.GetGuid().m_lGuid.ToString();
                string vStatus = Status.ToString();
                string channel_id = vUser.channel_id;
                string vChannelid = vUser.channel_id;
                var record = new
                {
                    uuid,
                    eventCode,
                    eventCodeTogetDLLName,
                    vLogCreateTime,
                    vGameId,
                    vDeviceId, //用于MTA进行统计用户
                    vSdkUserId,
                    vClientId,
                    vGameBranch,
                    vPlat,
                    vGameMod,
                    vWorldId,
                    vGameName,
                    vRoleName,
                    vRoleGuid,
                    Union_Id,
                    Union_Name = Union_Name != null ? Union_Name : "",
                    vStatus,
                    channel_id,
                    vChannelid
                };

                LogSystem.GetMtaLogger(eventCode).Info(JsonConvert.SerializeObject(record));
            }
            catch (Exception e)
            {
                LogSystem.Default.Error(e);
            }
        }

        #endregion

        #region GameCreateRoleEvent


        /// <summary>
        /// Role-creation record. vChannelid takes the caller's vChannelId, while channel_id and
        /// vChannelidx come from the user, so the two sources can differ. armType is sent as given.
        /// </summary>
        public static void Mta_GameCreateRoleEvent(Obj_User vUser, string vChannelId, string armType)
        {
            try
            {
                string uuid = Guid.NewGuid().ToString("N");
                string eventCode = "GameCreateRoleEvent";
                string eventCodeTogetDLLName = "GameCreateRoleEvent.java";
                string vLogCreateTime = GetCreateTime();
                string vGameId = GAME_ID;
                string vDeviceId = GetAppUniqueIdWithUser(vUser); //用户设备标识硬件码等
                string vSdkUserId = GetSdkUserIdWithUser(vUser);
                string vClientId = CLIENT_ID;
                string vChannelid = vChannelId;
                string vChannel = string.Empty;
                string vPlatformId = GetPlatformWithUser(vUser); //渠道平台标识
                string vGameMod = string.Empty;
                string vWorldId = vUser.NativeWorldId.ToString();
                string vGameName = string.Empty; //使用的游戏名
                string vRoleGuid = vUser.GetGuid().m_lGuid.ToString();
                string vRoleName = vUser.GetName();
                string vIdfa = vUser.GetPlayer().Idfa;
                string vImei = vUser.GetPlayer().IMEI;
                string vMac = vUser.GetPlayer().GetObjLogin().IsiOS ? vUser.GetPlayer().MacAddress : "";
                string vDeviceSn = vUser.GetPlayer().DeviceSN; //机器码
                // The IP comes from GetRemoteAddress, as in the device-activation and duration
                // records.
                string vIp = vUser.GetPlayer().GetRemoteAddress();
                string vSession = vUser.GetPlayer().SessionForMta;
                string vSdkUserId2 = vUser.GetPlayer().GetObjLogin().SdkUserId == null ? String.Empty : vUser.GetPlayer().GetObjLogin().SdkUserId;
                string channel_id = vUser.channel_id;
                string vChannelidx = vUser.channel_id;

                string ZXPI = vUser.GetPlayer().GetObjLogin().ZXPI;
                string USTP = vUser.GetPlayer().GetObjLogin().USTP.ToString();

                var record = new
                {
                    uuid,
                    eventCode,
                    eventCodeTogetDLLName,
                    vLogCreateTime,
                    vGameId,
                    vDeviceId, //用于MTA进行统计用户
                    vSdkUserId,
                    vClientId,
                    vChannelid,
                    vChannel, //平台方标识
                    vPlatformId,
                    vGameMod,
                    vWorldId,
                    vGameName,
                    vRoleGuid,
                    vRoleName,
                    vIdfa,
                    vImei,
                    vMac,
                    vDeviceSn,
                    vIp,
                    vSession,
                    vSdkUserId2,
                    channel_id,
                    vChannelidx,
                    ZXPI = string.IsNullOrEmpty(ZXPI) ? "" : ZXPI,
                    USTP,
                    armType=armType
                };

                LogSystem.GetMtaLogger(eventCode).Info(JsonConvert.SerializeObject(record));
            }
            catch (Exception e)
            {
                LogSystem.Default.Error(e);
            }
        }

        #endregion


        #region GameOnlineAmountEvent

        /// <summary>
        /// Server-wide online-count record with no user. Device and account keys are empty, and the
        /// world id comes from DBConfig rather than a user's NativeWorldId.
        /// </summary>
        public static void Mta_GameOnlineAmountEvent(int nCount, string channelId)
        {
            try
            {
                string uuid = Guid.NewGuid().ToString("N");
                string eventCode = "GameOnlineAmountEvent";
                string eventCodeTogetDLLName = "GameOnlineAmountEvent.java";
                string vLogCreateTime = GetCreateTime();
                string vGameId = GAME_ID;
                string vDeviceId = string.Empty; //用户设备标识硬件码等
                string vSdkUserId = string.Empty;
                string vClientId = CLIENT_ID;
                string vChannelid = channelId;
                // Passing null works because GetPlatformWithUser never reads its argument.
                string vPlatformId = GetPlatformWithUser(null); //渠道平台标识
                string vGameMod = string.Empty;
                string vWorldId = DBConfig.WorldId.ToString();
                string vGameName = string.Empty; //使用的游戏名
                string vOnlineAmount = nCount.ToString();
                string channel_id = channelId;
                // The vChannelid value is emitted under the key vChannelidx, the key name the role
                // and duration records use.
                var record = new
                {
                    uuid,
                    eventCode,
                    eventCodeTogetDLLName,
                    vLogCreateTime,
                    vGameId,
                    vDeviceId, //用于MTA进行统计用户
                    vSdkUserId,
                    vClientId,
                    vPlatformId,
                    vGameMod,
                    vWorldId,
                    vGameName,
                    vOnlineAmount,
                    channel_id,
                    vChannelidx = vChannelid,
                };

                LogSystem.GetMtaLogger(eventCode).Info(JsonConvert.SerializeObject(record));
            }
            catch (Exception e)
            {
                LogSystem.Default.Error(e);
            }
        }

        #endregion

        #region GameOnlineDurationEvent

        /// <summary>
        /// Splits one session into per-day duration records. Both arguments are read as
        /// milliseconds from DateTime's zero point, since one millisecond is 10,000 ticks. A
        /// session within one calendar day gives one event; otherwise midnight of the logout day
        /// splits it into two.
        /// </summary>
        public static void GameOnlineDurationEvent(Obj_User vUser,long nLogin,long nLogout)
        {
            DateTime dateTimeLogin = new DateTime(nLogin * 10000);
            DateTime dateTimeLogout = new DateTime(nLogout * 10000);

            // Same day requires both day-of-year and year to match, so equal day numbers in
            // different years count as different days. If nLogout is earlier than nLogin on the
            // same day, the minutes come out negative.
            if (dateTimeLogin.DayOfYear == dateTimeLogout.DayOfYear
                && dateTimeLogin.Year == dateTimeLogout.Year)
            {
                //同天上下线
                Mta_GameOnlineDurationEvent(vUser, (int)dateTimeLogout.Subtract(dateTimeLogin).TotalMinutes);
            }
            else
            {
                //非同天上下线需要补天
                DateTime dateTime = new DateTime(dateTimeLogout.Year, dateTimeLogout.Month, dateTimeLogout.Day);
                // The part after midnight of the logout day is logged first, then the part before
                // it. A login at 23:30 and a logout at 00:45 the next day give 45, then 30. If a
                // session crosses more than one midnight, the second event holds everything from
                // login to the last midnight, more than 1440 minutes. The int cast truncates, so
                // 59.9 becomes 59.
                Mta_GameOnlineDurationEvent(vUser, (int)dateTimeLogout.Subtract(dateTime).TotalMinutes);
                Mta_GameOnlineDurationEvent(vUser, (int)dateTime.Subtract(dateTimeLogin).TotalMinutes);
            }
        }

        /// <summary>
        /// Writes one duration record for nMinutes. dt is the user's login time, so both halves of
        /// a split session carry the same dt.
        /// </summary>
        public static void Mta_GameOnlineDurationEvent(Obj_User vUser,int nMinutes)
        {
            try
            {
                long nLoginTime = vUser.UserLoginTime;
                // A login time of zero or less is replaced by the current server time, which then
                // goes through the same ×10,000 tick conversion.
                if (nLoginTime <= 0)
                {
                    nLoginTime = ServerHelper.GetServerTime();
                }

                string uuid = Guid.NewGuid().ToString("N");
                // Uses the same 29-character pattern and colon removal as GetCreateTimeNoPlat,
                // applied to the login time. There is no platform test, so it is filled on Windows
                // too.
                string vDt = new DateTime(nLoginTime * 10000).ToString("yyyy-MM-ddTHH:mm:ss.fffzzz").Remove(new DateTime(nLoginTime * 10000).ToString("yyyy-MM-ddTHH:mm:ss.fffzzz").Length - 3, 1);
                // create_time uses the formatter that ignores the platform, while vLogCreateTime
                // is empty on Windows; both keys are sent.
                string time = GetCreateTimeNoPlat();
                string eventCode = "GameOnlineDurationEvent";
                string eventCodeTogetDLLName = "GameOnlineDurationEvent.java";
                string vLogCreateTime = GetCreateTime();
                string vGameId = GAME_ID;
                string vDeviceId = GetAppUniqueIdWithUser(vUser); //用户设备标识硬件码等
                string vSdkUserId = GetSdkUserIdWithUser(vUser);
                string vClientId = CLIENT_ID;
                string vChannelid = vUser.channel_id;
                string vChannel = string.Empty;
                string vPlatformId = GetPlatformWithUser(vUser); //渠道平台标识
                string vGameMod = string.Empty;
                string vWorldId = vUser.NativeWorldId.ToString();
                string vGameName = string.Empty; //使用的游戏名
                string vRoleGuid = vUser.GetGuid().m_lGuid.ToString();
                string vRoleName = vUser.GetName();
                string vDurationTime = nMinutes.ToString();
                string vSdkUserId2 = vUser.GetPlayer().GetObjLogin().SdkUserId == null ? String.Empty : vUser.GetPlayer().GetObjLogin().SdkUserId;
                string channel_id = vUser.channel_id;
                string vChannelidx = vUser.channel_id;

                var record = new
                {
                    uuid,
                    dt = vDt,
                    create_time = time,
                    eventCode,
                    eventCodeTogetDLLName,
                    vLogCreateTime,
                    vGameId,
                    vDeviceId, //用于MTA进行统计用户
                    vSdkUserId,
                    vClientId,
                    vChannelid,
                    vChannel,
                    vPlatformId,
                    vGameMod,
                    vWorldId,
                    vGameName,
                    vRoleGuid,
                    vRoleName,
                    vDurationTime,
                    vSdkUserId2,
                    channel_id,
                    vChannelidx,
					ipaddr = vUser.GetPlayer().GetRemoteAddress(),
                };

                // Besides the shared fields, this record adds ipaddr from GetRemoteAddress, dt and
                // create_time.
                LogSystem.GetMtaLogger(eventCode).Info(JsonConvert.SerializeObject(record));
            }
            catch (Exception e)
            {
                LogSystem.Default.Error(e);
            }
        }

        #endregion

		#region GamePlayerBattleEvent

        ///<summary>
        ///玩家战力
		///玩家战力变化时打印 6002	GamePlayerBattleEvent
		///(玩家战力)
		///</summary>
        public static void Mta_GamePlayerBattleEvent(Obj_User vUser)
        {
            try
            {
                string uuid = Guid.NewGuid().ToString("N");
                string eventCode = "GamePlayerBattleEvent";
                string eventCodeTogetDLLName = "GamePlayerBattleEvent.java";
                string vLogCreateTime = GetCreateTime();
                string vGameId = GAME_ID;
                string vDeviceId = GetAppUniqueIdWithUser(vUser); //用户设备标识硬件码等
                string vSdkUserId = GetSdkUserIdWithUser(vUser);
                string vChannelId = GAME_ID; //通道标识
                string vChannel = vUser.channel_id;
                string vPlat = GetPlatformWithUser(vUser);
                string vWorldId = vUser.NativeWorldId.ToString(); //区ID
                string vRoleGuid = vUser.GetGuid().m_lGuid.ToString();
                string vRoleName = vUser.GetName();
                string vLevel = vUser.Level.ToString();
                // All six score-breakdown fields are empty strings, so only the identity, level
                // and channel keys carry values.
                string vSkillScore = "";
                string vEquipScore = "";
                string vMountScore = "";
                string vPetScore = "";
                string vJewelScore = "";
                string vHefuScore = "";
                string channel_id = vUser.channel_id;
                string vChannelid = vUser.channel_id;
                var record = new
                {
                    uuid,
                    eventCode,
                    eventCodeTogetDLLName,
                    vLogCreateTime,
                    vGameId,
                    vDeviceId, //用于MTA进行统计用户
                    vSdkUserId,
                    vChannelId,
                    vChannel,
                    vPlat,
                    vWorldId,
                    vRoleGuid,
                    vRoleName,
                    vLevel,
                    vSkillScore,
                    vEquipScore,
                    vMountScore,
                    vPetScore,
                    vJewelScore,
                    vHefuScore,
                    channel_id,
                    vChannelid,
                };

                LogSystem.GetMtaLogger(eventCode).Info(JsonConvert.SerializeObject(record));
            }
            catch (Exception e)
            {
                LogSystem.Default.Error(e);
            }
        }

        #endregion

        #region GameDeviceActiveEvent

        ///<summary>
        ///设备激活
		///6004	GameDeviceActiveEvent
		///(设备激活)
        /// </summary>
        public static void Mta_GameDeviceActiveEvent(Obj_User vUser)
        {
            try
            {
                // Device-activation record: identity, device identifiers and IP, with the user's
                // channel_id under three keys.
                string uuid = Guid.NewGuid().ToString("N");
                string eventCode = "GameDeviceActiveEvent";
                string eventCodeTogetDLLName = "GameDeviceActiveEvent.java";
                string vLogCreateTime = GetCreateTime();
                string vGameId = GAME_ID;
                string vDeviceId = GetAppUniqueIdWithUser(vUser); //用户设备标识硬件码等
                string vSdkUserId = GetSdkUserIdWithUser(vUser);
                string vPlatformId = GetPlatformWithUser(vUser); //渠道平台标识
                string vIdfa = vUser.GetPlayer().Idfa;
                string vImei = vUser.GetPlayer().IMEI; //IMEI
                string vMac = vUser.GetPlayer().GetObjLogin().IsiOS ? vUser.GetPlayer().MacAddress : ""; //IOS MAC
                string vDeviceSn = vUser.GetPlayer().DeviceSN; //机器码
                string vIp = vUser.GetPlayer().GetRemoteAddress();
                string channel_id = vUser.channel_id;
                string vChannelid = vUser.channel_id;
                string vChannelidx = vUser.channel_id;
                var record = new
                {
                    uuid,
                    eventCode,
                    eventCodeTogetDLLName,
                    vLogCreateTime,
                    vGameId,
                    vDeviceId, //用于MTA进行统计用户
                    vSdkUserId,
                    vPlatformId,
                    vIdfa,
                    vImei,
                    vMac,
                    vDeviceSn,
                    vIp,
                    channel_id,
                    vChannelid,
                    vChannelidx
                };
                LogSystem.GetMtaLogger(eventCode).Info(JsonConvert.SerializeObject(record));
            }
            catch (Exception e)
            {
                LogSystem.Default.Error(e);
            }
        }
        #endregion

        #region GameShouHuangEvent

        ///<summary>
        ///设备激活
        ///6004	
        ///GameDeviceActiveEvent
        ///(设备激活)
        /// </summary>
        public static void Mta_GameShouHuangEvent(Obj_User vUser)
        {
            try
            {
                // Builds the same payload as Mta_GameDeviceActiveEvent and writes it with the same
                // event code and logger. Its records cannot be told apart from device-activation
                // records in the output.
                string uuid = Guid.NewGuid().ToString("N");
                string eventCode = "GameDeviceActiveEvent";
                string eventCodeTogetDLLName = "GameDeviceActiveEvent.java";
                string vLogCreateTime = GetCreateTime();
                string vGameId = GAME_ID;
                string vDeviceId = GetAppUniqueIdWithUser(vUser); //用户设备标识硬件码等
                string vSdkUserId = GetSdkUserIdWithUser(vUser);
                string vPlatformId = GetPlatformWithUser(vUser); //渠道平台标识
                string vIdfa = vUser.GetPlayer().Idfa;
                string vImei = vUser.GetPlayer().IMEI; //IMEI
                string vMac = vUser.GetPlayer().GetObjLogin().IsiOS ? vUser.GetPlayer().MacAddress : ""; //IOS MAC
                string vDeviceSn = vUser.GetPlayer().DeviceSN; //机器码
                string vIp = vUser.GetPlayer().GetRemoteAddress();
                string channel_id = vUser.channel_id;
                string vChannelid = vUser.channel_id;
                string vChannelidx = vUser.channel_id;
                var record = new
                {
                    uuid,
                    eventCode,
                    eventCodeTogetDLLName,
                    vLogCreateTime,
                    vGameId,
                    vDeviceId, //用于MTA进行统计用户
                    vSdkUserId,
                    vPlatformId,
                    vIdfa,
                    vImei,
                    vMac,
                    vDeviceSn,
                    vIp,
                    channel_id,
                    vChannelid,
                    vChannelidx
                };

                LogSystem.GetMtaLogger(eventCode).Info(JsonConvert.SerializeObject(record));
            }
            catch (Exception e)
            {
                LogSystem.Default.Error(e);
            }
        }
        #endregion

        #region GamePlayerVocationEvent

        ///<summary>
        ///玩家换职业
		///当玩家职业变更后  6042	GamePlayerVocationEvent
		///(玩家职业)
		///</summary>
        public static void Mta_GamePlayerVocationEvent(Obj_User vUser, int vcation_id, string vcation_name)
        {
            try
            {
                // Vocation-change record. The id is converted to text, and vcation_name goes out
                // as given, so a null name serializes as JSON null.
                string uuid = Guid.NewGuid().ToString("N");
                string eventCode = "GamePlayerVocationEvent";
                string eventCodeTogetDLLName = "GamePlayerVocationEvent.java";
                string vGameId = GAME_ID;
                string vPlat = GetPlatformWithUser(vUser);
                string vDeviceId = GetAppUniqueIdWithUser(vUser); //用户设备标识硬件码等
                string vSdkUserId = GetSdkUserIdWithUser(vUser);
                string vLogCreateTime = GetCreateTime();
                string vClientId = CLIENT_ID;
                string vGameBranch = string.Empty;
                string vGameMod = string.Empty;
                string vWorldId = vUser.NativeWorldId.ToString();
                string vGameName = string.Empty;
                string vRoleName = vUser.GetName();
                string vRoleGuid = vUser.GetGuid().m_lGuid.ToString();
                string channel_id = vUser.channel_id;
                string vChannelid = vUser.channel_id;
                var record = new
                {
                    uuid,
                    eventCode,
                    eventCodeTogetDLLName,
                    vGameId,
                    vPlat,
                    vDeviceId, //用于MTA进行统计用户
                    vSdkUserId,
                    vLogCreateTime,
                    vClientId,
                    vGameBranch,
                    vGameMod,
                    vWorldId,
                    vGameName,
                    vRoleName,
                    vRoleGuid,
                    vVocationId = vcation_id.ToString(),
                    vVocationName = vcation_name,
                    channel_id,
                    vChannelid,
                };

                // Any exception while the record is being built is logged to the default logger,
                // and no event line is written.
                LogSystem.GetMtaLogger(eventCode).Info(JsonConvert.SerializeObject(record));
            }
            catch (Exception e)
            {
                LogSystem.Default.Error(e);
            }
        }

        #endregion

        #endregion
    }
}
