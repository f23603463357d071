// Stand-in for the publisher platform's SDK (FendaFen.SDK, FendaFen.Payload, FendaFen.Web; not served
// by any registry). The platform's service is not reachable from here, so HqClient answers in
// process: reports are dropped, recharge orders and gift cards are refused (unpaid), queries answer
// empty, order ids are made locally.
namespace FendaFen.Payload
{
    public class GiftcardPayload
    {
        public string Account;
        public string Channel;
        public string CharId;
        public string Sn;
    }

    public class ServerPowerData
    {
        public string serverId;
        public string serverName;
        public string originServerId;
        public string originServerName;
        public int platformId;
        public string platformName;
        public string loginPersonNum;
        public string maxOnline;
        public string averageOnline;
        public string rechargeMoney;
        public string openDate;
        public string serverDate;
        public string acrossDate;
        public string maxLevel;
        public string averageLevel;
        public string maxPower;
        public string averagePower;
        public string secondPower;
        public string thirdPower;
        public string forthPower;
        public string fifthPower;
    }
}

namespace FendaFen.Web
{
    public class BingoWebClient : System.Net.WebClient
    {
    }
}

namespace FendaFen.SDK
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using FendaFen.Payload;

    public class HqClient
    {
        private long m_lOrderSerial;

        public void Close()
        {
        }

        public void OnlineReport(string strMsgInfo)
        {
        }

        public void OnServerPowerReport(ServerPowerData data)
        {
        }

        public void Suggest(params object[] args)
        {
        }

        public void LoginRecord(params object[] args)
        {
        }

        public void CreateRecordArm(params object[] args)
        {
        }

        public void ModifyRecord(params object[] args)
        {
        }

        public void ModifyLoginRecord(params object[] args)
        {
        }

        public void TestPlayerInfo(params object[] args)
        {
        }

        public void CreateKeep(params object[] args)
        {
        }

        public void LoginRewardSurvey(params object[] args)
        {
        }

        public void UpdateRewardSurvey(params object[] args)
        {
        }

        public void GetRewardSurvey(params object[] args)
        {
        }

        /// <summary>
        /// The order is refused: {"ret":"Fail"}.
        /// </summary>
        public string CommitRechargeOrder(params object[] args)
        {
            return "{\"ret\":\"Fail\"}";
        }

        /// <summary>
        /// The order is refused (anything but "SUCCESS").
        /// </summary>
        public string CommitAppleRechargeOrder(params object[] args)
        {
            return "FAIL";
        }

        public Task<string> ExchangeGiftcard(GiftcardPayload payload)
        {
            return Task.FromResult("{\"ret\":\"Fail\"}");
        }

        /// <summary>
        /// A new order id: the time and a serial.
        /// </summary>
        public string GenBingoOrderId()
        {
            return DateTime.Now.ToString("yyyyMMddHHmmss") + Interlocked.Increment(ref m_lOrderSerial).ToString("D6");
        }

        public string QueryFatigueData(string account, string underage, string idCard)
        {
            return "{}";
        }

        public string QueryOnlineFatigue(string charId)
        {
            return "0";
        }

        public void SyncOnlineFatigue(string account, string charId, string value)
        {
        }

        public Task<string> GetPlayerCreateTime(string charId)
        {
            return Task.FromResult(string.Empty);
        }
    }
}
