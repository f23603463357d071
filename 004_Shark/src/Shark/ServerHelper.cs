/*
 * Static helpers for the game server: sorting object types into movement and combat groups, time
 * and timestamp conversions, protobuf encoding and decoding, tip-string joining, MD5 hex digests,
 * and building outgoing config and activity-time messages. DeserializeProbufferMsg, both
 * SerializeProbufferMsg overloads and CloneData all use one per-thread MemoryStream. Each
 * truncates it before use, so calls on the same thread do not see leftover bytes. They time their
 * work with GetServerTime and log a performance warning past 10 units. GetServerConfigMsg copies
 * dozens of ServerConfig and DBConfig values into a GC_ServerConfig, mostly as DateTime.Ticks.
 * RefreshTrigerActivityTime builds and sends one lucky-roll shop time message to a player.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using ProtoBuf;
using CoreLib;

namespace Shark
{
    /// <summary>
    /// All members are static. The only state is the thread-static serialization stream declared
    /// further down, which the encode, decode and clone helpers share.
    /// </summary>
    class ServerHelper
    {

        /// <summary>
        /// 动态180协议：会移动，会战斗的对象
        /// </summary>
        public static bool IsDynamicObj(ObjType eType)
        {
            // User, Monster, Robot and Pet return true and every other ObjType returns false. This
            // is the same set IsCharacterObj accepts and the exact complement of IsStaticObj.
            switch (eType)
            {
                case ObjType.Type_User:
                case ObjType.Type_Monster:
                case ObjType.Type_Robot:
                case ObjType.Type_Pet:  //13.4 宠物可以攻击 所以算动态
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// 静态对象：不会移动，不会战斗的对象//掉落
        /// 特别注意：和玩家的位置同步的对象请使用动态协议，而此项协议只是镜头观察者可见，不与玩家同步位置
        /// </summary>
        public static bool IsStaticObj(ObjType eType)
        {
            // Mirrors IsDynamicObj with the results inverted, so for any ObjType exactly one of
            // the two returns true. Any ObjType not named here, including values added to the enum
            // later, counts as static.
            switch (eType)
            {
                case ObjType.Type_User:
                case ObjType.Type_Monster:
                case ObjType.Type_Robot:
                case ObjType.Type_Pet:
                    return false;
                default:
                    return true;
            }
        }

        /// <summary>
        /// Accepts the same four types as IsDynamicObj: User, Monster, Robot and Pet.
        /// </summary>
        public static bool IsCharacterObj(ObjType eType)
        {
            switch (eType)
            {
                case ObjType.Type_User:
                case ObjType.Type_Monster:
                case ObjType.Type_Robot:
                case ObjType.Type_Pet:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Only User and Robot count as human. Monster and Pet take an explicit false branch, and
        /// every other type reaches the default false.
        /// </summary>
        public static bool IsHumanObj(ObjType eType)
        {
            switch (eType)
            {
                case ObjType.Type_User:
                case ObjType.Type_Robot:
                    return true;
                case ObjType.Type_Monster:
                case ObjType.Type_Pet:
                    return false;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Only Type_Monster returns true. The other character types and every non-character type
        /// return false.
        /// </summary>
        public static bool IsMonsterObj(ObjType eType)
        {
            switch (eType)
            {
                case ObjType.Type_Monster:
                    return true;
                case ObjType.Type_User:
                case ObjType.Type_Robot:
                case ObjType.Type_Pet:
                    return false;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Every duration check in this class subtracts two readings of this clock and compares the
        /// difference against 10. Those thresholds are therefore in whatever unit TimeManager's
        /// local milliseconds use.
        /// </summary>
        public static long GetServerTime()
        {
            return TimeManager.Instance.GetLocalMilliseconds();
        }

        /// <summary>
        /// Returns fractional seconds as a double, not whole seconds, because it reads
        /// TimeSpan.TotalSeconds.
        /// </summary>
        public static double CurTimestamp()
        {
            // DateTime.Now is shifted back 8 hours before the 1970-01-01 epoch is subtracted. A
            // local clock 8 hours ahead of UTC would therefore give the usual Unix seconds, per
            // the existing note about the database offset.
            TimeSpan st = DateTime.Now.AddHours(-8) - new DateTime(1970, 1, 1, 0, 0, 0);//北京-》SQL + 8  服务器是0 受数据库影响 数据库跟服务器有8小时间隔
            return st.TotalSeconds;
        }

        /// <summary>
        /// Time is a DateTime tick count in 100-nanosecond units, not seconds. For example, the
        /// epoch's ticks plus 288,000,000,000 (28,800 seconds) gives 28800 - 28800 = 0.
        /// </summary>
        public static long GetTimestamp(long Time)
        {
            DateTime zerodate = new DateTime(1970, 1, 1, 0, 0, 0, 0);
            // Dividing by 10,000,000 turns ticks into seconds with integer truncation, so
            // sub-second parts are dropped. The final 28800 seconds is the same 8-hour shift
            // CurTimestamp applies.
            return (Time - zerodate.Ticks) / 10000000 - 28800;
        }

        /// <summary>
        /// ThreadStatic gives each thread its own stream. A field initializer would run only once,
        /// on the thread that first touches the class, so the field is filled lazily by DataStream
        /// instead.
        /// </summary>
        [ThreadStatic]
        private static MemoryStream _sStream;
        /// <summary>
        /// Creates the stream on the calling thread's first access, with an initial capacity of
        /// 0x1000 bytes. The stream grows on its own if a message is larger.
        /// </summary>
        private static MemoryStream DataStream { get { if (_sStream == null) _sStream = new MemoryStream(0x1000); return _sStream; } }

        /// <summary>
        /// Copies msg into the shared stream and rewinds it, then asks Serialize.MySerializer to
        /// read an instance of T. Null is returned in three cases: msg is null, any exception is
        /// thrown, or the result is not a T. Failures are swallowed without logging, so callers
        /// must null-check the result.
        /// </summary>
        public static T DeserializeProbufferMsg<T>(byte[] msg) where T : class
        {
            if (msg == null)
                return null;

            try
            {
                long start = GetServerTime();

                // SetLength(0) truncates the stream before the copy. Without it, a longer previous
                // message would leave trailing bytes for the deserializer to read.
                DataStream.SetLength(0);
                DataStream.Write(msg, 0, msg.Length);
                // The Write call leaves the position at the end of the data. Resetting it to 0
                // makes the deserializer read from the start.
                DataStream.Position = 0;
                // The serializer's type-based overload is used, and the result is cast with "as".
                // A value of the wrong type therefore becomes null instead of throwing.
                T value = Serialize.MySerializer.Deserialize(DataStream, null, typeof(T)) as T;

                // Elapsed time covers only the copy and the decode. Anything above 10 is logged as
                // a performance warning with the target type, and the value is still returned.
                long duration = GetServerTime() - start;
                if (duration > 10)
                {
                    global::LogSystem.Performance.Warn("DeserializeProbufferMsg cost {0} ms. type is: {1}", duration, typeof(T));
                }

                return value;
            }
            catch (Exception)
            {
                // Unlike the serialize overloads, decode errors are neither logged nor rethrown;
                // the only sign of failure is the null result.
                return null;
            }
        }

        /// <summary>
        /// Encodes value into the shared stream and returns a fresh array copy of its bytes. A null
        /// value gives null, while a serializer exception is logged and gives a zero-length array,
        /// so callers can tell these two cases apart.
        /// </summary>
        public static byte[] SerializeProbufferMsg(object value)
        {
            if (value == null)
                return null;

            try
            {
                long start = GetServerTime();

                // The stream is truncated first so ToArray returns only this message's bytes.
                // Because ToArray copies the contents regardless of position, no rewind is needed
                // here.
                DataStream.SetLength(0);
                Serialize.MySerializer.Serialize(DataStream, value);
                byte[] buffer = DataStream.ToArray();

                long duration = GetServerTime() - start;
                if (duration > 10)
                {
                    global::LogSystem.Performance.Warn("SerializeProbufferMsg cost {0} ms. type is: {1}", duration, value.GetType());
                }

                return buffer;
            }
            catch (Exception ex)
            {
                global::LogSystem.Default.Error(ex);
                // A serialization failure gives an empty array instead of null.
                return new byte[0];
            }
        }

        /// <summary>
        /// Writes the encoded bytes into the caller's buffer from index 0 and returns the byte
        /// count. It returns 0 in four cases: value is null, the encoding is longer than dest, an
        /// exception is thrown, or the encoding is empty. A null dest throws inside the try when
        /// Length is read, so it is logged and also gives 0.
        /// </summary>
        public static int SerializeProbufferMsg(byte[] dest, object value)
        {
            if (value == null)
            {
                return 0;
            }

            try
            {
                long start = GetServerTime();

                // Truncation and the later rewind are both needed, because this overload copies
                // out with Read, which starts from the current position.
                DataStream.SetLength(0);
                Serialize.MySerializer.Serialize(DataStream, value);
                DataStream.Position = 0;

                // This size check runs before any bytes are copied. An oversized message is logged
                // with both lengths and the type, and dest is left unchanged.
                if(DataStream.Length > dest.Length)
                {
                    global::LogSystem.Default.Error("SerializeProbufferMsg DataStream.Length({0}) > dest.Length({1}), type: {2}", DataStream.Length, dest.Length, value.GetType());
                    return 0;
                }
                // Length fits in int here because it was just checked against dest.Length. For a
                // MemoryStream, Read returns every byte in one call, so count equals the encoded
                // size.
                int count = DataStream.Read(dest, 0, (int)DataStream.Length);

                long duration = GetServerTime() - start;
                if (duration > 10)
                {
                    global::LogSystem.Performance.Warn("SerializeProbufferMsg cost {0} ms. type is: {1}, size: {2}", duration, value.GetType(), count);
                }

                return count;
            }
            catch (Exception ex)
            {
                global::LogSystem.Default.Error(ex);
                // Exceptions are logged and turned into 0, which is the same return value as the
                // null-value and too-small-buffer cases.
                return 0;
            }
        }
        /// <summary>
        /// 公告通过*连接参数
        /// </summary>
        /// <param name="strTips"></param>
        /// <param name="strArg"></param>
        /// <returns></returns>
        public static string GetServerTipsStr(string strTips, string strArg)
        {
            // Joins the tip and its argument with a '*' separator. string.Format writes null
            // arguments as empty text, so "A" with a null argument gives "A*".
            return string.Format("{0}*{1}", strTips, strArg);
        }
        /// <summary>
        /// 公告通过*连接参数
        /// </summary>
        /// <param name="strTips"></param>
        /// <param name="strArg1"></param>
        /// <param name="strArg2"></param>
        /// <returns></returns>
        public static string GetServerTipsStr(string strTips, string strArg1, string strArg2)
        {
            // Same '*' joining with two arguments; for example "T", "x", "y" gives "T*x*y".
            return string.Format("{0}*{1}*{2}", strTips, strArg1, strArg2);
        }

        /// <summary>
        /// 公告通过*连接参数
        /// </summary>
        /// <param name="strTips"></param>
        /// <param name="strArg1"></param>
        /// <param name="strArg2"></param>
        /// <param name="strArg3"></param>
        /// <returns></returns>
        public static string GetServerTipsStr(string strTips, string strArg1, string strArg2, string strArg3)
        {
            // Three arguments produce four '*'-separated fields.
            return string.Format("{0}*{1}*{2}*{3}", strTips, strArg1, strArg2, strArg3);
        }

        /// <summary>
        /// 公告通过*连接参数
        /// </summary>
        /// <param name="strTips"></param>
        /// <param name="strArg1"></param>
        /// <param name="strArg2"></param>
        /// <param name="strArg3"></param>
        /// <param name="strArg4"></param>
        /// <returns></returns>
        public static string GetServerTipsStr(string strTips, string strArg1, string strArg2, string strArg3, string strArg4)
        {
            // Four arguments produce five '*'-separated fields.
            return string.Format("{0}*{1}*{2}*{3}*{4}", strTips, strArg1, strArg2, strArg3, strArg4);
        }

        /// <summary>
        /// 公告通过*连接参数
        /// </summary>
        /// <param name="strTips"></param>
        /// <param name="strArg1"></param>
        /// <param name="strArg2"></param>
        /// <param name="strArg3"></param>
        /// <param name="strArg4"></param>
        /// <param name="strArg5"></param>
        /// <param name="strArg6"></param>
        /// <returns></returns>
        public static string GetServerTipsStr(string strTips, string strArg1, string strArg2, string strArg3, string strArg4, string strArg5, string strArg6)
        {
            // Six arguments produce seven '*'-separated fields, with the tip always first.
            return string.Format("{0}*{1}*{2}*{3}*{4}*{5}*{6}", strTips, strArg1, strArg2, strArg3, strArg4, strArg5, strArg6);
        }

        /// <summary>
        /// 服务器md5
        /// </summary>
        public static string GetMd5Hash(string source)
        {
            // Null and empty input are returned unchanged, not hashed, so the result is null or
            // empty in those cases.
            if (string.IsNullOrEmpty(source))
            {
                return source;
            }

            // The MD5 instance is disposed by the using block. The hash is taken over the UTF-8
            // bytes of source.
            using (MD5 md5 = MD5.Create())
            {
                // 转换字符串为byte数组
                UTF8Encoding utf8 = new UTF8Encoding();
                byte[] datasource = utf8.GetBytes(source);

                // 计算MD5摘要
                byte[] md5Result = md5.ComputeHash(datasource);

                // 转换16进制的字符串
                string strResult = BitConverter.ToString(md5Result);

                // 替换字符串中的-字符，用string.Empty替代
                return strResult.Replace("-", string.Empty);
            }
        }

        /// <summary>
        /// Deep-copies data by encoding it into the shared stream and decoding the bytes back as
        /// type t. Unlike the other stream users there is no null check and no try/catch, so any
        /// serializer exception reaches the caller. Only members the serializer handles are copied.
        /// </summary>
        public static object CloneData(Type t, object data)
        {
            long start = ServerHelper.GetServerTime();
            // The stream is truncated before encoding and rewound before decoding so the read sees
            // exactly the bytes just written.
            DataStream.SetLength(0);
            Serialize.MySerializer.Serialize(DataStream, data);
            DataStream.Position = 0;
            // The clone is decoded as t, which need not match data's runtime type exactly; the
            // result is returned as object for the caller to cast.
            object cloneData = Serialize.MySerializer.Deserialize(DataStream, null, t);

            long duration = ServerHelper.GetServerTime() - start;
            if (duration > 10)
            {
                global::LogSystem.Performance.Warn("CloneData cost {0} ms. type is: {1}", duration, t);
            }
            return cloneData;
        }

        /// <summary>
        /// long.Parse throws on text that is not an integer. Out-of-range date fields then throw
        /// from the DateTime constructor in GetDateTimeByLong.
        /// </summary>
        public static DateTime GetDateTimeByString(string strTime)
        {
            // The parsed number is expected to hold twelve digits in the yyyyMMddhhmm layout
            // described in GetDateTimeByLong.
            long nTime = long.Parse(strTime);
            return GetDateTimeByLong(nTime);
        }

        public static DateTime GetDateTimeByLong(long nTime)
        {
            //格式为yyyyMMddhhmm
            int nYear = (int)(nTime / 100000000);
            // Dividing by 100000000 keeps every digit above the last eight as the year. Each
            // following line shifts by a smaller power of 100 and keeps two digits with "% 100":
            // month, day, hour, then minute.
            int nMonth = (int)((nTime / 1000000) % 100);
            int nDay = (int)((nTime / 10000) % 100);
            int nHour = (int)((nTime / 100) % 100);
            int nMinute = (int)(nTime % 100);

            // Seconds are always 0. A month, day, hour or minute that is out of range makes the
            // DateTime constructor throw.
            return new DateTime(nYear, nMonth, nDay, nHour, nMinute, 0);
        }

        /// <summary>
        /// Picks the guaranteed-reward table row for the current day and a weighted random index
        /// within it. The index comes back through nGiftIndex, and the row, or null if none exists,
        /// is the return value.
        /// </summary>
        public static Tab_YunGou GetBaoDiYunGouGift(out int nGiftIndex)
        {
            nGiftIndex = 0;
            // Both dates are reduced to midnight so the difference is counted in whole calendar
            // days, not in elapsed hours.
            DateTime StartDateOnly = new DateTime(ServerConfig.Instance.YunGouStartTime.Year, ServerConfig.Instance.YunGouStartTime.Month, ServerConfig.Instance.YunGouStartTime.Day);
            DateTime Now = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            TimeSpan StartDt = new TimeSpan(StartDateOnly.Ticks);
            TimeSpan nowDt = new TimeSpan(Now.Ticks);
            // Duration() makes the gap non-negative. A start date three days after today gives the
            // same Days value (3) as one three days before.
            TimeSpan resultDt = nowDt.Subtract(StartDt).Duration();
            // Row ids start at 1 for the first day, or at 101 when the merge flag is set. For
            // example, three days after the start the id is 4, or 104 with the flag. These offsets
            // line up with TunGouType being 100 or 0 in GetServerConfigMsg.
            int nGiftId = GlobalDataService.m_IsYunGouMergetRef ? resultDt.Days + 101 : resultDt.Days + 1;

            // No row for the id, for example once the day count passes the table, leaves
            // nGiftIndex at 0 and returns null.
            Tab_YunGou YungGou = DataInstance<Tab_YunGou>.Instance.GetDataById(nGiftId);
            if (YungGou != null)
            {
                // RangeMillion supplies the random roll that the reward weights are subtracted
                // from.
                int nRate = RandomHelper.Instance.RangeMillion();
                for (int i = 0; i < YungGou.RewardRate_List.Count; i++)
                {
                    // Weights are subtracted in order and the first index where the remainder
                    // drops to zero or below wins. With weights [300000, 700000] and a roll of
                    // 450000, the remainder goes 150000 and then -550000, so index 1 is chosen. If
                    // the weights never use up the roll, the index stays 0.
                    nRate -= YungGou.RewardRate_List[i];
                    if (nRate <= 0)
                    {
                        nGiftIndex = i;
                        break;
                    }
                }
            }
            return YungGou;
        }

        /// <summary>
        /// Builds a new GC_ServerConfig on every call from the current ServerConfig and DBConfig
        /// values and only returns it, without sending. Most activity windows are sent as
        /// DateTime.Ticks. A few are sent as whole days, as yyyymmdd integers, or through
        /// WorldCupTool's own conversion.
        /// </summary>
        public static GC_ServerConfig GetServerConfigMsg()
        {
            GC_ServerConfig gcServerCfgMsg = new GC_ServerConfig();
            // Packs the server open date into one integer; year 2000, month 3, day 9 becomes
            // 20000309.
            gcServerCfgMsg.DataServerOpen = DBConfig.ServerOpenTime.Year * 10000 + DBConfig.ServerOpenTime.Month * 100 + DBConfig.ServerOpenTime.Day;
            gcServerCfgMsg.GuildBattleReadyTime = ServerConfig.Instance.GuildBattleReadyBeginTime;
            gcServerCfgMsg.GuildBattleOneStartTime = ServerConfig.Instance.GuildBattleOneRoundTime;
            gcServerCfgMsg.GuildBattleEndTwoStartTime = ServerConfig.Instance.GuildBattleTwoRoundEndTime;

            // Sends the start as a day offset from server open. Convert.ToInt32 rounds TotalDays
            // to the nearest integer, with .5 going to the even neighbour, so part days are not
            // truncated.
            gcServerCfgMsg.PetExpCriticalStartTime = Convert.ToInt32((ServerConfig.Instance.PetExpCriticalRateStartTime - DBConfig.ServerOpenTime).TotalDays);
            // The duration is the end minus the start in days, rounded the same way.
            gcServerCfgMsg.PetExpCriticalDuration = Convert.ToInt32((ServerConfig.Instance.PetExpCriticalRateEndTime - ServerConfig.Instance.PetExpCriticalRateStartTime).TotalDays);
            gcServerCfgMsg.YunGouStartDay = ServerConfig.Instance.YunGouStartDay;
            gcServerCfgMsg.m_YunGouDayDuration = ServerConfig.Instance.YunGouDayDuration;
            // The boolean is sent as 1 or 0.
            gcServerCfgMsg.IsCanShowCDK = ServerConfig.Instance.IsCanShowCDK ? 1 : 0;

            gcServerCfgMsg.RechargeActivityBaseId = ServerConfig.Instance.GetRechargeActivityBaseId();
            gcServerCfgMsg.FireWorkActivityBaseId = ServerConfig.Instance.GetFireWorkActivityBaseId();
            gcServerCfgMsg.AllPeopleActivityBaseId = ServerConfig.Instance.GetAllPeopleActivityBaseId();
            gcServerCfgMsg.RankActivityBaseId = ServerConfig.Instance.GetRankActivityBaseId();
            gcServerCfgMsg.JiuTianActivityBaseId = ServerConfig.Instance.GetJiuTianActivityBaseId();
            gcServerCfgMsg.OneRechargeActivityBaseId = ServerConfig.Instance.GetOneRechargeActivityBaseId();
            gcServerCfgMsg.OneConsumeActivityBaseId = ServerConfig.Instance.GetOneConsumeActivityBaseId();
            gcServerCfgMsg.TotalRechargeActivityBaseId = ServerConfig.Instance.GetTotalRechargeActivityBaseId();
            gcServerCfgMsg.TotalConsumeActivityBaseId = ServerConfig.Instance.GetTotalConsumeActivityBaseId();
            gcServerCfgMsg.TianXingActivityBaseId = ServerConfig.Instance.GetTianXingActivityBaseId();
            gcServerCfgMsg.XianShiActivityBaseId = ServerConfig.Instance.GetXianShiActivityBaseId();
            gcServerCfgMsg.SignInActivityBaseId = ServerConfig.Instance.GetSignInActivityBaseId();
            gcServerCfgMsg.FesMonsterActivityBaseId = ServerConfig.Instance.GetFesMonsterActivityBaseId();
            gcServerCfgMsg.FesDropActivityBaseId = ServerConfig.Instance.GetFesDropActivityBaseId();
            gcServerCfgMsg.FesShopActivityBaseId = ServerConfig.Instance.GetFesShopActivityBaseId();

            // From here on, most start and end pairs are raw DateTime.Ticks. The receiver has to
            // read them as 100-nanosecond counts, not as seconds or milliseconds.
            gcServerCfgMsg.ActivityRechargeStart = ServerConfig.Instance.ActivityReChargeStartTime.Ticks;
            gcServerCfgMsg.ActivityRechargeEnd = ServerConfig.Instance.ActivityReChargeEndTime.Ticks;
            gcServerCfgMsg.ActivityFireWorkStart = ServerConfig.Instance.ActivityFireworkStartTime.Ticks;
            gcServerCfgMsg.ActivityFireWorkEnd = ServerConfig.Instance.ActivityFireworkEndTime.Ticks;
            gcServerCfgMsg.ActivityAllPeopleStart = ServerConfig.Instance.ActivityAllPeopleStartTime.Ticks;
            gcServerCfgMsg.ActivityAllPeopleEnd = ServerConfig.Instance.ActivityAllPeopleEndTime.Ticks;
            gcServerCfgMsg.ActivityRankStart = ServerConfig.Instance.ActivityRankStartTime.Ticks;
            gcServerCfgMsg.ActivityRankEnd = ServerConfig.Instance.ActivityRankEndTime.Ticks;
            gcServerCfgMsg.ActivityRechargeAwardIndex = ServerConfig.Instance.GetIndex1();
            gcServerCfgMsg.ActivityFireWorkAwardIndex = ServerConfig.Instance.GetIndex2();
            gcServerCfgMsg.ActivityAllPeopleAwardIndex = ServerConfig.Instance.GetIndex3();
            gcServerCfgMsg.AActivityRankAwardIndex = ServerConfig.Instance.GetIndex4();
            gcServerCfgMsg.ActivityRechargeWorldLvl = ServerConfig.Instance.GetWorld1();
            gcServerCfgMsg.ActivityFireWorkWorldLvl = ServerConfig.Instance.GetWorld2();
            gcServerCfgMsg.ActivityAllPeopleWorldLvl = ServerConfig.Instance.GetWorld3();
            gcServerCfgMsg.AActivityRankWorldLvl = ServerConfig.Instance.GetWorld4();
            gcServerCfgMsg.OneRechargeStartTime = ServerConfig.Instance.GetOneRechargeOpenTime().Ticks;
            gcServerCfgMsg.OneRechargeEndTime = ServerConfig.Instance.GetOneRechargeEndTime().Ticks;
            gcServerCfgMsg.OneRechargeActivityId = ServerConfig.Instance.GetOneRechargeActivityId();
            gcServerCfgMsg.OneConsumeStartTime = ServerConfig.Instance.GetOneConsumeOpenTime().Ticks;
            gcServerCfgMsg.OneConsumeEndTime = ServerConfig.Instance.GetOneConsumeEndTime().Ticks;
            gcServerCfgMsg.OneConsumeActivityId = ServerConfig.Instance.GetOneConsumeActivityId();
            gcServerCfgMsg.TotalRechargeStartTime = ServerConfig.Instance.GetTotalRechargeOpenTime().Ticks;
            gcServerCfgMsg.TotalRechargeEndTime = ServerConfig.Instance.GetTotalRechargeEndTime().Ticks;
            gcServerCfgMsg.TotalRechargeActivityId = ServerConfig.Instance.GetTotalRechargeActivityId();
            gcServerCfgMsg.TotalConsumeStartTime = ServerConfig.Instance.GetTotalConsumeOpenTime().Ticks;
            gcServerCfgMsg.TotalConsumeEndTime = ServerConfig.Instance.GetTotalConsumeEndTime().Ticks;
            gcServerCfgMsg.TotalConsumeActivityId = ServerConfig.Instance.GetTotalConsumeActivityId();
            gcServerCfgMsg.TreasurePlaceStartTime = ServerConfig.Instance.TreasurePlaceStartTime.Ticks;
            gcServerCfgMsg.TreasurePlaceEndTime = ServerConfig.Instance.TreasurePlaceEndTime.Ticks;
            gcServerCfgMsg.TreasurePlaceNumOfIndex = ServerConfig.Instance.TreasurePlaceNumOfIndex;
            gcServerCfgMsg.TreasurePlaceWorldLvl = ServerConfig.Instance.TreasurePlaceWorldLvl;
            gcServerCfgMsg.TianXingBaoGeStartTime = ServerConfig.Instance.GetTianXingBaoGeOpenTime().Ticks;
            gcServerCfgMsg.TianXingBaoGeEndTime = ServerConfig.Instance.GetTianXingBaoGeEndTime().Ticks;
            gcServerCfgMsg.XianShiQiangGouStartTime = ServerConfig.Instance.GetXianShiQiangGouOpenTime().Ticks;
            gcServerCfgMsg.XianShiQiangGouEndTime = ServerConfig.Instance.GetXianShiQiangGouEndTime().Ticks;
            gcServerCfgMsg.QiYuanBaoGeStartTime = ServerConfig.Instance.GetQiYuanBaoGeOpenTime().Ticks;
            gcServerCfgMsg.QiYuanBaoGeEndTime = ServerConfig.Instance.GetQiYuanBaoGeEndTime().Ticks;
            gcServerCfgMsg.QiYuanActivityBaseId = ServerConfig.Instance.GetQiYuanActivityBaseId();
            gcServerCfgMsg.FestivalSignInStart = ServerConfig.Instance.DragonBoatFestivalSignInStartTime.Ticks;
            gcServerCfgMsg.FestivalSignInEnd = ServerConfig.Instance.DragonBoatFestivalSignInEndTime.Ticks;
            gcServerCfgMsg.FestivalDropStart = ServerConfig.Instance.DragonBoatFestivalDropStart.Ticks;
            gcServerCfgMsg.FestivalDropEnd = ServerConfig.Instance.DragonBoatFestivalDropEnd.Ticks;
            gcServerCfgMsg.FestivalMonsterStart = ServerConfig.Instance.DragonBoatFestivalMonsterStart.Ticks;
            gcServerCfgMsg.FestivalMonsterEnd = ServerConfig.Instance.DragonBoatFestivalMonsterEnd.Ticks;
            gcServerCfgMsg.FestivalShopStart = ServerConfig.Instance.DragonBoatFestivalExchangeStart.Ticks;
            gcServerCfgMsg.FestivalShopEnd = ServerConfig.Instance.DragonBoatFestivalExchangeEnd.Ticks;
            gcServerCfgMsg.ActivityIdSignIn = ServerConfig.Instance.GetActivityIdSignIn();
            gcServerCfgMsg.ActivityIdBoss = ServerConfig.Instance.GetActivityIdMonster();
            gcServerCfgMsg.ActivityIdDrop = ServerConfig.Instance.GetActivityIdDrop();
            gcServerCfgMsg.ActivityIdExchange = ServerConfig.Instance.GetActivityIdExchange();
            gcServerCfgMsg.ActivityId1 = ServerConfig.Instance.GetTimeActivityIdRecharge();
            // World cup times are converted by WorldCupTool.WorldCupDateTimeToLong, not by reading
            // Ticks, so their encoding is whatever that helper produces.
            gcServerCfgMsg.WorldCupBeginTime = WorldCupTool.WorldCupDateTimeToLong(ServerConfig.Instance.WorldCupBeginTime);
            gcServerCfgMsg.WorldCupEndTime = WorldCupTool.WorldCupDateTimeToLong(ServerConfig.Instance.WorldCupEndTime);
            gcServerCfgMsg.WorldCupPointShopEndTime = WorldCupTool.WorldCupDateTimeToLong(ServerConfig.Instance.WorldCupPointShopEndTime);
            gcServerCfgMsg.WorldCupNotActiveTime = WorldCupTool.WorldCupDateTimeToLong(ServerConfig.Instance.WorldCupNotActiveTime);
            gcServerCfgMsg.WorldCupRankRewardTime = ServerConfig.Instance.WorldCupRankRewardTime;
            gcServerCfgMsg.PlayMethodBroadcastLimit = ServerConfig.Instance.PlayMethodBroadcastLimit;
            gcServerCfgMsg.WorldServerHost = ServerConfig.WorldServerHost;
            gcServerCfgMsg.InternalServerIp = ServerConfig.InternalServerIp;
            gcServerCfgMsg.DailyRechargeStart = ServerConfig.Instance.DailyRechargeStart.Ticks;
            gcServerCfgMsg.DailyRechargeEnd = ServerConfig.Instance.DailyRechargeEnd.Ticks;
            gcServerCfgMsg.DailyRechargeWorldLvl = ServerConfig.Instance.GetDailyRechargeWorldLvl();
            gcServerCfgMsg.MergeReChargeStartTime = ServerConfig.Instance.MergeReChargeStartTime.Ticks;
            gcServerCfgMsg.MergeReChargeEndTime = ServerConfig.Instance.MergeReChargeEndTime.Ticks;
            gcServerCfgMsg.MergeSignInStartTime = ServerConfig.Instance.MergeSignInStartTime.Ticks;
            gcServerCfgMsg.MergeSignInEndTime = ServerConfig.Instance.MergeSignInEndTime.Ticks;
            gcServerCfgMsg.MergeExpAddStartTime = ServerConfig.Instance.MergeADDLExpRateStartTime.Ticks;
            gcServerCfgMsg.MergeExpAddEndTime = ServerConfig.Instance.MergeADDLExpRateEndTime.Ticks;
            gcServerCfgMsg.MergeRechageIndex = ServerConfig.Instance.MergeRechageIndex;
            gcServerCfgMsg.MergeReChargeWorldLvl = ServerConfig.Instance.MergeWorldLvl;
            gcServerCfgMsg.MergeRechargeActivityId = ServerConfig.Instance.MergeRechargeActivityId;
            gcServerCfgMsg.MergeActivityIdSignIn = ServerConfig.Instance.MergeActivityIdSignIn;
            gcServerCfgMsg.MergeWorldLvlSignIn = ServerConfig.Instance.MergeWorldLvl;
            gcServerCfgMsg.MergeXianShiQiangGouStartTime = ServerConfig.Instance.MergeXianShiQiangGouStartTime.Ticks;
            gcServerCfgMsg.MergeXianShiQiangGouEndTime = ServerConfig.Instance.MergeXianShiQiangGouEndTime.Ticks;
            gcServerCfgMsg.MergeXianShiQiangGouActBaseId = ServerConfig.Instance.MergeXianShiQiangGouActBaseId;
            gcServerCfgMsg.MergeTouZiStartTime = ServerConfig.Instance.MergeTouZiStartTime.Ticks;
            gcServerCfgMsg.MergeTouZiEndTime = ServerConfig.Instance.MergeTouZiEndTime.Ticks;
            gcServerCfgMsg.MergeTouZiActBaseId = ServerConfig.Instance.MergeTouZiActBaseId;
            gcServerCfgMsg.MergeTotalRechargeStartTime = ServerConfig.Instance.MergeTotalRechargeStartTime.Ticks;
            gcServerCfgMsg.MergeTotalRechargeEndTime = ServerConfig.Instance.MergeTotalRechargeEndTime.Ticks;
            gcServerCfgMsg.MergeTotalRechargeActBaseId = ServerConfig.Instance.MergeTotalRechargeActBaseId;
            gcServerCfgMsg.FesRandomShopStartTime = ServerConfig.Instance.FesRandomShopStartTime.Ticks;
            gcServerCfgMsg.FesRandomShopEndTime = ServerConfig.Instance.FesRandomShopEndTime.Ticks;
            gcServerCfgMsg.FesCarnivalStartTime = ServerConfig.Instance.FesCarnivalStartTime.Ticks;
            gcServerCfgMsg.FesCarnivalEndTime = ServerConfig.Instance.FesCarnivalEndTime.Ticks;
            gcServerCfgMsg.ExpAddStartTime = ServerConfig.Instance.ADDLExpStartTime.Ticks;
            gcServerCfgMsg.ExpAddEndTime = ServerConfig.Instance.ADDLExpEndTime.Ticks;
            gcServerCfgMsg.ADDLExpClinetParam = ServerConfig.Instance.GetADDLExpClinetParam();
            gcServerCfgMsg.FesCarnivalActivityBaseId = (long)ServerConfig.Instance.GetFesCarnivalActivityBaseId();
            gcServerCfgMsg.LevelSealDoubleRate = ServerConfig.Instance.LevelSealDoubleExp;
            gcServerCfgMsg.LevelSealOneHalfRate = ServerConfig.Instance.LevelSealOneHalfExp;
            gcServerCfgMsg.FesRandomShopActivityBaseId = (long)ServerConfig.Instance.GetFesRandomShopActivityBaseId();
            gcServerCfgMsg.MergeExpAddActivityId = ServerConfig.Instance.MergeExpAddActivityId;
            gcServerCfgMsg.ExpAddActivityId = ServerConfig.Instance.GetExpAddActivityId();
            gcServerCfgMsg.DailyRechargeActId = ServerConfig.Instance.DailyRechargeActId;
            gcServerCfgMsg.DailyRechargeActType = ServerConfig.Instance.DailyRechargeActType;

            gcServerCfgMsg.FestivalSignInStart2 = ServerConfig.Instance.DragonBoatFestivalSignInStartTime2.Ticks;
            gcServerCfgMsg.FestivalSignInEnd2 = ServerConfig.Instance.DragonBoatFestivalSignInEndTime2.Ticks;
            gcServerCfgMsg.SignInActivityBaseId2 = (long)ServerConfig.Instance.GetSignInActivityBaseId2();
            gcServerCfgMsg.FestivalShopStart2 = ServerConfig.Instance.DragonBoatFestivalExchangeStart2.Ticks;
            gcServerCfgMsg.FestivalShopEnd2 = ServerConfig.Instance.DragonBoatFestivalExchangeEnd2.Ticks;

            gcServerCfgMsg.FesShopActivityBaseId2 = (long)ServerConfig.Instance.GetFesShopActivityBaseId2();

            gcServerCfgMsg.FestivalDropStart2 = ServerConfig.Instance.DragonBoatFestivalDropStart2.Ticks;
            gcServerCfgMsg.FestivalDropEnd2 = ServerConfig.Instance.DragonBoatFestivalDropEnd2.Ticks;
            gcServerCfgMsg.ActivityIdDrop2 = ServerConfig.Instance.GetActivityIdDrop2();
            gcServerCfgMsg.FesDropActivityBaseId2 = ServerConfig.Instance.GetFesDropActivityBaseId2();

            gcServerCfgMsg.ExpAddStartTime2 = ServerConfig.Instance.ADDLExpStartTime2.Ticks;
            gcServerCfgMsg.ExpAddEndTime2 = ServerConfig.Instance.ADDLExpEndTime2.Ticks;
            gcServerCfgMsg.ExpAddActivityId2 = ServerConfig.Instance.GetExpAddActivityId2();
            gcServerCfgMsg.ADDLExpClinetParam2 = ServerConfig.Instance.GetADDLExpClinetParam2();

            gcServerCfgMsg.LingYuanGouStartDay = ServerConfig.Instance.LingYuanGouStartDay;
            gcServerCfgMsg.LingYuanGouDayDuration = ServerConfig.Instance.LingYuanGouDayDuration;
            gcServerCfgMsg.LevelRewardStartDay = ServerConfig.Instance.LevelRewardStartDay;
            gcServerCfgMsg.LevelRewardDuration = ServerConfig.Instance.LevelRewardDuration;

            gcServerCfgMsg.LuckyRollStartTime = ServerConfig.Instance.LuckyRollStartTime.Ticks;
            gcServerCfgMsg.SetLuckyRollEndTime = ServerConfig.Instance.LuckyRollEndTime.Ticks;
            gcServerCfgMsg.LuckyRollABId = ServerConfig.Instance.LuckyRollABId;


            gcServerCfgMsg.CardRankActivityStartTime = ServerConfig.Instance.CardRankActivityStartTime.Ticks;
            gcServerCfgMsg.CardRankActivityEndTime = ServerConfig.Instance.CardRankActivityEndTime.Ticks;
            gcServerCfgMsg.CardRankActivityContinueTime = ServerConfig.Instance.CardRankActivityContinueTime.Ticks;

            gcServerCfgMsg.CardXunBaoActivityStartTime = ServerConfig.Instance.CardXunBaoActivityStartTime.Ticks;
            gcServerCfgMsg.CardXunBaoActivityEndTime = ServerConfig.Instance.CardXunBaoActivityEndTime.Ticks;
            gcServerCfgMsg.CardXunBaoRewardId = ServerConfig.Instance.CardXunBaoRewardId;

            gcServerCfgMsg.CardFlopActivityStartTime = ServerConfig.Instance.CardFlopActivityStartTime.Ticks;
            gcServerCfgMsg.CardFlopActivityEndTime = ServerConfig.Instance.CardFlopActivityEndTime.Ticks;

            gcServerCfgMsg.CardJiBanActivityStartTime = ServerConfig.Instance.CardJiBanActivityStartTime.Ticks;
            gcServerCfgMsg.CardJiBanActivityEndTime = ServerConfig.Instance.CardJiBanActivityEndTime.Ticks;

            gcServerCfgMsg.FestivalShopStart3 = ServerConfig.Instance.DragonBoatFestivalExchangeStart3.Ticks;
            gcServerCfgMsg.FestivalShopEnd3 = ServerConfig.Instance.DragonBoatFestivalExchangeEnd3.Ticks;
            gcServerCfgMsg.FesShopActivityBaseId3 = (long)ServerConfig.Instance.GetFesShopActivityBaseId3();
            gcServerCfgMsg.FesShopActivityRefreshType3 = ServerConfig.Instance.GetFesShopActivityRefreshType3();

            gcServerCfgMsg.FestivalDropStart3 = ServerConfig.Instance.DragonBoatFestivalDropStart3.Ticks;
            gcServerCfgMsg.FestivalDropEnd3 = ServerConfig.Instance.DragonBoatFestivalDropEnd3.Ticks;
            gcServerCfgMsg.ActivityIdDrop3 = ServerConfig.Instance.GetActivityIdDrop3();
            gcServerCfgMsg.FesDropActivityBaseId3 = ServerConfig.Instance.GetFesDropActivityBaseId3();

            gcServerCfgMsg.LoveCharmActivityStartTime = ServerConfig.Instance.MarryRankActivityStartTime.Ticks;
            gcServerCfgMsg.LoveCharmActivityEndTime = ServerConfig.Instance.MarryRankActivityEndTime.Ticks;
            gcServerCfgMsg.MarryShopStartTime = ServerConfig.Instance.MarryShopActivityStartTime.Ticks;
            gcServerCfgMsg.MarryShopEndTime = ServerConfig.Instance.MarryShopActivityEndTime.Ticks;
            gcServerCfgMsg.MarryActivityType = ServerConfig.Instance.MarryActivityType;

            gcServerCfgMsg.ArcheanRelicsStartTime = ServerConfig.Instance.ArcheanRelicsStartTime.Ticks;
            gcServerCfgMsg.ArcheanRelicsStopTime = ServerConfig.Instance.ArcheanRelicsStopTime.Ticks;
            gcServerCfgMsg.ArcheanRelicsActId = ServerConfig.Instance.ArcheanRelicsActId;

            gcServerCfgMsg.ChickenLittleStartTime = ServerConfig.Instance.ChickenLittleStartTime.Ticks;
            gcServerCfgMsg.ChickenLittleStopTime = ServerConfig.Instance.ChickenLittleStopTime.Ticks;
            gcServerCfgMsg.ChickenLittleActId = ServerConfig.Instance.ChickenLittleActId;

            gcServerCfgMsg.TianCiHongFuStartTime = ServerConfig.Instance.GetTianCiHongFuStartTime().Ticks;
            gcServerCfgMsg.TianCiHongFuEndTime = ServerConfig.Instance.GetTianCiHongFuEndTime().Ticks;
            gcServerCfgMsg.TianCiHongFuactType = ServerConfig.Instance.GetTianCiHongFuactType();
            gcServerCfgMsg.TianCiHongFuEffActivityBaseId = ServerConfig.Instance.GetTianCiHongFuEffActivityBaseId();

            gcServerCfgMsg.StarWishStartTime = ServerConfig.Instance.GetStarWishStartTime().Ticks;
            gcServerCfgMsg.StarWishEndTime = ServerConfig.Instance.GetStarWishEndTime().Ticks;
            gcServerCfgMsg.StarWishEffActivityBaseId = ServerConfig.Instance.GetStarWishEffActivityBaseId();
            gcServerCfgMsg.StarWishWorldLevel = ServerConfig.Instance.GetStarWishWordLevel();

            gcServerCfgMsg.SpokesmanStartTime = ServerConfig.Instance.GetSpokesmanStartTime().Ticks;
            gcServerCfgMsg.SpokesmanEndTime = ServerConfig.Instance.GetSpokesmanEndTime().Ticks;

            gcServerCfgMsg.GreetingCardStartTime = ServerConfig.Instance.GetGreetingCardStartTime().Ticks;
            gcServerCfgMsg.GreetingCardEndTime = ServerConfig.Instance.GetGreetingCardEndTime().Ticks;
            gcServerCfgMsg.GreetingCardEffActivityBaseId = ServerConfig.Instance.GetGreetingCardEffActivityBaseId();

            gcServerCfgMsg.WnGuQiBaoActStartTime = ServerConfig.Instance.WnGuQiBaoActStartTime.Ticks;
            gcServerCfgMsg.WnGuQiBaoActEndTime = ServerConfig.Instance.WnGuQiBaoActEndTime.Ticks;
            gcServerCfgMsg.WnGuQiBaoActWorldLvl = (long)ServerConfig.Instance.WnGuQiBaoActWorldLvl;

            gcServerCfgMsg.YunGouStartTime = ServerConfig.Instance.YunGouStartTime.Ticks;
            gcServerCfgMsg.YunGouEndTime = ServerConfig.Instance.YunGouEndTime.Ticks;
            // Sends 100 when the merge flag is set and 0 otherwise, the same split that adds 101
            // or 1 to the row id in GetBaoDiYunGouGift.
            gcServerCfgMsg.TunGouType = GlobalDataService.m_IsYunGouMergetRef ? 100 : 0;

            gcServerCfgMsg.ZhuTianBaoLunStartTime = ServerConfig.Instance.ZhuTianBaoLunStartTime.Ticks;
            gcServerCfgMsg.ZhuTianBaoLunEndTime = ServerConfig.Instance.ZhuTianBaoLunEndTime.Ticks;

            gcServerCfgMsg.TreasurePlaceStartTime = ServerConfig.Instance.TreasurePlaceStartTime.Ticks;
            gcServerCfgMsg.TreasurePlaceEndTime = ServerConfig.Instance.TreasurePlaceEndTime.Ticks;
            gcServerCfgMsg.TreasurePlaceNumOfIndex = ServerConfig.Instance.TreasurePlaceNumOfIndex;
            gcServerCfgMsg.TreasurePlaceWorldLvl = ServerConfig.Instance.TreasurePlaceWorldLvl;

            gcServerCfgMsg.DirectBuyGiftStartTime = ServerConfig.Instance.GetDirectBuyGiftStartTime().Ticks;
            gcServerCfgMsg.DirectBuyGiftEndTime = ServerConfig.Instance.GetDirectBuyGiftEndTime().Ticks;
            gcServerCfgMsg.DirectBuyGiftActId = ServerConfig.Instance.GetDirectBuyGiftActId();

            gcServerCfgMsg.NewDirectBuyGiftActId = ServerConfig.Instance.GetNewDirectBuyGiftActId();
            gcServerCfgMsg.NewDirectBuyGiftStartTime = ServerConfig.Instance.GetNewDirectBuyGiftStartTime().Ticks;
            gcServerCfgMsg.NewDirectBuyGiftEndTime = ServerConfig.Instance.GetNewDirectBuyGiftEndTime().Ticks;

            // ShenYu availability is read from WorldServerTool at the time the message is built,
            // not from ServerConfig.
            gcServerCfgMsg.IsShenYuOpen = WorldServerTool.IsWorldServerEnable(WorldType.SCS);
            gcServerCfgMsg.ShenYuCamp = ServerConfig.ShenYuCamp;
            gcServerCfgMsg.ShenYuMatchTime = ServerConfig.ShenYuMatchTime;

            gcServerCfgMsg.StarCraftStartTime = ServerConfig.Instance.ShenYuStarCraftDateTime.Ticks;
            gcServerCfgMsg.StarCraftEndTime = ServerConfig.Instance.ShenYuStarCraftEndTime.Ticks;
            gcServerCfgMsg.StarCraftActivityId = ServerConfig.Instance.ShenYuStarCraftActivityId;
            gcServerCfgMsg.StarCraftBaseId = ServerConfig.Instance.ShenYuStarCraftBaseId;
            gcServerCfgMsg.StarCraftGroup = ServerConfig.Instance.ShenYuStarCraftGroup;

            gcServerCfgMsg.TreasureHuntStartTime = ServerConfig.Instance.TreasureHuntStartTime.Ticks;
            gcServerCfgMsg.TreasureHuntEndTime = ServerConfig.Instance.TreasureHuntEndTime.Ticks;

            // Each value from the opened direct-purchase collection is cast with "as" to
            // SMDActivityTrigger before it is appended to the message list.
            foreach (var it in ServerConfig.Instance.OpenedDirectPurchaseActivities().Values)
                gcServerCfgMsg.DirectPurchaseActivities.Add(it as SMDActivityTrigger);

            gcServerCfgMsg.JianBaoGeStartTime = ServerConfig.Instance.JianBaoGeStartTime.Ticks;
            gcServerCfgMsg.JianBaoGeEndTime = ServerConfig.Instance.JianBaoGeEndTime.Ticks;
            gcServerCfgMsg.JianActivityBaseId = ServerConfig.Instance.JianBaoGeActivityBaseId;

            gcServerCfgMsg.NiuDanJiStartTime = ServerConfig.Instance.NiuDanJiStartTime.Ticks;
            gcServerCfgMsg.NiuDanJiEndTime = ServerConfig.Instance.NiuDanJiEndTime.Ticks;
            gcServerCfgMsg.NiuDanJiActivityBaseId = ServerConfig.Instance.NiuDanJiActivityBaseId;

            gcServerCfgMsg.RongYaoLotteryStartTime = ServerConfig.Instance.RongYaoLotteryStartTime.Ticks;
            gcServerCfgMsg.RongYaoLotteryEndTime = ServerConfig.Instance.RongYaoLotteryEndTime.Ticks;
            gcServerCfgMsg.RongYaoLotteryActivityBaseId = ServerConfig.Instance.RongYaoLotteryActivityBaseId;
            gcServerCfgMsg.RongYaoLotteryParmsec = ServerConfig.Instance.RongYaoLotteryParmsec;

            // One local is reused for the three dictionary lookups below. Each block sets its
            // three fields only when its key is present, so a missing key leaves those message
            // fields at their defaults.
            ServerConfig.ActivityOpenData activityData = null;

            // 秘境商店活动
            if (ServerConfig.Instance.m_dicActivityOpen.TryGetValue(61, out activityData))
            {
                gcServerCfgMsg.MiJuanShopStartTime = activityData.DateStart.Ticks;
                gcServerCfgMsg.MiJuanShopEndTime = activityData.DateEnd.Ticks;
                gcServerCfgMsg.MiJuanShopActivityBaseId = activityData.ActivityBaseId;
            }

            // 秘宝商店活动
            if (ServerConfig.Instance.m_dicActivityOpen.TryGetValue(62, out activityData))
            {
                gcServerCfgMsg.MiBaoShopStartTime = activityData.DateStart.Ticks;
                gcServerCfgMsg.MiBaoShopEndTime = activityData.DateEnd.Ticks;
                gcServerCfgMsg.MiBaoShopActivityBaseId = activityData.ActivityBaseId;
            }

            // 信物兑换活动
            if (ServerConfig.Instance.m_dicActivityOpen.TryGetValue(63, out activityData))
            {
                gcServerCfgMsg.XinWuExchangeStartTime = activityData.DateStart.Ticks;
                gcServerCfgMsg.XinWuExchangeEndTime = activityData.DateEnd.Ticks;
                gcServerCfgMsg.XinWuExchangeActivityBaseId = activityData.ActivityBaseId;
            }

            // 祈愿
            if (ServerConfig.Instance.ActivityPray != null)
            {
                gcServerCfgMsg.ActivityPray = ServerConfig.Instance.ActivityPray;
            }

            gcServerCfgMsg.JuBaoPenStartTime = ServerConfig.Instance.JuBaoPenStartTime.Ticks;
            gcServerCfgMsg.JuBaoPenEndTime = ServerConfig.Instance.JuBaoPenEndTime.Ticks;

            // Both black-card windows start at server open time, taken from DBConfig, and end at
            // their own configured times.
            gcServerCfgMsg.BlackCardTicketStartTime = DBConfig.ServerOpenTime.Ticks;
            gcServerCfgMsg.BlackCardTicketEndTime = ServerConfig.Instance.BlackCardTicketEndTime.Ticks;

            gcServerCfgMsg.BlackCardBonusStartTime = DBConfig.ServerOpenTime.Ticks;
            gcServerCfgMsg.BlackCardBonusEndTime = ServerConfig.Instance.BlackCardBonusEndTime.Ticks;

            // The opened ZaDan activities are appended the same way as the direct-purchase ones,
            // cast with "as".
            foreach (var it in ServerConfig.Instance.OpenedZaDanActivities().Values)
                gcServerCfgMsg.ZaDanActivitys.Add(it as SMDActivityTrigger);

            gcServerCfgMsg.LuckyRollRefreshType = ServerConfig.Instance.LuckyRollGroup;

            gcServerCfgMsg.QiYuanBaoGeRefreshType = ServerConfig.Instance.QiYuanBaoGeRefreshType;

            gcServerCfgMsg.StarWishGroup = ServerConfig.Instance.StarWishGroup;

            gcServerCfgMsg.JuBaoPenActivityBaseId = ServerConfig.Instance.JuBaoPenActivityBaseId;

            if (ServerConfig.Instance.ActivityPray != null)
            {
                gcServerCfgMsg.ActivityPray = ServerConfig.Instance.ActivityPray;
            }

            // The opened direct-buy activities are appended with the same "as" cast.
            foreach (var it in ServerConfig.Instance.OpenedDirectBuyActivities().Values)
                gcServerCfgMsg.DirectBuyActivitys.Add(it as SMDActivityTrigger);

            gcServerCfgMsg.BaiWanActivityStartTime = ServerConfig.Instance.BaiWanActivityStartTime.Ticks;
            gcServerCfgMsg.BaiWanActivityEndTime = ServerConfig.Instance.BaiWanActivityEndTime.Ticks;
            gcServerCfgMsg.BaiWanJiJieRefreshType = ServerConfig.Instance.BaiWanGroup;

            gcServerCfgMsg.BaiWanActivityStartTime2 = ServerConfig.Instance.BaiWanActivityStartTime2.Ticks;
            gcServerCfgMsg.BaiWanActivityEndTime2 = ServerConfig.Instance.BaiWanActivityEndTime2.Ticks;
            gcServerCfgMsg.BaiWanJiJieRefreshType2 = ServerConfig.Instance.BaiWanGroup2;

            // The merge direct-buy and merge recharge objects are assigned only when present, so
            // the message fields stay unset otherwise.
            if (ServerConfig.Instance.MergeDirectBuy != null)
            {
                gcServerCfgMsg.MergeDirectBuyActivity = ServerConfig.Instance.MergeDirectBuy;
            }

            foreach (var it in ServerConfig.Instance.OpenedMergeRankActivities().Values)
                gcServerCfgMsg.MergeRankActivitys.Add(it as SMDActivityTrigger);

            if (ServerConfig.Instance.MergeRecharge != null)
            {
                gcServerCfgMsg.MergeRechargeActivity = ServerConfig.Instance.MergeRecharge;
            }

            // Now is read once as ticks so every recharge activity below is compared against the
            // same instant.
            long now = DateTime.Now.Ticks;
            foreach (var it in ServerConfig.Instance.OpenedRechargeActivities().Values)
            {
                // Recharge activities whose EndTime in ticks is already past are skipped. Only
                // current or future ones reach the client, unlike the other activity lists, which
                // are copied without a time check.
                if (now > it.EndTime)
                    continue;

                gcServerCfgMsg.RechargeActivitys.Add(it as SMDActivityTrigger);
            }

            if (ServerConfig.Instance.ChongJiGiftActivity != null)
            {
                gcServerCfgMsg.ChongJiGiftActivity = ServerConfig.Instance.ChongJiGiftActivity;
            }

            return gcServerCfgMsg;
        }

        /// <summary>
        /// Sends the player one GC_ActivityTime for the lucky-roll shop activity, with its
        /// configured ids, time window in ticks, and the server's current world level.
        /// </summary>
        public static void RefreshTrigerActivityTime(Player vPlayer)
        {
            GC_ActivityTime activityTitme = new GC_ActivityTime();
            activityTitme.ActivityId = (int)ActivityTypes.Luck_Roll_ShopCountActivityType;
            activityTitme.TAId = ServerConfig.Instance.LuckyRollShopTAId;
            activityTitme.ABId = ServerConfig.Instance.LuckyRollShopABId;
            activityTitme.StartTime = ServerConfig.Instance.LuckyRollShopStartTime.Ticks;
            activityTitme.EndTime = ServerConfig.Instance.LuckyRollShopEndTime.Ticks;
            // WorldLevel comes from DBConfig.ServerLevel at send time, not from the player.
            activityTitme.WorldLevel = DBConfig.ServerLevel;
            // The trigger-activity row is looked up by the TAId just copied from config. When the
            // row is missing, RewardRate is left at its default and the message is still sent.
            Tab_TriggerActivity triggerActivity = DataInstance<Tab_TriggerActivity>.Instance.GetDataById(activityTitme.TAId);
            if (triggerActivity != null)
            { 
                // The reward rate is the row's third parameter (index 2) when positive, otherwise
                // 1, so a zero or negative setting never reaches the client. A ParamList with
                // fewer than three entries would throw here.
                activityTitme.RewardRate = triggerActivity.ParamList[2] > 0 ? triggerActivity.ParamList[2]  : 1;
            }
            vPlayer.SendMessage(activityTitme);
        }


        /// <summary>
        /// Reads StringParam from the client-config row with the given id. A missing row gives an
        /// empty string instead of null, so callers can use the result directly.
        /// </summary>
        public static string GetClientString(int id)
        {
            var vData = DataInstance<Tab_ClientConfig>.Instance.GetDataById(id);
            var str = vData != null ? vData.StringParam : "";
            return str;
        }
    }
}
