/*
 * Reports a role's game data to the UC collection endpoint when Execute runs. Role fields go into
 * a content object, wrapped as a loginGameRole entry. That JSON is URL-encoded into data.gameData,
 * signed with MD5 together with the account id, and posted through Uc_CreatePostHttpRequest in
 * JSON mode. That builder's unwrapping turns the data and game strings into nested objects and
 * keeps id numeric. The reply is only logged, and failures are logged and swallowed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using LitJson;
using static LogSystem;

namespace Shark
{
    /// <summary>
    /// 创建角色的时候告诉服务器
    /// </summary>
    public class UcDataTask : IAsyncTask
    {
        private const int UC_GAME_ID = 0;

        public string zoneId { get; set; }   // 区ID	是	是	参考（4.1）
        public string zoneName { get; set; } //	区名称	否	是	参考（4.1）
        public string roleId { get; set; } //	角色ID	否	是	游戏方角色ID（不能重复，且uc若以正则方式验证则不能破坏正则）
        public string roleName { get; set; } //	角色名称	是	是	游戏方角色名称（不能重复，且uc若以正则方式验证则不能破坏正则）
        public long roleCTime { get; set; } // 创建角色的时间（Unix时间戳）
        public string roleLevel { get; set; } // 角色等级 	否	是	角色升级时
        public string os { get; set; } // 角色（在游戏内）原始性别：男（填1）女（填0）登入游戏时必须
        public long roleLevelMTime { get; set; } // 角色（在游戏内）更新/等级提升时间 （timestamp）角色升级时
        public string sdkUserId { get; set; } // 角色所属优化账户ID

        /// <summary>
        /// The signature is the lowercase hex MD5 of accountId=…gameData=… followed by the key,
        /// with no separator between the pairs; gamedata must be the same URL-encoded string that
        /// is sent in data.
        /// </summary>
        private string GetUCSign(string accountId, string gamedata)
        {
            using (var md5 = MD5.Create())  //实现了MD5算法
            {
                string sign = "accountId=" + accountId + "gameData=" + gamedata + "YOUR_UC_API_KEY";
                byte[] data = md5.ComputeHash(Encoding.UTF8.GetBytes(sign));
                return BitConverter.ToString(data).Replace("-", string.Empty).ToLower();
            }
        }

        public async Task Execute()
        {            
            string url = "http://collect.sdkyy.9game.cn/ng/cpserver/gamedata/ucid.game.gameData";
            Dictionary<string, string> headers = new Dictionary<string, string>();
            Dictionary<string, string> parameters = new Dictionary<string, string>();

            JsonData game = new JsonData();
            game["gameId"] = UC_GAME_ID;

            JsonData content = new JsonData();
            content["roleLevel"] = roleLevel;
            content["roleName"] = roleName;
            content["zoneName"] = zoneName;
            content["roleId"] = roleId;
            content["zoneId"] = zoneId;
            // roleCTime and roleLevelMTime are longs, so they are stored as JSON numbers, while
            // the other fields are strings.
            content["roleCTime"] = roleCTime;
            content["os"] = os;
            content["roleLevelMTime"] = roleLevelMTime;

            JsonData gameData = new JsonData();
            gameData["category"] = "loginGameRole";
            gameData["content"] = content;
            string cj = content.ToJson();
            string cs = content.ToString();

            JsonData data = new JsonData();
            data["accountId"] = sdkUserId;
            string gd = JsonMapper.ToJson(gameData);
            // The signature covers the encoded gameData, so this value and the one passed to
            // GetUCSign below use the same UrlEncode call with UTF-8.
            data["gameData"] = HttpUtility.UrlEncode(gd, Encoding.UTF8);

            // 621355968000000000 is the tick count of 1970-01-01, so this is Unix seconds in UTC,
            // a value near 1700000000 at the time of writing.
            parameters.Add("id", ((DateTime.Now.ToUniversalTime().Ticks - 621355968000000000) / 10000000).ToString());
            parameters.Add("service", "ucid.game.gameData");
            parameters.Add("data", data.ToJson());
            parameters.Add("game", game.ToJson());
            parameters.Add("sign", GetUCSign(sdkUserId, HttpUtility.UrlEncode(gd, Encoding.UTF8)));

            HttpWebRequest vRequest = null;
            try
            {
                // 20000 ms applies to both the response and the stream timeouts; the call is
                // synchronous, and Execute contains no await.
                vRequest = HttpWebUtility.Uc_CreatePostHttpRequest(url, headers, parameters, 20000, RewardLogger, true);
                // HTTP or network errors here are caught and logged below, and the request is aborted.
                HttpWebResponse vResponse = (HttpWebResponse)vRequest.GetResponse();
                using (Stream streamResponse = vResponse.GetResponseStream())
                {
                    using (StreamReader readStream = new StreamReader(streamResponse, Encoding.UTF8))
                    {
                        string strResponse = readStream.ReadToEnd();
                        RewardLogger.Debug("UC reward readStream.ReadToEnd={0}", strResponse);
                        readStream.Close();
                    }
                    streamResponse.Flush();
                    streamResponse.Close();
                }
            }
            catch (Exception e)
            {
                RewardLogger.Error(e);
            }
            finally
            {
                // Aborting in finally releases the connection whether the call succeeded or threw.
                if (vRequest != null)
                    vRequest.Abort();
            }
        }
    }
}
