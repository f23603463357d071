/*
 * Sends one payment request for an order to the YSDK endpoint and reports the outcome. Execute
 * builds the parameter set and signs method, path and sorted parameters with HMAC-SHA1 through
 * YSDKGetSign. It adds a Cookie header chosen by login type, posts form data and reads the JSON
 * ret code. Code 0 or 1002215 counts as success and 1004 is retried up to three times with a
 * 15-second wait. Any other code, a missing ret or an exception ends as a failure. Every outcome
 * goes through HandleVerifyPaymentResult to AppStorePaymentVerifyTask.CommonVerifyPaymentResult.
 */
using MySql.Data.MySqlClient;
using System;
using System.Threading.Tasks;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Net;
using System.IO;
using LitJson;
using System.Security.Cryptography;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Linq;
using System.Web;

namespace Shark
{
    public class YSDKPaymentVerifyTask : IAsyncTask
    {
        public static string SANDBOX_HOST => ServerConfig.VerifyServiceHost;
        public static string SANDBOX_APP_KEY = "YOUR_YSDK_SANDBOX_APP_KEY";
        public static string REAL_HOST => ServerConfig.VerifyServiceHost;
        public static string REAL_APP_KEY = "YOUR_YSDK_APP_KEY";
        public static string APP_ID = "YOUR_YSDK_APP_ID";

        public string productId;    // 价格档:1元直购->10，2~8价格档
        public string orderId;      // GameServer发送产生的召换订单Id
        public string channelData;
        public string gameId;
        public string gameKey;
        public string uId;  // 用户账户ID
        public int level;
        public string gameServerId;
        public string pf;
        public string pfKey;
        public string openKey;
        public int ysdkLoginType;   // ysdk登录类型，1：QQ登录 2：微信登录

        public string deviceId;
        public string deviceName;
        public long lGuid;

        /// <summary>
        /// Copies every pair into a JSON object, so all values become JSON strings; the result
        /// feeds MakeOrgStr, which sorts the keys.
        /// </summary>
        public static JsonData DictionaryToJson(System.Collections.Generic.Dictionary<string, string> vDict)
        {
            JsonData vResult = new JsonData();
            foreach (KeyValuePair<string, string> vItem in vDict)
            {
                vResult[vItem.Key] = vItem.Value;
            }

            return vResult;
        }

        /// <summary>
        /// Returns the Base64 of the 20-byte HMAC-SHA1, which is always 28 characters ending in =.
        /// </summary>
        public static String HmacSha1Sign(String secret, String strOrgData)
        {
            HMACSHA1 hmac = new HMACSHA1(Encoding.UTF8.GetBytes(secret));
            Byte[] rawData = Encoding.UTF8.GetBytes(strOrgData);
            Byte[] rawHmac = hmac.ComputeHash(rawData);
            return Convert.ToBase64String(rawHmac);
        }

        /// <summary>
        /// Encodes one character at a time and uppercases only the escapes, e.g. /v3 becomes %2Fv3
        /// and = becomes %3D. HttpUtility leaves letters, digits and - _ . ! * ( ) alone and turns
        /// a space into +. A null temp throws.
        /// </summary>
        public static string UrlEncode(string temp)
        {
            StringBuilder result = new StringBuilder();

            for (int i = 0; i < temp.Length; i++)
            {
                string t = temp[i].ToString();
                string k = HttpUtility.UrlEncode(t, Encoding.UTF8);
                if (t == k)
                {
                    result.Append(t);
                }
                else
                {
                    result.Append(k.ToUpper());
                }
            }

            return result.ToString();
        }

        /// <summary>
        /// For uri /mpay/pay_m the signed text is POST&amp;%2Fv3%2Fr%2Fmpay%2Fpay_m&amp; followed
        /// by the encoded sorted parameters, so the &amp; separators inside the parameter string
        /// become %26 while the two outer ones stay literal.
        /// </summary>
        public static string YSDKGetSign(string uri, JsonData jd, string appKey)
        {
            string method = "POST";
            string urlStr = UrlEncode("/v3/r" + uri);
            string orgStr = HttpWebUtility.MakeOrgStr(jd);
            LogSystem.RMB.Debug("YSDKGetSign orgParams={0}", orgStr);
            string paramsStr = UrlEncode(orgStr);

            string orgStr2 = method + "&" + urlStr + "&" + paramsStr;
            LogSystem.RMB.Debug("YSDKGetSign params_UrlEncode={0}", paramsStr);

            // The HMAC key is the app key plus a trailing &.
            string orgSig = HmacSha1Sign(appKey + "&", orgStr2);

            // The Base64 result is escaped here, e.g. + becomes %2B and = becomes %3D; the request
            // builder adds no encoding, so this is the only escaping the sig value gets.
            string sigUrlEnc = UrlEncode(orgSig);
            LogSystem.RMB.Debug("YSDKGetSign orgStr={0}", orgStr2);
            LogSystem.RMB.Debug("YSDKGetSign orgSig={0}", orgSig);
            LogSystem.RMB.Debug("YSDKGetSign sigUrlEnc={0}", sigUrlEnc);

            return sigUrlEnc;
        }

        public async Task Execute()
        {
            HttpWebRequest vRequest = null;

            Dictionary<string, string> headers = new Dictionary<string, string>();
            Dictionary<string, string> parameters = new Dictionary<string, string>();

            string host = REAL_HOST;
            string appKey = REAL_APP_KEY;
            string uri = "/mpay/pay_m";
            try
            {
                parameters.Add("openid", uId);
                parameters.Add("openkey", openKey);
                parameters.Add("appid", APP_ID);
                DateTime startTime = DateTime.Now.ToUniversalTime();
                // Ticks since 1970-01-01 UTC divided by ten million gives Unix seconds.
                long nTotalSeconds = (startTime.Ticks - 621355968000000000) / 10000000;
                parameters.Add("ts", nTotalSeconds.ToString());
                parameters.Add("pf", this.pf);
                parameters.Add("pfkey", this.pfKey);
                parameters.Add("zoneid", "1");
                // A non-numeric productId throws here and lands in the outer catch as
                // OTHER_REASON; integer division makes 10 give amt 1 and 25 give 2.
                int nProductId = int.Parse(productId);
                parameters.Add("amt", (nProductId / 10).ToString());
                parameters.Add("billno", orderId);

                JsonData vJsonData = DictionaryToJson(parameters);
                // The signature is computed before sig is added, so it covers only the nine
                // parameters above.
                string sig = YSDKGetSign(uri, vJsonData, appKey);

                LogSystem.Login.Debug("ysdk verify param={0} sign={1}", vJsonData.ToJson(), sig);

                parameters.Add("sig", sig);

                string url = host + uri;
                StringBuilder vStringBuilder = new StringBuilder();
                string seprator = ";";
                // Only login types 1 and 2 add session fields; any other value sends just org_loc.
                if (ysdkLoginType == 1)     // QQ
                {
                    vStringBuilder
                        .Append("session_id=").Append(UrlEncode("openid")).Append(seprator)
                        .Append("session_type=").Append(UrlEncode("kp_actoken")).Append(seprator);
                }
                else if (ysdkLoginType == 2)    // WeChat
                {
                    vStringBuilder
                        .Append("session_id=").Append(UrlEncode("hy_gameid")).Append(seprator)
                        .Append("session_type=").Append(UrlEncode("wc_actoken")).Append(seprator);
                }
                // org_loc carries the encoded path, %2Fmpay%2Fpay_m.
                vStringBuilder.Append("org_loc=").Append(UrlEncode(uri));

                headers.Add("Cookie", vStringBuilder.ToString());
                // Each pass builds a fresh request and sends the full body again; the loop ends
                // with break after a handled reply, or restarts with continue for a retry.
                while (true)
                {
                    vRequest = await HttpWebUtility.CreatePostHttpRequest(url, headers, parameters, 10000, LogSystem.Login, false);
                    // GetResponse throws WebException on a non-success status or a timeout, which
                    // leaves the loop and reports OTHER_REASON from the outer catch.
                    HttpWebResponse vResponse = (HttpWebResponse)vRequest.GetResponse();
                    string strResponse = string.Empty;
                    using (Stream streamResponse = vResponse.GetResponseStream())
                    {
                        using (StreamReader readStream = new StreamReader(streamResponse, Encoding.UTF8))
                        {
                            strResponse = readStream.ReadToEnd();
                            LogSystem.RMB.Debug("ysdk verify readStream.ReadToEnd={0}", strResponse);
                            try
                            {
                                JsonData jd = JsonMapper.ToObject(strResponse);
                                IDictionary dict = jd as IDictionary;
                                if (dict == null)
                                {
                                    LogSystem.RMB.Error("ysdk verify [Error]:PayVerify:{0}", strResponse);
                                    HandleVerifyPaymentResult(this, AppStorePaymentVerifyTask.EResult.FAILED);
                                    break;
                                }
                                LogSystem.RMB.Debug("ysdk verify parse json={0}", jd.ToString());

                                if (!dict.Contains("ret"))
                                {
                                    HandleVerifyPaymentResult(this, AppStorePaymentVerifyTask.EResult.FAILED);
                                    break;
                                }

                                // The explicit cast throws if ret is not an integer, and the inner
                                // catch reports that as OTHER_REASON.
                                int ret = (int)jd["ret"];
                                if (ret == 0 || ret == 1002215) // // 金额已到账
                                {
                                    HandleVerifyPaymentResult(this, AppStorePaymentVerifyTask.EResult.SUCCESS);
                                }
                                else if (ret == 1004)   // 余额不足
                                {
                                    // nTryCount starts at 0 on a new task, so retries run at 0, 1
                                    // and 2: up to four requests in all, and a fourth 1004 reply
                                    // fails.
                                    if (nTryCount < 3)
                                    {
                                        LogSystem.RMB.Warn("ysdk verify money not enough, continue try={0}", nTryCount + 1);
                                        vRequest.Abort();
                                        vRequest = null;
                                        nTryCount++;
                                        // Thread.Sleep holds the current thread for 15 seconds
                                        // rather than awaiting; continue leaves the using blocks,
                                        // disposing the streams, before the next request.
                                        System.Threading.Thread.Sleep(15 * 1000);
                                        continue;
                                    }
                                    else
                                    {
                                        LogSystem.RMB.Warn("ysdk verify money not enough, continue try max time");
                                        HandleVerifyPaymentResult(this, AppStorePaymentVerifyTask.EResult.FAILED);
                                    }
                                }
                                else
                                {
                                    HandleVerifyPaymentResult(this, AppStorePaymentVerifyTask.EResult.FAILED);
                                }
                            }
                            catch (Exception e)
                            {
                                LogSystem.RMB.Error("ysdk verify [Error]:Exception:{0}\n{1}", e.Message, e.StackTrace);
                                HandleVerifyPaymentResult(this, AppStorePaymentVerifyTask.EResult.OTHER_REASON);
                            }
                            readStream.Close();
                        }
                        streamResponse.Flush();
                        streamResponse.Close();
                        // This break ends the while loop on every non-retry path, including the
                        // one through the inner catch.
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                LogSystem.RMB.Error("ysdk verify [Error]:Exception:{0}\n{1}", e.Message, e.StackTrace);
                HandleVerifyPaymentResult(this, AppStorePaymentVerifyTask.EResult.OTHER_REASON);
            }
            finally
            {
                // The last request is aborted here; the retry path aborts and clears each earlier
                // one itself.
                if (vRequest != null)
                {
                    vRequest.Abort();
                }
            }
        }

        /// <summary>
        /// Passes a fixed channel code and channel names along with this task's order data; orderId
        /// and productId each appear twice in the argument list, and vTask is always this in the
        /// calls above.
        /// </summary>
        private void HandleVerifyPaymentResult(YSDKPaymentVerifyTask vTask, AppStorePaymentVerifyTask.EResult ret)
        {
            AppStorePaymentVerifyTask.CommonVerifyPaymentResult(ret,
                1304.ToString(),
                "应用宝单接",
                "ysdkSingle",
                "应用宝单接",
                this.channelData,
                this.gameId,
                this.gameKey,
                this.gameServerId,
                this.productId,
                orderId,
                productId,
                lGuid,
                level,
                uId,
                orderId,
                vTask.deviceId, 
                vTask.deviceName,
                this);
        }

        private int nTryCount = 0;
    }
}
