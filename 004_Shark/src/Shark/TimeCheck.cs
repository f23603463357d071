using System;
using System.Globalization;

namespace Shark
{
    /// <summary>
    /// Time checks of activities and refresh periods. Trigger times are packed decimals read by
    /// their size: HHmm (daily), dHHmm (weekly, d = 1..7 Monday..Sunday, 0 = Sunday),
    /// ddHHmm (monthly, ChooseMonth) and yyyyMMddHHmm (one moment). Triggers are checked once a
    /// minute, so a trigger fires when the current minute equals its time.
    /// </summary>
    public static class TimeCheck
    {
        // Daily refresh periods turn over at 05:00 local time, as the drop-box periods do.
        private const int RefreshHour = 5;
        private static readonly DateTime s_BaseDay = new DateTime(1970, 1, 1);

        public static int GetDayIndex(DateTime dt)
        {
            return (int)(dt.Date - s_BaseDay).TotalDays;
        }

        public static int WeekOfYear(DateTime dt)
        {
            return CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(dt, CalendarWeekRule.FirstDay, DayOfWeek.Monday);
        }

        /// <summary>Week number counted from the base day; weeks start on Monday.</summary>
        public static int CalcWeekData(DateTime dt)
        {
            return (GetDayIndex(dt) + 3) / 7;
        }

        public static bool IsSameDay(DateTime a, DateTime b)
        {
            return a.Date == b.Date;
        }

        /// <summary>yyMMdd of the day.</summary>
        private static int DayKey(DateTime dt)
        {
            return (dt.Year % 100) * 10000 + dt.Month * 100 + dt.Day;
        }

        /// <summary>The current key of the daily refresh period (yyMMdd, turning over at 05:00).</summary>
        public static int CheckRefreshTime(int nLastTime = 0)
        {
            return DayKey(DateTime.Now.AddHours(-RefreshHour));
        }

        /// <summary>
        /// Returns the key of the current period of the refresh type. A stored key that differs
        /// means a new period has begun since it was stored.
        /// </summary>
        public static int CheckRefreshTime(int nLastTime, ERefreshType eType)
        {
            DateTime now = DateTime.Now;
            switch (eType)
            {
                case ERefreshType.EveryMonth:
                case ERefreshType.ERT_MONTH:
                case ERefreshType.ERT_Month:
                case ERefreshType.MON:
                case ERefreshType.Month:
                case ERefreshType.DayOfMonth:
                    now = now.AddHours(-RefreshHour);
                    return (now.Year % 100) * 100 + now.Month;
                case ERefreshType.ERT_QUARTER:
                    now = now.AddHours(-RefreshHour);
                    return (now.Year % 100) * 100 + (now.Month - 1) / 3 + 1;
                case ERefreshType.EveryWeek:
                case ERefreshType.ERT_Week:
                case ERefreshType.Week:
                case ERefreshType.ERT_WEEK:
                case ERefreshType.RT_WEEK:
                case ERefreshType.EREFRESH_WEEK:
                case ERefreshType.DayOfWk:
                case ERefreshType.MondayLuckDrawRefreshTime:
                case ERefreshType.EveryWeekUse5Hour:
                    return CalcWeekData(now.AddHours(-RefreshHour));
                case ERefreshType.ERT_NatureWeek:
                    return CalcWeekData(now);
                case ERefreshType.FiveDays:
                case ERefreshType.ERT_5thDay:
                    return GetDayIndex(now.AddHours(-RefreshHour)) / 5;
                case ERefreshType.OPEN:
                case ERefreshType.ERT_OpenServerDay:
                    return GetDayIndex(now.AddHours(-RefreshHour)) - GetDayIndex(DBConfig.ServerOpenTime.AddHours(-RefreshHour)) + 1;
                case ERefreshType.MIDNIGHT:
                case ERefreshType.ERT_Daily0:
                case ERefreshType.ENRefreshType_START_TIME:
                case ERefreshType.ERT_ARENASEASON:
                    return DayKey(now);
                case ERefreshType.ERT_Daily2:
                case ERefreshType.ERT_MARK2AM:
                    return DayKey(now.AddHours(-2));
                case ERefreshType.ERT_Day_Hour:
                    return (now.Month * 100 + now.Day) * 100 + now.Hour;
                default:
                    return DayKey(now.AddHours(-RefreshHour));
            }
        }

        /// <summary>The daily key (yyMMdd) nDays after the given one.</summary>
        public static int GetAfterDaysTime(int nDayKey, int nDays)
        {
            int nMonth = nDayKey / 100 % 100;
            int nDay = nDayKey % 100;
            if (nMonth < 1 || nMonth > 12 || nDay < 1 || nDay > DateTime.DaysInMonth(2000 + nDayKey / 10000, nMonth))
            {
                return nDayKey;
            }
            return DayKey(new DateTime(2000 + nDayKey / 10000, nMonth, nDay).AddDays(nDays));
        }

        /// <summary>True from the start of the nDays-th day after dtStart (day 1 is dtStart's day).</summary>
        public static bool IsAfterDays(DateTime dtStart, int nDays)
        {
            return DateTime.Now >= dtStart.Date.AddDays(nDays - 1);
        }

        /// <summary>yyyyMMddHHmm of the time.</summary>
        public static long GetTimeLongValue(DateTime dt)
        {
            return dt.Year * 100000000L + dt.Month * 1000000L + dt.Day * 10000L + dt.Hour * 100L + dt.Minute;
        }

        /// <summary>Seconds since 1970 (local), in the int range of mission data.</summary>
        public static int GetTimeValue(DateTime dt)
        {
            return (int)(dt - s_BaseDay).TotalSeconds;
        }

        /// <summary>
        /// The moment of a packed yyyyMMddHHmm (or yyyyMMdd) value; DateTime.MinValue when the
        /// value is no such moment (0 for an unset time).
        /// </summary>
        public static DateTime StartTimeForFixTrigerTypeByYerr(long lTime)
        {
            if (lTime < 100000000L)
            {
                lTime *= 10000;
            }
            try
            {
                return new DateTime((int)(lTime / 100000000L), (int)(lTime / 1000000L % 100), (int)(lTime / 10000L % 100),
                    (int)(lTime / 100L % 100), (int)(lTime % 100), 0);
            }
            catch (ArgumentException)
            {
                return DateTime.MinValue;
            }
        }

        /// <summary>Week key (yyyy * 100 + week) of the ShenYu refresh, on Monday 00:00.</summary>
        public static int GetShenYuUserRefreshTime(bool bCheck)
        {
            return GetShenYuServerRefreshTime(bCheck);
        }

        public static int GetShenYuServerRefreshTime(bool bCheck = true)
        {
            DateTime now = DateTime.Now;
            return now.Year * 100 + WeekOfYear(now);
        }

        public static bool IsTrigger(ETriggerType eType, long lTime)
        {
            return IsTriggerMyTime(eType, lTime, DateTime.Now);
        }

        /// <summary>True when the minute of dt is the trigger moment.</summary>
        public static bool IsTriggerMyTime(ETriggerType eType, long lTime, DateTime dt)
        {
            if (lTime < 0)
            {
                return false;
            }
            switch (eType)
            {
                case ETriggerType.CT_MINUTE:
                    return lTime > 0 && (dt.Hour * 60 + dt.Minute) % lTime == 0;
                case ETriggerType.EveryHour:
                    return dt.Minute == lTime % 100;
            }
            DateTime moment;
            return TryGetMoment(eType, lTime, dt, -1, out moment) && moment == TrimToMinute(dt);
        }

        /// <summary>True once the begin moment of the current period has come.</summary>
        public static bool IsTrigger_BeginTime(ETriggerType eType, long lTime, long lTargetTime = -1)
        {
            DateTime moment;
            return TryGetMoment(eType, lTime, DateTime.Now, lTargetTime, out moment) && DateTime.Now >= moment;
        }

        /// <summary>True while the end moment of the current period has not come.</summary>
        public static bool IsTrigger_EndTime(ETriggerType eType, long lTime, long lTargetTime = -1)
        {
            DateTime moment;
            return TryGetMoment(eType, lTime, DateTime.Now, lTargetTime, out moment) && DateTime.Now < moment;
        }

        public static bool IsInOpenTime(ETriggerType eType, long lOpenTime, long lEndTime)
        {
            return IsTrigger_BeginTime(eType, lOpenTime) && IsTrigger_EndTime(eType, lEndTime);
        }

        /// <summary>True while now is between start and end (both packed yyyyMMddHHmm).</summary>
        public static bool IsTriggerLimitActivity(ETriggerType eType, long lStartTime, long lEndTime)
        {
            return IsTrigger_BeginTime(eType, lStartTime) && IsTrigger_EndTime(eType, lEndTime);
        }

        /// <summary>True for nDurMin minutes from the start time moved on by nOffsetMin minutes.</summary>
        public static bool IsInOpenTimeByDurMin(ETriggerType eType, long lStartTime, int nDurMin, int nOffsetMin)
        {
            DateTime start;
            if (!TryGetMoment(eType, lStartTime, DateTime.Now, -1, out start))
            {
                return false;
            }
            start = start.AddMinutes(nOffsetMin);
            return DateTime.Now >= start && DateTime.Now < start.AddMinutes(nDurMin);
        }

        /// <summary>True during the nDurMin minutes that end at the end time.</summary>
        public static bool IsInOpenTimeByEndTime(ETriggerType eType, int nDurMin, DateTime dtEnd)
        {
            return DateTime.Now < dtEnd && DateTime.Now >= dtEnd.AddMinutes(-nDurMin);
        }

        public static bool IsInOpenTimeByEndTime(ETriggerType eType, int nDurMin, long lEndTime)
        {
            DateTime end;
            return TryGetMoment(eType, lEndTime, DateTime.Now, -1, out end) && IsInOpenTimeByEndTime(eType, nDurMin, end);
        }

        private static DateTime TrimToMinute(DateTime dt)
        {
            return new DateTime(dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, 0);
        }

        /// <summary>
        /// The trigger moment in the period (day, week, month) that holds dt. With a target time
        /// (yyyyMMddHHmm) a dHHmm value counts days from the target's day, day 1 being that day.
        /// </summary>
        private static bool TryGetMoment(ETriggerType eType, long lTime, DateTime dt, long lTargetTime, out DateTime moment)
        {
            moment = DateTime.MinValue;
            if (lTime < 0)
            {
                return false;
            }
            int hour = (int)(lTime / 100 % 100);
            int minute = (int)(lTime % 100);
            if (hour > 23 || minute > 59)
            {
                return false;
            }
            try
            {
                if (lTime >= 10000000L)
                {
                    moment = StartTimeForFixTrigerTypeByYerr(lTime);
                    if (moment == DateTime.MinValue)
                    {
                        return false;
                    }
                }
                else if (lTargetTime > 0 && lTime >= 10000)
                {
                    moment = StartTimeForFixTrigerTypeByYerr(lTargetTime).Date.AddDays(lTime / 10000 - 1).AddHours(hour).AddMinutes(minute);
                }
                else if (eType == ETriggerType.ChooseMonth && lTime >= 10000)
                {
                    moment = new DateTime(dt.Year, dt.Month, (int)(lTime / 10000), hour, minute, 0);
                }
                else if (lTime >= 10000)
                {
                    int day = (int)(lTime / 10000 % 7);
                    int today = (int)dt.DayOfWeek;
                    // Weeks run Monday..Sunday, so Sunday is day 7 of the week.
                    moment = dt.Date.AddDays((day == 0 ? 7 : day) - (today == 0 ? 7 : today)).AddHours(hour).AddMinutes(minute);
                }
                else
                {
                    moment = dt.Date.AddHours(hour).AddMinutes(minute);
                }
            }
            catch (ArgumentException)
            {
                return false;
            }
            return true;
        }
    }
}
