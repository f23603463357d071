/*
 * Tracks per-account play time and ends sessions that pass a minute budget or fall outside service
 * hours. CreateData loads the account's fatigue record from the Hq service, and Login folds in the
 * character's already counted online minutes. Update is called once per elapsed minute: it adds a
 * minute, pushes the count back to the service every SYNC_GAP minutes or on a kick, and kicks the
 * player when a limit is hit. Tourists get a smaller budget but are exempt from the service-hour
 * window.
 */
using System;
using Newtonsoft.Json;

namespace Shark
{
    public class FatigueData
    {
        /// <summary>
        /// This and UnderAge are not read from the service JSON; CreateData fills both after
        /// deserializing.
        /// </summary>
        [JsonIgnore]
        public int MaxMinutes { get; set; }

        [JsonIgnore]
        public int UnderAge { get; set; }

        public bool IsEnabled { get; set; }
        public int OnlineTime { get; set; }
        public int LastOnlineTime { get; set; }
        public int TodayRecharge { get; set; }
        public string OwnerAccount { get; set; }
    }

    public class FatigueSystem
    {
        private const int MINUTE = 1;
        private const int MAX_FATIGUE = 90;
        private const int TOURIST_FATIGUE = 60;
        private const int SYNC_GAP = 5;
        // 游客
        private const int TOURIST_UNDERAGE = 4;
        // 允许服务开始时间
        private const int FIRST_SERVICE_TIME = 8;

        // 允许服务结束时间
        private const int LAST_SERVICE_TIME = 22;

        public static FatigueData CreateData(string account, int underage)
        {
            FatigueData ret;

            try {
                var response = Service.HqClient.QueryFatigueData(account, underage.ToString(), "");
                ret = JsonConvert.DeserializeObject<FatigueData>(response);

                // A disabled record is switched on with no carried-over minutes, so the budget
                // starts fresh.
                if (!ret.IsEnabled) {
                    ret.IsEnabled = true;
                    ret.LastOnlineTime = 0;
                }
            }
            catch (Exception) {
                // If the query or the parsing throws, play goes on with an empty enabled record
                // instead of failing the login.
                ret = new FatigueData { IsEnabled = true, LastOnlineTime = 0 };
            }

            ret.UnderAge = underage;
            // Tourists get 60 minutes and everyone else gets 90.
            ret.MaxMinutes = underage == TOURIST_UNDERAGE ? TOURIST_FATIGUE : MAX_FATIGUE;

            return ret;
        }

        public static void Login(Player player, long charId)
        {
            var response = Service.HqClient.QueryOnlineFatigue(charId.ToString());
            int online;
            // A reply that doesn't parse leaves online at 0.
            int.TryParse(response, out online);
            player.Fatigue.OnlineTime = online;

            // Moves the online minutes out of LastOnlineTime so that their sum, which IsTimeout
            // checks, stays the same. For example, LastOnlineTime 40 and online 25 become 15 + 25
            // = 40.
            player.Fatigue.LastOnlineTime -= online;
        }

        public static void Update(Player player)
        {
            player.Fatigue.OnlineTime += MINUTE;

            if (IsTimeForbidden(player.Fatigue)) {
                SyncFatigueTime(player, player.Fatigue.OnlineTime);
                player.KickMe(PlayerManager.EReasonForDelPlayer.Del_For_FatigueBreak);
            }

            if (IsTimeout(player.Fatigue)) {
                SyncFatigueTime(player, player.Fatigue.OnlineTime);
                var reason = IsTourist(player.Fatigue)
                    ? PlayerManager.EReasonForDelPlayer.Del_For_FatigueTourist
                    : PlayerManager.EReasonForDelPlayer.Del_For_Fatigue;
                player.KickMe(reason);
            } else if (player.Fatigue.OnlineTime % SYNC_GAP == 0) {
                SyncFatigueTime(player, player.Fatigue.OnlineTime);
            }
        }

        private static void SyncFatigueTime(Player player, int value)
        {
            Service.HqClient.SyncOnlineFatigue(player.GetObjLogin().Account, player.GetObjUser().GetGuid().m_lGuid.ToString(), value.ToString());
        }

        static bool IsBreakTime()
        {
            // Uses the server's local clock, so service is closed before 08:00 and from 22:00 on.
            return DateTime.Now.Hour < FIRST_SERVICE_TIME || DateTime.Now.Hour >= LAST_SERVICE_TIME;
        }

        public static bool IsTimeout(FatigueData fatigue)
        {
            // Example: LastOnlineTime 30 plus OnlineTime 60 reaches a non-tourist's 90 and times
            // out.
            return fatigue.OnlineTime + fatigue.LastOnlineTime >= fatigue.MaxMinutes;
        }

        public static bool IsTourist(FatigueData fatigue)
        {
            return fatigue.UnderAge == TOURIST_UNDERAGE;
        }

        public static bool IsTimeForbidden(FatigueData fatigue)
        {
            if (IsTourist(fatigue))
                return false;
            return IsBreakTime();
        }
    }
}
