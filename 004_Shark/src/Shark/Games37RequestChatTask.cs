/*
 * Posts a player's chat message to an external endpoint before it is delivered in game. Execute
 * signs the request with an MD5 over a key and the sdk fields, sends the message as packed by
 * MakeData, and reads the reply to decide whether to call SendChatTask. SendChatTask hands a
 * Games37SendChatMsgTask to the character service for the player's guid. The message goes on after
 * state 1 and after every failure path, such as an unreadable reply, a missing state key or an
 * exception. It is dropped only when the reply reports a state other than 1.
 */
using System;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Web;
using CoreLib;
using LitJson;
using static LogSystem;

namespace Shark
{
    public class Games37RequestChatTask : IAsyncTask
    {
        public int nEmotionId;
        public long lGuid;
        public string roleName;
        public CG_ChatSendMsg vChatSendMsg;

        //sdk data
        public string subPlatformId;
        public int nSubGameId;
        public int nServerId;
        public int nAccountId;
        public string channelId;

        /// <summary>
        /// Builds a one-element JSON array holding one chat record and returns it URL-encoded as
        /// UTF-8. chat_time receives the same number as the time form field, so the two agree.
        /// </summary>
        private string MakeData(long time)
        {
            var vData = new JsonData();
            JsonData vDocument = new JsonData();
            vData.Add(vDocument);
            vDocument["uid"] = nAccountId;
            vDocument["actor_name"] = roleName;
            vDocument["actor_id"] = lGuid;
            vDocument["to_uid"] = "";
            vDocument["to_actor_name"] = "";
            vDocument["content"] = vChatSendMsg.Message;
            vDocument["chat_time"] = time;
            vDocument["user_ip"] = HttpWebUtility.GetLocalIp();
            var encodedData = HttpUtility.UrlEncode(vData.ToJson(), Encoding.UTF8);
            return encodedData;
        }
        public async Task Execute()
        {
            //发送HTTP请求
            HttpWebRequest vRequest = null;
            var headers = new System.Collections.Generic.Dictionary<string, string>();
            var parameters = new System.Collections.Generic.Dictionary<string, string>();
            var jd = new JsonData();
            // Sent as the type field and also appended last to the signed string.
            var msgChannel = 8; //系统聊天
            // startTime is 1970-01-01 converted to local time. Subtracting its ticks from
            // DateTime.Now and dividing by 10,000 ticks per millisecond gives milliseconds,
            // whatever the variable name says.
            var startTime = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1, 0, 0, 0, 0));
            var nTotalSeconds = (DateTime.Now.Ticks - startTime.Ticks) / 10000;
            string key = "YOUR_CHAT_SIGN_KEY";
            // The order must stay key, uid, gid, dsid, time, type. Example: account 5, subgame 2,
            // server 3, time T and type 8 give Md5(key + "5" + "2" + "3" + T + "8").
            string sign = HttpWebUtility.Md5(key + nAccountId.ToString() + nSubGameId.ToString() + nServerId.ToString() + nTotalSeconds.ToString() + msgChannel.ToString());
            //添加参数
            parameters = new System.Collections.Generic.Dictionary<string, string>();
            parameters.Add("time", nTotalSeconds.ToString() ?? "");
            parameters.Add("uid", nAccountId.ToString() ?? "");
            parameters.Add("gid", nSubGameId.ToString() ?? "");
            parameters.Add("dsid", nServerId.ToString() ?? "");
            // data is already URL-encoded by MakeData before it is added to the form.
            parameters.Add("data", MakeData(nTotalSeconds));      //消息内容
            parameters.Add("type", msgChannel.ToString() ?? "");
            parameters.Add("platid", subPlatformId);
            parameters.Add("sign", sign);
            var url = "http://cmapi.gm99.com/Content/_postContent";
            HttpWebResponse vResponse = null;
            try
            {
                // Timeout 10000, and request logging goes to the Chat log.
                vRequest = await HttpWebUtility.CreatePostHttpRequest(url, headers, parameters, 10000, Chat);
                vResponse = (HttpWebResponse)vRequest.GetResponse();
                var strResponse = string.Empty;
                using (var streamResponse = vResponse.GetResponseStream())
                {
                    using (var readStream = new System.IO.StreamReader(streamResponse, Encoding.UTF8))
                    {
                        strResponse = readStream.ReadToEnd();
                        Chat.Debug("{0} readStream.ReadToEnd={1}", channelId, strResponse);
                        try
                        {
                            jd = JsonMapper.ToObject(strResponse);
                            var dict = jd as System.Collections.IDictionary;
                            if (dict == null)
                            {
                                Chat.Warn("[Error]:{0} #1 Games37RequestChatTask:{1}", channelId, strResponse);
                                SendChatTask();
                                return;
                            }
                            Chat.Debug("{0} parse json={1}", channelId, jd.ToString());
                            //state 1成功 0失败
                            if (!dict.Contains("state"))
                            {
                                Chat.Warn("[Error]:{0} #2 Games37RequestChatTask:{1}", channelId, strResponse);
                                SendChatTask();
                                return;
                            }
                            // A state that is not a JSON integer throws on this cast, and the
                            // catch below still forwards the message.
                            var state = Convert.ToInt32((int)jd["state"]);
                            var msg = string.Empty;
                            if (dict.Contains("msg"))
                                msg = Regex.Unescape((string)jd["msg"]);
                            if (state == 1)
                            {
                                Chat.Debug("{0} Games37RequestChatTask: success result:{1}", channelId, msg);
                                SendChatTask();
                            }
                            else
                            {
                                // The only path that drops the message: the reply parsed and said
                                // no.
                                Chat.Warn("{0} Games37RequestChatTask: failed result={1}", channelId, msg);
                            }
                        }
                        catch (Exception ex)
                        {
                            Chat.Warn("[Error]:{0} #3 Exception:{1}\n{2}", channelId, ex.Message, ex.StackTrace);
                            SendChatTask();
                        }
                        readStream.Close();
                    }

                    streamResponse.Flush();
                    streamResponse.Close();
                }
            }
            catch (Exception ex)
            {
                // Network and HTTP errors forward the message, so an unreachable endpoint never
                // blocks chat.
                Chat.Warn("[Error]:{0} #4 Exception:{1}\n{2}", channelId, ex.Message, ex.StackTrace);
                SendChatTask();
            }
            finally
            {
                if (vRequest != null)
                {
                    vRequest.Abort();
                }
            }
        }

        /// <summary>
        /// Sends the emotion id and the original CG_ChatSendMsg onward, wrapped in a
        /// TransportToUserTask addressed by lGuid.
        /// </summary>
        private void SendChatTask()
        {
            var vTransTask = new TransportToUserTask();
            vTransTask.m_Guid.m_lGuid = lGuid;
            vTransTask.m_Task = new Games37SendChatMsgTask {lGuid = lGuid, nEmotionId = nEmotionId, vChatSendMsg = vChatSendMsg};
            ServiceManager.Instance.ReceiveTask(ServiceType.Character, vTransTask);
        }
    }
}
