/*
 * Checks a client's login request against an external account service and reports the outcome back
 * to the main service. Execute is the entry point: it reads MsgLogin, settles a few cases at once
 * as OK or Fail, maps sdkUserId to a channel number and picks a request builder. The builders
 * compute an MD5 signature from account or session fields and a key, fill a parameter dictionary
 * and pass it to one of two CreateHttpRequest overloads. Those overloads send a GET or POST, read
 * the body and decide the result. Every path in Execute ends in HandleVerifyAccResult, which
 * packages IdPlayer, MsgLogin and the result into a RetVerifyAccountTsk and queues it on
 * ServiceMain.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;

namespace Shark
{
    /// <summary>
    /// The caller sets MsgLogin and IdPlayer before awaiting Execute. Execute returns no value; the
    /// caller learns the outcome only through the RetVerifyAccountTsk handed to the service
    /// manager.
    /// </summary>
    public class VerifyAccountTask : IAsyncTask
    {
        /// <summary>
        /// Each builder passes one of these tags to the five-argument CreateHttpRequest. That
        /// overload's body does not branch on the tag; GET or POST is chosen from
        /// MsgLogin.channelId2 instead.
        /// </summary>
        private enum EPlatform
        {
            Platform_Unity = -1,
            Platform_iOS = 0,
            Platform_Android = 1,
        }

        /// <summary>
        /// Must be set before Execute runs; a null value makes Execute report Fail straight away.
        /// HandleVerifyAccResult copies the same reference into the result task.
        /// </summary>
        public Msg_CS_Ask_Login MsgLogin = null;
        /// <summary>
        /// Copied unchanged into every result task so the receiver can match the result to a
        /// player.
        /// </summary>
        public int IdPlayer;
        public string SdkUserId;

        /// <summary>
        /// Builds a JSON object with fixed funcNo, version and sysType values plus channel, game,
        /// account and session fields from the message. It sends the object as two form fields:
        /// "param" holds the serialized JSON and "sign" holds the signature. The caller supplies
        /// the URL. CreateHttpRequest then treats a JSON "code" of 1 as success.
        /// </summary>
        async Task RequestInternalCJAndroidAccount(Msg_CS_Ask_Login vMsg, string verifyUrl)
        {
            var jd = new LitJson.JsonData();
            jd["funcNo"] = 9;
            jd["version"] = 4;
            jd["sysType"] = 0;
            jd["channelID"] = vMsg.channelData;
            jd["gameID"] = vMsg.strGameId;
            jd["uId"] = vMsg.strAccount;
            jd["sessionId"] = vMsg.sessionId;

            // GetSign receives the finished jd. Any field added after this call would still be
            // serialized into "param" on the next line but would not have been passed to GetSign.
            string sign = HttpWebUtility.GetSign(jd, vMsg.strGameKey, LogSystem.Login);
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add("param", jd.ToJson());
            parameters.Add("sign", sign);
            LogSystem.Login.Debug("-----param={0} sign={1}", jd.ToJson(), sign);
            await CreateHttpRequest(EPlatform.Platform_Android, this, parameters, vMsg.strAccount, verifyUrl);
        }

        /// <summary>
        /// Verifies without any network call. It hashes account + time + key and compares the
        /// result with the client's token; a match reports OK and anything else reports Fail.
        /// </summary>
        void RequestVerify9377Account(Msg_CS_Ask_Login vMsg)
        {
            // When timeSpecified is false, strTime stays empty and the hash covers only account +
            // key. For example, account "a1" with time "100" hashes "a1100" followed by the key,
            // but "a1" alone is followed directly by the key when time is absent.
            string strTime = string.Empty;
            if (vMsg.timeSpecified)
                strTime = vMsg.time;
            string strKey = "SIGN_KEY_PLACEHOLDER_A";
            string strSign = HttpWebUtility.Md5(vMsg.strAccount + strTime + strKey);
            // This is an ordinal, case-sensitive string comparison, so the token must use the same
            // hex letter case that HttpWebUtility.Md5 produces.
            if (strSign == vMsg.token)
            {
                LogSystem.Login.Info("Token match, login success strSign={0} account={1} time={2} token={3}", strSign, vMsg.strAccount, strTime, vMsg.token);
                HandleVerifyAccResult(this, EVerifyResult.OK);
            }
            else
            {
                LogSystem.Login.Warn("Token not match, login success strSign={0} account={1} time={2} token={3}", strSign, vMsg.strAccount, strTime, vMsg.token);
                HandleVerifyAccResult(this, EVerifyResult.Fail);
            }
        }

        /// <summary>
        /// Signs in two rounds. The inner MD5 is taken over a query-style string, and the outer MD5
        /// over that hex digest with a fixed key appended. The four fields go out separately and
        /// the JSON-checking overload judges the reply.
        /// </summary>
        async Task RequestVerifyKuaiWanAccount(Msg_CS_Ask_Login vMsg)
        {
            string appId = "APP_ID_PLACEHOLDER_A";
            // For account "u7" and session "s9", the signed text is "userid=u7&appid=" + appId +
            // "&sessionid=s9". The field order here must match the order the remote service
            // rebuilds, or the signatures differ.
            string strToSignContent = "userid=" + vMsg.strAccount + "&appid=" + appId + "&sessionid=" + vMsg.sessionId;
            string strSign = HttpWebUtility.Md5(HttpWebUtility.Md5(strToSignContent) + "SIGN_KEY_PLACEHOLDER_B");
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add("appid", appId);
            parameters.Add("userid", vMsg.strAccount);
            parameters.Add("sessionid", vMsg.sessionId);
            parameters.Add("sign", strSign);
            LogSystem.Login.Debug("param={0} sign={1}", parameters.ToString(), strSign);

            string verifyUrl = ServerConfig.VerifyServiceHost + @"/conapi/query/query_user.html";
            await CreateHttpRequest(EPlatform.Platform_Android, this, parameters, vMsg.strAccount, verifyUrl);
        }

        /// <summary>
        /// Chooses the app id and key according to the game id. One specific game id uses built-in
        /// values; any other id uses the message's own strGameId and strGameKey. It then signs six
        /// values concatenated with no separators.
        /// </summary>
        async Task RequestVerifyQiYuAccount(Msg_CS_Ask_Login vMsg)
        {
            string appId = string.Empty;
            string appKey = string.Empty;
            // Only an exact, case-sensitive match selects the built-in pair; every other game id,
            // including an empty one, falls to the message's values.
            if (vMsg.strGameId == "GAME_ID_PLACEHOLDER")
            {
                appId = "APP_ID_PLACEHOLDER_B";
                appKey = "SIGN_KEY_PLACEHOLDER_C";
            }
            else
            {
                appId = vMsg.strGameId;
                appKey = vMsg.strGameKey;
            }


            string strTime = string.Empty;
            if (vMsg.timeSpecified) strTime = vMsg.time;
            // The order is appId, account, token, sessionId, time, appKey. A missing time
            // contributes an empty string, so the signature then spans five values.
            string strSign = HttpWebUtility.Md5(appId + vMsg.strAccount + vMsg.token + vMsg.sessionId + strTime + appKey);

            string verifyUrl = string.Empty;
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            // The form field names ("uid", "sessid") differ from the message field names. Only the
            // values take part in the signature.
            parameters.Add("appid", appId);
            parameters.Add("uid", vMsg.strAccount);
            parameters.Add("token", vMsg.token);
            parameters.Add("time", strTime);
            parameters.Add("sessid", vMsg.sessionId);
            parameters.Add("sign", strSign);
            LogSystem.Login.Debug("param={0} sign={1}", parameters.ToString(), strSign);
            verifyUrl = ServerConfig.VerifyServiceHost + @"/Api/Member/CheckLogin";
            await CreateHttpRequest(EPlatform.Platform_Android, this, parameters, vMsg.strAccount, verifyUrl);
        }

        /// <summary>
        /// Signs the account and token with the app key on both ends: MD5(appKey + appId + account
        /// + token + appKey). It posts the four values under capitalized field names to the
        /// MemberV3 login-check path.
        /// </summary>
        async Task RequestVerifyTChineseAccount(Msg_CS_Ask_Login vMsg)
        {
            string appId = "APP_ID_PLACEHOLDER_C";
            string appKey = "SIGN_KEY_PLACEHOLDER_D";

            // string.Format with a single "{0}" returns the concatenation unchanged. toMd5 exists
            // only for the debug log, so it must stay identical to the expression hashed below for
            // the log to show what was signed.
            string toMd5 = string.Format("{0}",
                appKey
                + appId
                + vMsg.strAccount
                + vMsg.token
                + appKey
                );

            LogSystem.Login.Debug("=============toMd5:{0}",toMd5);

            string strSign = HttpWebUtility.Md5(
                appKey
                + appId
                + vMsg.strAccount
                + vMsg.token
                + appKey
                );


            string verifyUrl = string.Empty;
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add("Appid", appId);
            parameters.Add("GameUID", vMsg.strAccount);
            parameters.Add("Token", vMsg.token);
            parameters.Add("Sign", strSign);
            LogSystem.Login.Debug("param={0} sign={1}", parameters.ToString(), strSign);
            verifyUrl = ServerConfig.VerifyServiceHost + @"/api/MemberV3/LoginCheck";
            await CreateHttpRequest(EPlatform.Platform_Android, this, parameters, vMsg.strAccount, verifyUrl);
        }

        /// <summary>
        /// Signs "userID=&lt;account&gt;token=&lt;token&gt;" followed by a key. The signed text has
        /// no separator between the two pairs, even though the values are posted as separate
        /// fields.
        /// </summary>
        async Task RequestVerifyJuHeAccount(Msg_CS_Ask_Login vMsg)
        {
            string strSign = HttpWebUtility.Md5("userID=" + vMsg.strAccount + "token=" + vMsg.token + "SIGN_KEY_PLACEHOLDER_E");

            string verifyUrl = string.Empty;
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add("userID", vMsg.strAccount);
            parameters.Add("token", vMsg.token);
            parameters.Add("sign", strSign);
            LogSystem.Login.Debug("param={0} sign={1}", parameters.ToString(), strSign);
            // The host is logged on its own before the path is appended, which shows the
            // configured base separately in the log.
            verifyUrl = ServerConfig.VerifyServiceHost;
            LogSystem.Login.Debug("verifyUrl={0}", verifyUrl);
            verifyUrl += @"/user/verifyAccount";

            await CreateHttpRequest(EPlatform.Platform_Android, this, parameters, vMsg.strAccount, verifyUrl);
        }

        #region iOS

        /// <summary>
        /// Builds the same JSON payload and signature as the Android variant above; the only
        /// difference is the iOS platform tag passed to CreateHttpRequest.
        /// </summary>
        async Task RequestInternalCJAppStoreAccount(Msg_CS_Ask_Login vMsg, string verifyUrl)
        {
            var jd = new LitJson.JsonData();
            jd["funcNo"] = 9;
            jd["version"] = 4;
            jd["sysType"] = 0;
            jd["channelID"] = vMsg.channelData;
            jd["gameID"] = vMsg.strGameId;
            jd["uId"] = vMsg.strAccount;
            jd["sessionId"] = vMsg.sessionId;


            string sign = HttpWebUtility.GetSign(jd, vMsg.strGameKey, LogSystem.Login);
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add("param", jd.ToJson());
            parameters.Add("sign", sign);
            LogSystem.Login.Debug("param={0} sign={1}", jd.ToJson(), sign);
            await CreateHttpRequest(EPlatform.Platform_iOS, this, parameters, vMsg.strAccount, verifyUrl);
        }

        /// <summary>
        /// Sends only the session id, under the name "token", with no signature. The account is
        /// passed along for logging in the response handler.
        /// </summary>
        async Task RequestCJAccountVerify(Msg_CS_Ask_Login vMsg)
        {
            string verifyUrl = string.Empty;
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add("token", vMsg.sessionId);
            LogSystem.Login.Debug("account={0} token={1}", vMsg.strAccount, vMsg.sessionId);
            verifyUrl = ServerConfig.VerifyServiceHost + @"/usercenter/oauth/check_token";
            await CreateHttpRequest(EPlatform.Platform_iOS, this, parameters, vMsg.strAccount, verifyUrl);
        }

        /// <summary>
        /// Matches RequestVerifyTChineseAccount except that sessionId replaces token, both inside
        /// the signature and in the "Token" field.
        /// </summary>
        async Task RequestIOSAccountVerify(Msg_CS_Ask_Login vMsg)
        {
            string appId = "APP_ID_PLACEHOLDER_C";
            string appKey = "SIGN_KEY_PLACEHOLDER_D";
            //md5加密（appKey + Appid + GameUID +Token + appKey ）
            string toMd5 = string.Format("{0}",
                appKey
                + appId
                + vMsg.strAccount
                + vMsg.sessionId
                + appKey
                );

            LogSystem.Login.Debug("=============toMd5:{0}", toMd5);

            string strSign = HttpWebUtility.Md5(
                appKey
                + appId
                + vMsg.strAccount
                + vMsg.sessionId
                + appKey
                );

            string verifyUrl = string.Empty;
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add("Appid", appId);
            parameters.Add("GameUID", vMsg.strAccount);
            parameters.Add("Token", vMsg.sessionId);
            parameters.Add("Sign", strSign);
            LogSystem.Login.Debug("param={0} sign={1}", parameters.ToString(), strSign);
            verifyUrl = ServerConfig.VerifyServiceHost + @"/api/MemberV3/LoginCheck";
            await CreateHttpRequest(EPlatform.Platform_iOS, this, parameters, vMsg.strAccount, verifyUrl);
        }

        #endregion

        #region 快视sdk
        /// <summary>
        /// Posts the session id as "token", the account as "uid" and the product code chosen by
        /// Execute. It uses the four-argument CreateHttpRequest, which expects a bare "1" body
        /// rather than JSON.
        /// </summary>
        async Task RequestQuickSDKAccountVerify(Msg_CS_Ask_Login vMsg, string productCode)
        {
            string verifyUrl = string.Empty;
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add("token", vMsg.sessionId);
            parameters.Add("uid", vMsg.strAccount);
            parameters.Add("product_code", productCode);
            // Calling ToString on a null sessionId or strAccount throws here. Because Execute
            // awaits this method inside its try, that exception becomes a logged Fail.
            LogSystem.Login.Debug("RequestQuickSDKAccountVerify token={0} uid={1} product_code={2} channel={3}", vMsg.sessionId.ToString(), vMsg.strAccount.ToString(), productCode, vMsg.channelId);
            verifyUrl = ServerConfig.VerifyServiceHost + @"/v2/checkUserInfo";
            await CreateHttpRequest(this, parameters, vMsg.strAccount, verifyUrl);
        }
        #endregion
        #region 艾乐园SDK
        /// <summary>
        /// Starts from built-in app id and server key values. It then looks in the
        /// Tab_RebateChannelKey rows for one whose ChannelId equals the message's sdkUserId.
        /// </summary>
        async Task RequestAiLeQuSDKAccountVerify(Msg_CS_Ask_Login vMsg)
        {
            string appId = "APP_ID_PLACEHOLDER_D";
            string serverKey = "SERVER_KEY_PLACEHOLDER";
            string sign = "";
            var channelData = DataInstance<Tab_RebateChannelKey>.Instance.ListData;
            // The first matching row wins and ends the loop. With no match, the built-in values
            // are kept. string.Equals is ordinal and case-sensitive, so "Abc" does not match
            // "abc".
            for (int i = 0; i < channelData.Count; i++)
            {
                if (string.Equals(channelData[i].ChannelId, vMsg.sdkUserId))
                {
                    appId = channelData[i].appId;
                    serverKey = channelData[i].serverKey;
                    break;
                }
            }
            // The signature is the lowercase hex MD5 of UTF-8(appId + sessionId + serverKey),
            // computed here directly rather than through HttpWebUtility.Md5.
            using (MD5 md5 = MD5.Create())
            {
                string md5SignLocal = appId;
                md5SignLocal += vMsg.sessionId;
                md5SignLocal += serverKey;
                byte[] hash = md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(md5SignLocal));
                // BitConverter writes bytes as "0A-FF-..."; removing the dashes and lowercasing
                // turns bytes 0x0A, 0xFF into "0aff", giving 32 characters for a 16-byte hash.
                sign = BitConverter.ToString(hash).Replace("-", string.Empty).ToLower();
            }
            string verifyUrl = string.Empty;
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add("appId", appId);
            parameters.Add("token", vMsg.sessionId);
            parameters.Add("sign", sign);
            LogSystem.Login.Debug("appId={0} token={1} sign={2}", appId, vMsg.sessionId.ToString(), sign);
            verifyUrl = ServerConfig.VerifyServiceHost + @"/game/verify/token";
            // Goes through the JSON overload, so success requires a response object whose "code"
            // is the integer 1.
            await CreateHttpRequest(EPlatform.Platform_iOS, this, parameters, vMsg.strAccount, verifyUrl);

        }
        #endregion
        
        /// <summary>
        /// Runs checks in a fixed order. A null message fails; channelId -1 on a world below 1000
        /// passes; then sdkUserId is parsed into a channel number that selects the skip rule or one
        /// of three request paths. Every branch reports exactly one result through
        /// HandleVerifyAccResult, directly or through the awaited builder.
        /// </summary>
        public async Task Execute()
        {
            Msg_CS_Ask_Login vMsg = MsgLogin;
            if (MsgLogin == null)
            {
                HandleVerifyAccResult(this, EVerifyResult.Fail);
                return;
            }

            string verifyUrl = string.Empty;
            // Both conditions are needed: a -1 channel on a world id of 1000 or more goes on to
            // the normal checks. The message's channelId field is distinct from the local
            // channelId parsed from sdkUserId below.
            if (vMsg.channelId == -1 && DBConfig.WorldId < 1000)
            {
                HandleVerifyAccResult(this, EVerifyResult.OK);
                return;
            }
            else
            {
                try
                {
                    var channelId = 0;
                    // A null sdkUserId throws at ToLower and ends in the catch as Fail. "default"
                    // and "unknown" match in any letter case and map to 9000.
                    var specialChannel = vMsg.sdkUserId.ToLower();
                    if (specialChannel.Equals("default") || specialChannel.Equals("unknown"))
                    {
                        channelId = 9000;
                    }
                    else
                    {
                        // Any other text must parse as an Int32. "abc" throws FormatException and
                        // "99999999999" throws OverflowException; both land in the catch below as
                        // Fail.
                        channelId = Convert.ToInt32(vMsg.sdkUserId);
                    }
                    LogSystem.Login.Info("Msg_CS_Ask_Login channelId:{0} Account:{1}", channelId, vMsg.strAccount);
                    // Short-circuiting matters here. sessionId.Length is read only when
                    // verification is on and the channel is 0, so a null sessionId throws only in
                    // that case and then reports Fail.
                    if (!ServerConfig.Instance.IsLoginVerify || (channelId == 0 && vMsg.sessionId.Length == 0)) // GM通道和编辑器版本，不做校验，直接返回OK
                    {
                        HandleVerifyAccResult(this, EVerifyResult.OK);
                        return;
                    }
                    else
                    {
                        //快视SDK
                        if (channelId == 0 || channelId == 9999 ||
                            channelId == 1538 ||
                            channelId == 1539
                            || (channelId == 2065 || channelId == 2066)
                            )
                        {
                            // Reached by channel 0 with a non-empty session, and by 9999, 1538,
                            // 1539, 2065 and 2066; all of these use the first product code.
                            await RequestQuickSDKAccountVerify(vMsg, "QUICKSDK_PRODUCT_CODE_A");
                        }
                        else if ((channelId == 134
                            || channelId == 154
                            || channelId == 2360
                            || channelId == 2361
                            || channelId == 2176
                            || channelId == 2177
                            || channelId == 27247
                            || channelId == 27248)
                            || (channelId >= 9000 && channelId < 9999))
                        {
                            // Covers the listed ids and the range 9000 through 9998; 9999 was
                            // already taken by the branch above. "default" and "unknown" arrive
                            // here as 9000.
                            await RequestQuickSDKAccountVerify(vMsg, "QUICKSDK_PRODUCT_CODE_B");
                        }
                        else
                        {
                            // Every other number, for example 1540 or a negative value other than
                            // those handled above, uses the table-keyed signature path.
                            await RequestAiLeQuSDKAccountVerify(vMsg);
                        }
                    }
                }
                catch
                {
                    // This catch has no exception variable, so the log shows only the raw
                    // sdkUserId and account. It covers parsing errors and anything the builders
                    // throw before their own try blocks begin.
                    LogSystem.Login.Error("[Error]:Msg_CS_Ask_Login channelId error:{0} Account:{1}", vMsg.sdkUserId, vMsg.strAccount);
                    HandleVerifyAccResult(this, EVerifyResult.Fail);
                }
            }
        }

        /// <summary>
        /// Sends a GET when IsIxvivexChannel accepts channelId2 and a POST otherwise, passing 10000
        /// as the timeout argument. It reads the body as UTF-8, parses it as JSON and reports OK
        /// only for a "code" of 1. A null response, a missing key, another code, a parse error or a
        /// transport error each report Fail once.
        /// </summary>
        async Task CreateHttpRequest(EPlatform ePlatform, VerifyAccountTask vTask, Dictionary<string, string> parameters, string userAccount, string verifyUrl)
        {
            HttpWebRequest vRequest = null;
            Dictionary<string, string> headers = new Dictionary<string, string>();
            try
            {
                if (Helper.IsIxvivexChannel(vTask.MsgLogin.channelId2))
                {
                    vRequest = HttpWebUtility.CreateGetHttpRequest(verifyUrl, headers, parameters, 10000, LogSystem.Login);
                }
                else
                {
                    vRequest = await HttpWebUtility.CreatePostHttpRequest(verifyUrl, headers, parameters, 10000, LogSystem.Login);
                }

                LogSystem.Login.Debug("before vRequest.GetResponse");

                // HttpWebRequest throws WebException for non-success HTTP statuses, so those cases
                // reach the outer catch as Fail rather than being parsed.
                var vResponse = await vRequest.GetResponseAsync() as HttpWebResponse;
                LogSystem.Login.Debug("after vRequest.GetResponse");
                if (vResponse == null)
                {
                    LogSystem.Login.Error("vResponse is null!");
                    HandleVerifyAccResult(this, EVerifyResult.Fail);
                    return;
                }

                string strResponse = string.Empty;
                using (Stream streamResponse = vResponse.GetResponseStream())
                {
                    LogSystem.Login.Debug("vResponse.GetResponseStream");
                    using (StreamReader readStream = new StreamReader(streamResponse, Encoding.UTF8))
                    {
                        LogSystem.Login.Debug("init StreamReader");
                        strResponse = await readStream.ReadToEndAsync();
                        LogSystem.Login.Debug("readStream.ReadToEnd={0}", strResponse);

                        // This inner try keeps JSON and type errors apart from transport errors.
                        // Both paths report Fail, but they stop different steps from running.
                        try
                        {
                            var jd = LitJson.JsonMapper.ToObject(strResponse);
                            var dict = (IDictionary)jd;
                            if (dict == null)
                            {
                                LogSystem.Login.Error("[Error]:LoginFail:{0} Account:{1}", strResponse, userAccount);
                                HandleVerifyAccResult(vTask, EVerifyResult.Fail);
                                return;
                            }
                            LogSystem.Login.Debug("parse json={0}", jd.ToString());
                            if (!dict.Contains("code"))
                            {
                                LogSystem.Login.Error("[Error]:LoginFail:{0} Account:{1}", strResponse, userAccount);
                                HandleVerifyAccResult(this, EVerifyResult.Fail);
                            }
                            else
                            {
                                // The explicit cast expects the JSON value to be an integer. A
                                // value of another JSON type, such as the string "1", makes the
                                // cast throw, which the inner catch reports as Fail.
                                int code = (int)jd["code"];
                                if (code == 1)
                                {
                                    LogSystem.Login.Debug("Verify Account Ok:{0} Account:{1}", strResponse, userAccount);
                                    HandleVerifyAccResult(this, EVerifyResult.OK);
                                }
                                else
                                {
                                    LogSystem.Login.Warn("[Error]:LoginFail:{0} Account:{1}，Status:{2}", strResponse, userAccount, code);
                                    HandleVerifyAccResult(this, EVerifyResult.Fail);
                                }
                            }
                        }
                        catch (Exception exc)
                        {
                            LogSystem.Login.Error("[Error]:Exception:{0}\n{1}", exc.Message, exc.StackTrace);
                            HandleVerifyAccResult(vTask, EVerifyResult.Fail);
                        }

                        readStream.Close();
                    }
                    streamResponse.Flush();
                    streamResponse.Close();
                }
            }
            catch (Exception exc)
            {
                LogSystem.Login.Error("[Error]:Exception:{0}\n{1}", exc.Message, exc.StackTrace);
                HandleVerifyAccResult(vTask, EVerifyResult.Fail);
            }
            finally
            {
                // Abort runs on every exit path, including the early returns above. The request
                // object is released whether the call succeeded, failed or threw.
                if (vRequest != null)
                {
                    vRequest.Abort();
                }
            }
        }

        /// <summary>
        /// Uses the same transport and GET/POST choice as the JSON overload but does not parse the
        /// body. OK requires the body to be exactly "1", with no trimming, so "1\n" or " 1" reports
        /// Fail.
        /// </summary>
        async Task CreateHttpRequest(VerifyAccountTask vTask, Dictionary<string, string> parameters, string userAccount, string verifyUrl)
        {
            HttpWebRequest vRequest = null;
            Dictionary<string, string> headers = new Dictionary<string, string>();
            try
            {
                if (Helper.IsIxvivexChannel(vTask.MsgLogin.channelId2))
                {
                    vRequest = HttpWebUtility.CreateGetHttpRequest(verifyUrl, headers, parameters, 10000, LogSystem.Login);
                }
                else
                {
                    vRequest = await HttpWebUtility.CreatePostHttpRequest(verifyUrl, headers, parameters, 10000, LogSystem.Login);
                }

                LogSystem.Login.Debug("before vRequest.GetResponse");

                var vResponse = await vRequest.GetResponseAsync() as HttpWebResponse;
                LogSystem.Login.Debug("after vRequest.GetResponse");
                if (vResponse == null)
                {
                    LogSystem.Login.Error("vResponse is null!");
                    HandleVerifyAccResult(this, EVerifyResult.Fail);
                    return;
                }

                string strResponse = string.Empty;
                using (Stream streamResponse = vResponse.GetResponseStream())
                {
                    LogSystem.Login.Debug("vResponse.GetResponseStream");
                    using (StreamReader readStream = new StreamReader(streamResponse, Encoding.UTF8))
                    {
                        LogSystem.Login.Debug("init StreamReader");
                        strResponse = await readStream.ReadToEndAsync();
                        LogSystem.Login.Debug("readStream.ReadToEnd={0}", strResponse);

                        if (strResponse == "1")
                        {
                            HandleVerifyAccResult(this, EVerifyResult.OK);
                        }
                        else
                        {
                            HandleVerifyAccResult(this, EVerifyResult.Fail);
                        }

                        readStream.Close();
                    }
                    streamResponse.Flush();
                    streamResponse.Close();
                }
            }
            catch (Exception exc)
            {
                LogSystem.Login.Error("[Error]:Exception:{0}\n{1}", exc.Message, exc.StackTrace);
                HandleVerifyAccResult(vTask, EVerifyResult.Fail);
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
        /// Requires an "active" key. When it is present, the method reads the boolean "active" and
        /// the string "sub". On success, "sub" is passed on as the result's sdkUserId.
        /// </summary>
        void IxvivexAccountVerifyResult(IDictionary dict, LitJson.JsonData jd, string strResponse, string userAccount)
        {
            if (!dict.Contains("active"))
            {
                LogSystem.Login.Error("[Error]:LoginFail:{0} Account:{1}", strResponse, userAccount);
                HandleVerifyAccResult(this, EVerifyResult.Fail);
            }
            else
            {
                // Both values are read before the active check, and this method has no catch, so
                // any error reading them goes to the caller. The Convert calls return their
                // already-cast input unchanged.
                bool bActive = System.Convert.ToBoolean((bool)jd["active"]);
                string sid = System.Convert.ToString((string)jd["sub"]);
                if (bActive)
                {
                    LogSystem.Login.Debug("Verify Account Ok:{0} Account:{1}", strResponse, userAccount);
                    HandleVerifyAccResult(this, EVerifyResult.OK, sid);
                }
                else
                {
                    LogSystem.Login.Error("[Error]:LoginFail:{0} Account:{1}", strResponse, userAccount);
                    HandleVerifyAccResult(this, EVerifyResult.Fail);
                }
            }
        }

        /// <summary>
        /// Delegates to IxvivexAccountVerifyResult for channels that IsIxvivexChannel accepts. For
        /// other channels, it expects a capitalized "Status" key, unlike the "code" key checked by
        /// CreateHttpRequest.
        /// </summary>
        private void HandleIosAccountVerifyResult(IDictionary dict, LitJson.JsonData jd, string strResponse)
        {
            var userAccount = MsgLogin.strAccount;
            if (Helper.IsIxvivexChannel(MsgLogin.channelId2))
            {
                IxvivexAccountVerifyResult(dict, jd, strResponse, userAccount);
            }
            else
            {
                if (!dict.Contains("Status"))
                {
                    LogSystem.Login.Error("[Error]:LoginFail:{0} Account:{1}", strResponse, userAccount);
                    HandleVerifyAccResult(this, EVerifyResult.Fail);
                }
                else
                {
                    // Status 1 is the only success value; 0, 2 or any other integer reports Fail
                    // with the status logged.
                    int Status = (int)jd["Status"];
                    if (Status == 1)
                    {
                        LogSystem.Login.Debug("Verify Account Ok:{0} Account:{1}", strResponse, userAccount);
                        HandleVerifyAccResult(this, EVerifyResult.OK);
                    }
                    else
                    {
                        LogSystem.Login.Warn("[Error]:LoginFail:{0} Account:{1}，Status:{2}", strResponse, userAccount, Status);
                        HandleVerifyAccResult(this, EVerifyResult.Fail);
                    }
                }
            }
        }

        /// <summary>
        /// Every outcome in the class passes through here. It copies IdPlayer and MsgLogin from
        /// vTask, which every caller in the class sets to this, and queues the result on
        /// ServiceMain.
        /// </summary>
        private void HandleVerifyAccResult(VerifyAccountTask vTask, EVerifyResult ret, string sdkUserId = "")
        {
            RetVerifyAccountTsk vRetTask = new RetVerifyAccountTsk();
            vRetTask.IdPlayer = vTask.IdPlayer;
            vRetTask.MsgLogin = vTask.MsgLogin;
            // Defaults to an empty string; IxvivexAccountVerifyResult is the only caller that
            // passes a value here, taken from the "sub" field.
            vRetTask.SdkUserId = sdkUserId;
            vRetTask.Result = ret;
            CoreLib.ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.ServiceMain, vRetTask);
        }

        /// <summary>
        /// Hashes account + time with SHA-1 and decrypts the token with a fixed public key through
        /// RSAHelper. The check passes when the decrypted text contains the hash; any exception
        /// reports Fail.
        /// </summary>
        void VerifyGame37Gm99Account(Msg_CS_Ask_Login vMsg)
        {
            try
            {
                SHA1 sha1 = new SHA1CryptoServiceProvider();
                SHA256 sha256 = new SHA256Managed();
                // vMsg.time is used here without checking timeSpecified. In C#, concatenating a
                // null string adds nothing, so a null time hashes the account alone.
                var inputBytes = Encoding.UTF8.GetBytes((vMsg.strAccount + vMsg.time).ToString());
                var hash = sha1.ComputeHash(inputBytes);
                string strHash = BitConverter.ToString(hash);
                // The SHA-1 digest becomes 40 lowercase hex characters. For example, bytes 0xAB,
                // 0x01 are written "AB-01" and become "ab01".
                strHash = strHash.Replace("-", "").ToLower();

                string publicKey = "-----BEGIN PUBLIC KEY-----\r\nMIIBIjANBgkqhkiG9w0BAQEFAAOCAQ8AMIIBCgKCAQEAm5FkGVk4CkxIKZU1MeMa\r\nyr4Vwlk7/zKKIQB2kHTFvwTgztJXKaO/9VzZ0YbbHTXJ1GqGmYhFcXX7fJIpHnOq\r\nssy0llzLVyTCkhIZO2LfVobqhnLBzokmwytXpTtvFWCTs3pxvSJtXRPgT/fUtrmi\r\noYKJJHeBvQqMK1Pxnzjmn2X/3BsxmQiLOYqTbMoonmo6mNnIk1OBM/gLVlJ5KBny\r\nUDTesisSfsvw6PmIODU2xkS1HY7cB+sOuM/57CzKIaf0kcrIN7tO71L9IIxsBr7K\r\n32d/KFw9yR6ail+DYGh+b1zkbITayOO9FJFHxVKuSspY2WPicmQyHBkb9oHUw3dY\r\n3QIDAQAB\r\n-----END PUBLIC KEY-----";
                var result = RSAHelper.DecryptPublicKeyPEM(publicKey, vMsg.token);

                // A null decryption result reports Fail. Otherwise the check is a substring
                // search, so any decrypted text that contains the 40-character hash passes.
                if (result != null && result.Contains(strHash))
                {
                    HandleVerifyAccResult(this, EVerifyResult.OK);
                }
                else
                {
                    HandleVerifyAccResult(this, EVerifyResult.Fail);
                }
            }
            catch (Exception exc)
            {
                LogSystem.Login.Error("[Error]:Exception:{0}\n{1}", exc.Message, exc.StackTrace);
                HandleVerifyAccResult(this, EVerifyResult.Fail);
            }
        }

        /// <summary>
        /// Picks the reply format from channelId2. Channel "1310" uses an integer "code" and logs
        /// an optional "msg"; channels that IsIxvivexChannel accepts use "code" as a string; all
        /// others use an integer "Status". In every branch only the value 1 means success.
        /// </summary>
        private void HandleAndroidAccountVerify(IDictionary dict, LitJson.JsonData jd, string strResponse)
        {
            // 1310.ToString() produces "1310". The comparison is exact, so "01310" or " 1310" fall
            // through to the later branches.
            if(MsgLogin.channelId2 == 1310.ToString())
            {
                if (!dict.Contains("code"))
                {
                    LogSystem.Login.Error("[Error]:LoginFail:{0} Account:{1}", strResponse, MsgLogin.strAccount);
                    HandleVerifyAccResult(this, EVerifyResult.Fail);
                }
                else
                {
                    int Status = (int)jd["code"];
                    if (Status == 1)
                    {
                        LogSystem.Login.Debug("Verify Account Ok:{0} Account:{1}", strResponse, MsgLogin.strAccount);
                        HandleVerifyAccResult(this, EVerifyResult.OK);
                    }
                    else
                    {
                        string msg = string.Empty;
                        // The failure log includes "msg" only when the key exists; otherwise it
                        // logs an empty string.
                        if (dict.Contains("msg"))
                            msg = (string)jd["msg"];
                        LogSystem.Login.Warn("[Error]:LoginFail:{0} Account:{1} msg:{2}", strResponse, MsgLogin.strAccount, msg);
                        HandleVerifyAccResult(this, EVerifyResult.Fail);
                    }
                }
            }
            else if (Helper.IsIxvivexChannel(MsgLogin.channelId2))
            {
                if (!dict.Contains("code"))
                {
                    LogSystem.Login.Error("[Error]:LoginFail:{0}", strResponse);
                    HandleVerifyAccResult(this, EVerifyResult.Fail);
                }
                else
                {
                    // The code is cast to string and then parsed: "1" gives OK and "0" gives Fail.
                    // A non-numeric string throws, and with no catch here the exception reaches
                    // the caller.
                    int Status = System.Convert.ToInt32((string)jd["code"]);
                    if (Status == 1)
                    {
                        LogSystem.Login.Debug("Verify Account Ok:{0}", strResponse);
                        HandleVerifyAccResult(this, EVerifyResult.OK);
                    }
                    else
                    {
                        LogSystem.Login.Error("[Error]:LoginFail:{0}", strResponse);
                        HandleVerifyAccResult(this, EVerifyResult.Fail);
                    }
                }
            }
            else
            {
                if (!dict.Contains("Status"))
                {
                    LogSystem.Login.Error("[Error]:LoginFail:{0} Account:{1}", strResponse, MsgLogin.strAccount);
                    HandleVerifyAccResult(this, EVerifyResult.Fail);
                }
                else
                {
                    int Status = (int)jd["Status"];
                    if (Status == 1)
                    {
                        LogSystem.Login.Debug("Verify Account Ok:{0} Account:{1}", strResponse, MsgLogin.strAccount);
                        HandleVerifyAccResult(this, EVerifyResult.OK);
                    }
                    else
                    {
                        LogSystem.Login.Warn("[Error]:LoginFail:{0} Account:{1}", strResponse, MsgLogin.strAccount);
                        HandleVerifyAccResult(this, EVerifyResult.Fail);
                    }
                }
            }
        }

        /// <summary>
        /// Accepts login type 1 or 2 only; each type selects an app id, key and check-token path.
        /// It builds a query string with a timestamp, signature, account, access token and local
        /// IP, sends a GET and treats a JSON "ret" of 0 as success.
        /// </summary>
        async Task HandleYsdkSpecialAccountVerify(Msg_CS_Ask_Login vMsg)
        {
            HttpWebRequest vRequest = null;
            try
            {
                string verifyUrl = string.Empty;
                // Types 0, 3 or any value outside 1–2 report Fail before any request object
                // exists, so the finally has nothing to abort.
                if (vMsg.ysdkLoginType < 1 || vMsg.ysdkLoginType > 2)
                {
                    LogSystem.Login.Error("[Error]:LoginFail: ysdkLoginType={0} account={1}", vMsg.ysdkLoginType, vMsg.strAccount);
                    HandleVerifyAccResult(this, EVerifyResult.Fail);
                    return;
                }

                string appKey, appId;
                if (vMsg.ysdkLoginType == 1)
                {
                    // Type 1 takes its id and sandbox key from YSDKPaymentVerifyTask, so a change
                    // to those constants also changes this login check.
                    appId = YSDKPaymentVerifyTask.APP_ID;
                    appKey = YSDKPaymentVerifyTask.SANDBOX_APP_KEY;
                    verifyUrl = ServerConfig.VerifyServiceHost + @"/auth/qq_check_token";
                }
                else
                {
                    appId = "WX_APP_ID_PLACEHOLDER";
                    appKey = "WX_APP_KEY_PLACEHOLDER";
                    verifyUrl = ServerConfig.VerifyServiceHost + @"/auth/wx_check_token";
                }

                // The epoch is moved into local time so it can be subtracted from DateTime.Now,
                // which is also local. Ticks are 100-nanosecond units, so dividing by 10,000,000
                // truncates to whole seconds; 12,345,678,901 ticks gives 1234.
                DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1, 0, 0, 0, 0));
                long nTotalSeconds = (DateTime.Now.Ticks - startTime.Ticks) / 10000000;

                string param = "?timestamp=" + nTotalSeconds.ToString();
                param += "&appid=" + appId;
                // The signature hashes the key followed by the same seconds string sent as
                // "timestamp", so both must come from the single nTotalSeconds value.
                param += "&sig=" + HttpWebUtility.Md5(appKey + nTotalSeconds.ToString());
                param += "&openid=" + vMsg.strAccount;
                param += "&openkey=" + vMsg.accessToken;
                param += "&userip=" + HttpWebUtility.GetLocalIp();

                verifyUrl += param;
                LogSystem.Login.Debug("verifyUrl={0}", verifyUrl);
                // Uses the overload without headers or a parameter dictionary, because the query
                // string is already part of verifyUrl.
                vRequest = HttpWebUtility.CreateGetHttpRequest(verifyUrl, 10000, LogSystem.Login);

                LogSystem.Login.Debug("before vRequest.GetResponse");
                var vResponse = await vRequest.GetResponseAsync() as HttpWebResponse;
                LogSystem.Login.Debug("after vRequest.GetResponse");
                if (vResponse == null)
                {
                    LogSystem.Login.Error("vResponse is null!");
                    HandleVerifyAccResult(this, EVerifyResult.Fail);
                    return;
                }

                string strResponse = string.Empty;
                using (Stream streamResponse = vResponse.GetResponseStream())
                {
                    LogSystem.Login.Debug("vResponse.GetResponseStream");
                    using (StreamReader readStream = new StreamReader(streamResponse, Encoding.UTF8))
                    {
                        LogSystem.Login.Debug("init StreamReader");
                        strResponse = await readStream.ReadToEndAsync();
                        LogSystem.Login.Debug("readStream.ReadToEnd={0}", strResponse);

                        try
                        {
                            var jd = LitJson.JsonMapper.ToObject(strResponse);
                            var dict = (IDictionary)jd;
                            if (dict == null)
                            {
                                LogSystem.Login.Error("[Error]:LoginFail:{0} Account:{1}", strResponse, vMsg.strAccount);
                                HandleVerifyAccResult(this, EVerifyResult.Fail);
                                return;
                            }
                            // This service reports its result under "ret" rather than "code" or
                            // "Status", and 0 rather than 1 means success.
                            if (!dict.Contains("ret"))
                            {
                                LogSystem.Login.Error("[Error]:LoginFail:{0} Account:{1}", strResponse, vMsg.strAccount);
                                HandleVerifyAccResult(this, EVerifyResult.Fail);
                            }
                            else
                            {
                                int resultCode = (int)jd["ret"];
                                if (resultCode == 0)
                                {
                                    HandleVerifyAccResult(this, EVerifyResult.OK);
                                }
                                else
                                {
                                    LogSystem.Login.Warn("[Error]:LoginFail:{0} Account:{1}", strResponse, vMsg.strAccount);
                                    HandleVerifyAccResult(this, EVerifyResult.Fail);
                                }
                            }
                        }
                        catch (Exception exc)
                        {
                            // JSON and cast errors from the block above report Fail here; the
                            // outer catch handles transport errors.
                            LogSystem.Login.Error("[Error]:Exception:{0}\n{1}", exc.Message, exc.StackTrace);
                            HandleVerifyAccResult(this, EVerifyResult.Fail);
                        }

                        readStream.Close();
                    }
                    streamResponse.Flush();
                    streamResponse.Close();
                }
            }
            catch (Exception exc)
            {
                LogSystem.Login.Error("[Error]:Exception:{0}\n{1}", exc.Message, exc.StackTrace);
                HandleVerifyAccResult(this, EVerifyResult.Fail);
            }
            finally
            {
                // As in CreateHttpRequest, the request is aborted on every exit path once it has
                // been created.
                if (vRequest != null)
                {
                    vRequest.Abort();
                }
            }
        }
    }
}
