/*
 * Time gates for a World Cup event that compare the local clock with configured times, plus
 * conversion between DateTime and a yyyyMMddHHmm long. The event is active only when the server
 * opened before a cutoff and the clock lies strictly between the begin and end times. Betting also
 * requires the clock to be before the rank reward time, and items become usable only after that
 * time.
 */
using System;

namespace Shark
{
    public class WorldCupTool
    {
        /// <summary>Tab_WorldCupShop.Type: common items are bought with a daily limit.</summary>
        public enum WorldCupShopItemType
        {
            Common = 0,
        }

        /// 世界杯活动是否开启
        public static bool IsWorldCupActive()
        {
            if (!CanWorldCupOpen())
            {
                return false;
            }

            // Both bounds are exclusive, so at exactly the begin or end time the event reads as
            // inactive.
            if (DateTime.Now <= ServerConfig.Instance.WorldCupBeginTime ||
                DateTime.Now >= ServerConfig.Instance.WorldCupEndTime)
            {
                return false;
            }

            return true;
        }

        /// 是否达到世界杯开服条件
        public static bool CanWorldCupOpen()
        {
            // A server that opened at or after the configured cutoff never runs the event.
            if (DBConfig.ServerOpenTime >= ServerConfig.Instance.WorldCupNotActiveTime)
            {
                return false;
            }

            return true;
        }

        /// 世界杯投压活动是否开启
        public static bool CanWorldCupBet()
        {
            if (!IsWorldCupActive())
            {
                return false;
            }

            // The reward time is stored as a yyyyMMddHHmm long, so it is converted to a DateTime
            // before the comparison.
            if (DateTime.Now >= WorldCupLongToDateTime(ServerConfig.Instance.WorldCupRankRewardTime))
            {
                return false;
            }

            return true;
        }

        /// 世界杯物品是否能使用
        public static bool CanUseWorldCupItem()
        {
            // The test is strictly after. Since betting uses >=, at the exact reward moment
            // betting is closed and items are not yet usable.
            return DateTime.Now > WorldCupLongToDateTime(ServerConfig.Instance.WorldCupRankRewardTime);
        }

        /// 世界杯积分商店是否能购买物品
        public static bool CanWorldCupPointShopBuyItem()
        {
            if (!CanWorldCupOpen())
            {
                return false;
            }

            // This is the same gate as IsWorldCupActive, except that the shop closes at its own
            // end time.
            if (DateTime.Now <= ServerConfig.Instance.WorldCupBeginTime ||
                DateTime.Now >= ServerConfig.Instance.WorldCupPointShopEndTime)
            {
                return false;
            }

            return true;

        }

        /// 获取世界杯活动截止押注时间（结束时间提前一个小时）
        public static DateTime GetWorldCupBetEndTime(long nTime)
        {
            DateTime WorldCupEndTime = WorldCupLongToDateTime(nTime);
           
            // Subtracting an hour from a 00:30 time gives 23:30 on the previous day, because
            // AddHours rolls the date back.
            WorldCupEndTime = WorldCupEndTime.AddHours(-1);
            return WorldCupEndTime;

        }

        public static DateTime WorldCupLongToDateTime(long nTime)
        {
            // Each field is split off by integer division and %100 (year = n/10^8, then month,
            // day, hour and minute), with seconds fixed at 0. Out-of-range digits make the
            // DateTime constructor throw ArgumentOutOfRangeException.
            DateTime Time = new DateTime((int)(nTime / 100000000), (int)((nTime / 1000000) % 100),
                (int)((nTime / 10000) % 100),
                (int)((nTime / 100) % 100), (int)(nTime % 100), 0);
            return Time;
        }
        
        public static long WorldCupDateTimeToLong(DateTime vTime)
        {
            // This is the inverse of WorldCupLongToDateTime. Seconds and smaller units are
            // dropped, so the value has minute precision.
            long nTime = vTime.Year * 100000000L + vTime.Month * 1000000L + vTime.Day * 10000L + vTime.Hour * 100L + vTime.Minute;
            return nTime;
        }

        public static bool CheckWorldCupRankReward()
        {
            long nWorldCupRankRewardTime = ServerConfig.Instance.WorldCupRankRewardTime;
            long nNowTime = WorldCupDateTimeToLong(DateTime.Now);

            // Equality at minute precision is true only during the single minute that matches the
            // configured reward time, so a caller that does not check within that minute sees
            // false.
            if (nNowTime == nWorldCupRankRewardTime)
            {
                return true;
            }

            return false;
        }
    }
}
