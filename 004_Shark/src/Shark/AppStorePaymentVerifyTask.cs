/*
 * Verifies a purchase receipt by posting it to the verify service host's /verifyReceipt endpoint
 * and acting on the reply. Execute reduces the reply to an EResult and passes it through
 * HandleVerifyPaymentResult into the static CommonVerifyPaymentResult. On SUCCESS that method
 * commits the order through Service.HqClient, queues item delivery on the character service, calls
 * IxviVexPayCallBack to post a recharge record, and then sends GC_PaymentVerify_Ret to the client.
 * OTHER_REASON stops before any of that, so after a network or parse exception the client gets no
 * reply. YSDKCancelPay runs only when a YSDKPaymentVerifyTask is passed in and the commit result
 * is neither SUCCESS nor DUPLICATE.
 */
using CoreLib;
using LitJson;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Loghelper = LogSystem;

namespace Shark
{
    /// <summary>
    /// Holds one purchase's data, filled in by the caller before Execute runs. Execute rewrites
    /// orderId and productId from the receipt, so the values passed on later come from the verified
    /// receipt.
    /// </summary>
    public class AppStorePaymentVerifyTask : IAsyncTask
    {
        /// <summary>
        /// Replaced in Execute by the table ID mapped from the receipt's product_id.
        /// CommonVerifyPaymentResult then parses it as the integer price, and IxviVexPayCallBack
        /// uses it as a Tab_RMB ID.
        /// </summary>
        public string productId;
        /// <summary>
        /// IsOrderIdMatch compares this field with each in_app transaction_id, and a match is what
        /// makes verification succeed.
        /// </summary>
        public string orderId;
        /// <summary>
        /// Sent unchanged as the receipt-data form field.
        /// </summary>
        public string receipt;

        /// <summary>
        /// Execute never rewrites origin_orderId or origin_productId. They are echoed back in
        /// GC_PaymentVerify_Ret so the client can pair the reply with its request.
        /// </summary>
        public string origin_orderId;
        public string origin_productId;   // only for ysdk, m or android

        // for share channel type [rmb] --> rmb_platform
        public string channelData;
        /// <summary>
        /// gameId goes into the recharge record, and gameKey is the key IxviVexPayCallBack signs
        /// that record with.
        /// </summary>
        public string gameId;
        public string gameKey;
        public string uId;      //openid
        public int level;
        public string gameServerId;

        // for device
        public string deviceId;
        public string deviceName;
        public string channelId;

        /// <summary>
        /// Character guid: the address for item delivery and for the client reply, and sent as a
        /// string to the order commit.
        /// </summary>
        public long lGuid;

        /// <summary>
        /// Posts the receipt, parses the JSON reply and makes exactly one decision per path. FAILED
        /// covers a definite rejection: a malformed reply shape, a stale receipt, a wrong app id, a
        /// nonzero status or no matching transaction. OTHER_REASON covers exceptions.
        /// </summary>
        public async Task Execute()
        {
            HttpWebRequest vRequest = null;
            var headers = new System.Collections.Generic.Dictionary<string, string>();
            var parameters = new System.Collections.Generic.Dictionary<string, string>();
            string url = string.Empty;
            if (DBConfig.WorldId < 200) //体验服
            {
                url = ServerConfig.VerifyServiceHost + "/verifyReceipt";
            }
            else
            {
                if (ServerConfig.Instance.AppStoreFormalEnv == 1)
                {
                    url = ServerConfig.VerifyServiceHost + "/verifyReceipt";
                }
                else
                {
                    url = ServerConfig.VerifyServiceHost + "/verifyReceipt";
                }
            }
            HttpWebResponse vResponse = null;
            try
            {
                // The form carries only receipt-data; the request headers are left empty.
                parameters.Add("receipt-data", receipt);
                // The timeout argument here is 20000, twice the 10000 used by the other posts in
                // this class.
                vRequest = await HttpWebUtility.CreatePostHttpRequest(url, headers, parameters, 20000, Loghelper.Login, true);
                // GetResponse blocks the calling thread. A non-success HTTP status throws a
                // WebException, which the outer catch turns into OTHER_REASON.
                vResponse = (HttpWebResponse)vRequest.GetResponse();
                var strResponse = string.Empty;
                using (var streamResponse = vResponse.GetResponseStream())
                {
                    using (var readStream = new System.IO.StreamReader(streamResponse, Encoding.UTF8))
                    {
                        strResponse = readStream.ReadToEnd();
                        Loghelper.RMB.Debug("AppStore readStream.ReadToEnd={0}", strResponse);
                        try
                        {
                            // Malformed JSON throws here and is turned into OTHER_REASON by the
                            // inner catch, not into FAILED.
                            var jd = JsonMapper.ToObject(strResponse);
                            var dict = jd as System.Collections.IDictionary;
                            // When the reply is not usable as a dictionary, or has no status key,
                            // the result is FAILED, and unlike OTHER_REASON that still reaches the
                            // client as Result 0.
                            if (dict == null)
                            {
                                Loghelper.RMB.Error("AppStore [Error]:PayVerify:{0}", strResponse);
                                HandleVerifyPaymentResult(this, EResult.FAILED);
                                return;
                            }
                            Loghelper.RMB.Debug("AppStore parse json={0}", jd.ToString());
                            if (!dict.Contains("status"))
                            {
                                HandleVerifyPaymentResult(this, EResult.FAILED);
                                return;
                            }

                            // The age and app id checks run only when a receipt object is present.
                            // Any exception inside them, such as a missing field or an unparsable
                            // time, is swallowed, and verification falls through to the status
                            // check.
                            if (dict.Contains("receipt"))
                                try
                                {
                                    // receipt_creation_date_ms is taken as milliseconds after
                                    // 1970-01-01. Adding it to that date and then adding 8 hours
                                    // gives purchaseTime, which is compared with the local
                                    // DateTime.Now. Example: "86400000" gives 1970-01-02 00:00,
                                    // then purchaseTime 1970-01-02 08:00.
                                    string strTime = (string)jd["receipt"]["receipt_creation_date_ms"];
                                    long lTime = long.Parse(strTime);
                                    DateTime dateTime = new DateTime(1970, 01, 01);
                                    dateTime = dateTime.AddMilliseconds(lTime);
                                    DateTime purchaseTime = dateTime.AddHours(8);

                                    // A receipt 3 days old is only logged in full to RMBError and
                                    // still continues. A receipt 6 days old is logged and then
                                    // fails at the 5-day check.
                                    if ((DateTime.Now - purchaseTime).TotalDays > 2)
                                    {
                                        Loghelper.RMBError.Debug(jd.ToJson());
                                    }
                                    if ((DateTime.Now - purchaseTime).TotalDays > 5)
                                    {
                                        HandleVerifyPaymentResult(this, EResult.FAILED);
                                        return;
                                    }
                                    string appId = jd["receipt"]["app_item_id"].ToString();

                                    // Only the two literal values listed here pass. Any other
                                    // app_item_id is logged with the full reply and fails the
                                    // payment.
                                    if (!appId.Equals("0") && !appId.Equals("YOUR_APPSTORE_APP_ID"))
                                    {
                                        Loghelper.RMBError.Error("Recharge:Wrong appid  " + jd.ToJson()); 
                                        HandleVerifyPaymentResult(this, EResult.FAILED);
                                        return;
                                    }
                                }
                                catch
                                {

                                }

                            // Only status 0 is accepted. A status value that is not a JSON integer
                            // throws on this cast, and the inner catch turns it into OTHER_REASON.
                            if ((int)jd["status"] == 0)
                            {
                                string ret_transaction_id = string.Empty;
                                string ret_product_id = string.Empty;

                                // The ref outputs come back filled even on a mismatch, but they
                                // are used only when the match succeeds.
                                if (IsOrderIdMatch(jd, orderId, productId, ref ret_transaction_id, ref ret_product_id))
                                {
                                    // orderId keeps the same value, because it equalled the
                                    // transaction id. productId becomes the mapped table ID, which
                                    // the commit and the recharge record rely on.
                                    orderId = ret_transaction_id;
                                    productId = ret_product_id;

                                    HandleVerifyPaymentResult(this, EResult.SUCCESS);
                                }
                                else
                                {
                                    HandleVerifyPaymentResult(this, EResult.FAILED);
                                }
                            }
                            else
                            {
                                HandleVerifyPaymentResult(this, EResult.FAILED);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Covers exceptions from parsing, from the status cast and from
                            // IsOrderIdMatch, for example a receipt without in_app.
                            Loghelper.RMB.Error("AppStore [Error]:Exception:{0}\n{1}", ex.Message, ex.StackTrace);
                            HandleVerifyPaymentResult(this, EResult.OTHER_REASON);
                        }
                        readStream.Close();
                    }

                    streamResponse.Flush();
                    streamResponse.Close();
                }
            }
            catch (Exception ex)
            {
                // Network failures, timeouts and HTTP error statuses end up here as OTHER_REASON,
                // so nothing is committed and the client gets no reply.
                Loghelper.RMB.Error("AppStore [Error]:Exception:{0}\n{1}", ex.Message, ex.StackTrace);
                HandleVerifyPaymentResult(this, EResult.OTHER_REASON);
            }
            finally
            {
                if (vRequest != null)
                {
                    // Abort runs on every exit path, including the early returns, so the request
                    // is released whether or not a response was read.
                    vRequest.Abort();
                }
            }
        }

        /// <summary>
        /// In CommonVerifyPaymentResult, SUCCESS and FAILED both lead to a client reply (Result 1
        /// or 0) unless the commit fails. OTHER_REASON leads to no commit and no reply.
        /// </summary>
        public enum EResult
        {
            SUCCESS = 0,
            FAILED = 1,
            OTHER_REASON = 2,
        }

        string[] majiaProductIds_1 = new string[]{
            "jzxy_1",
            "jzxy_8",
            "jzxy_12",
            "jzxy_40",
            "jzxy_6",
            "jzxy_18",
            "jzxy_30",
            "jzxy_98",
            "jzxy_128",
            "jzxy_198",
            "jzxy_328",
            "jzxy_648",
        };

        /// <summary>
        /// Only for channelId "1301": scans every Tab_RMB row in the table's enumeration order and
        /// returns the ID, as a string, of the first row whose PlatformProductId equals the given
        /// id. With no matching row, or for any other channel, it returns an empty string. The scan
        /// is linear in the table size on every call.
        /// </summary>
        private string AppstoreProductIdToOrgProductId(string appstoreProductId)
        {
            if (channelId == "1301")
            {
                //爱思混服
                var allItems = DataInstance<Tab_RMB>.Instance.GetData();
                foreach (var kV in allItems)
                {
                    Tab_RMB row = kV.Value;
                    if (row.PlatformProductId == appstoreProductId)
                    {
                        return row.ID.ToString();
                    }
                }
                return string.Empty;
            }
            return string.Empty;
        }

        /// <summary>
        /// Walks receipt.in_app in order, copying each entry's transaction_id and product_id into
        /// the ref outputs, and stops at the first entry whose transaction_id equals the task's
        /// orderId field; only that entry's product_id is mapped through
        /// AppstoreProductIdToOrgProductId. Example: entries (A, x) and (B, y) with orderId "B"
        /// return true with "B" and the mapping of "y". With no match, the refs keep the last
        /// entry's raw values.
        /// </summary>
        private bool IsOrderIdMatch(JsonData jd, string orgOrderId, string orgProductId, ref string ret_transaction_id, ref string ret_product_id)
        {
            JsonData jdElm=null;
            // A receipt without in_app throws here, and the exception surfaces in Execute as
            // OTHER_REASON. An empty in_app array returns false and leaves the refs as they were
            // passed in.
            for (int i = 0; i < jd["receipt"]["in_app"].Count; i++)
            {
                jdElm= jd["receipt"]["in_app"][i];
                ret_transaction_id = (string)jdElm["transaction_id"];
                ret_product_id = (string)jdElm["product_id"];
                Loghelper.RMB.Debug("jdElm transaction_id={0},ret_product_id={1}", ret_transaction_id, ret_product_id);
                if (orderId == ret_transaction_id)
                {
                    ret_product_id=AppstoreProductIdToOrgProductId(ret_product_id);
                    Loghelper.RMB.Warn("appstore verify mactch jdElm ret_transaction_id={0} ret_product_id={1}", ret_transaction_id, ret_product_id);
                    return true;
                }
            }
            Loghelper.RMB.Debug("appstore verify not mactch jdElm ret_transaction_id={0} ret_product_id={1}", ret_transaction_id, ret_product_id);
            return false;
        }

        /// <summary>
        /// Fixes the channel name, platform id and platform name to literals and reads every other
        /// value from this task at call time, so the rewritten orderId and productId are what get
        /// passed on. No YSDK task is passed, so a failed commit from this path never triggers
        /// YSDKCancelPay.
        /// </summary>
        private void HandleVerifyPaymentResult(AppStorePaymentVerifyTask vTask, EResult ret)
        {
            CommonVerifyPaymentResult(ret, vTask.channelId, "iOS", "apple", "苹果", channelData, gameId, gameKey, gameServerId,
                productId, origin_orderId, origin_productId, lGuid, level, uId, orderId, vTask.deviceId, vTask.deviceName);
        }

        /// <summary>
        /// Shared result handler. ysdkTask is optional, and when it is given, a commit failure
        /// other than DUPLICATE cancels that payment through YSDKCancelPay. Being async void, it is
        /// not awaited by its caller.
        /// </summary>
        public static async void CommonVerifyPaymentResult(EResult ret,
            string channelId, string channelName, string  platformId, string platformName,
            string channelData, string gameId, string gameKey, string serverId,
            string productId, string origin_orderId,string origin_productId,
            long lGuid, int nLevel, string uId, string orderId,
            string deviceId, string deviceName, YSDKPaymentVerifyTask ysdkTask = null)
        {
            // OTHER_REASON returns at once: no commit, no delivery and no client reply.
            if (ret == EResult.OTHER_REASON)
                return;
            // Gates the client reply. Only a commit result other than SUCCESS or DUPLICATE clears
            // it.
            var bIsCanDelete = true;
            if (ret == EResult.SUCCESS)
            {
                // The same productId string serves as the price here and as the Tab_RMB ID in
                // IxviVexPayCallBack. Example: "30" gives nPrice 30, which is sent both as the
                // string "30" and as the integer 30. A non-numeric productId throws here.
                int nPrice = int.Parse(productId);
                // The commit returns a plain string, and that string picks the branch: "SUCCESS",
                // "DUPLICATE" or anything else.
                var result = Service.HqClient.CommitAppleRechargeOrder(channelId, channelName, deviceId, deviceName, platformId, platformName, lGuid.ToString(), nLevel, uId, nPrice.ToString(),
                    string.Empty, 0, nPrice, orderId);
                if (result == "SUCCESS")
                {
                    // Item delivery is queued only after a SUCCESS commit, wrapped in a
                    // TransportToUserTask addressed by the character guid so the character service
                    // runs it.
                    var vSendRMBItemTask = new SendRMBItemTask();
                    vSendRMBItemTask.price = nPrice;
                    vSendRMBItemTask.charGuid = lGuid;
                    vSendRMBItemTask.orderId = orderId;
                    var vTransTask = new TransportToUserTask
                    {
                        m_Guid = new Guid64 {m_lGuid = lGuid},
                        m_Task = vSendRMBItemTask
                    };
                    ServiceManager.Instance.ReceiveTask(ServiceType.Character, vTransTask);
                    Loghelper.RMB.Info("{0} charid: {1}, recharged {2}", channelId, lGuid, nPrice);
                    // The recharge record is posted only after delivery is queued. It is not
                    // awaited, and its outcome does not change the client reply.
                    IxviVexPayCallBack(channelId, channelName, platformId, platformName, channelData, gameId, gameKey, serverId, productId, lGuid, nLevel, uId, orderId);
                    bIsCanDelete = true;
                }
                else
                {
                    // This warning is logged for every non-SUCCESS commit result, not only for
                    // duplicates.
                    Loghelper.RMB.Warn("{0} recharge player send duplicate order. charid: {1}, orderid: {2}, price: {3}", channelId, lGuid, orderId, nPrice);
                    if (result == "DUPLICATE")
                    {
                        // A DUPLICATE still sends the reply, and because ret is SUCCESS, it sends
                        // Result 1 without delivering the items a second time.
                        bIsCanDelete = true;
                    }
                    else
                    {
                        // Any other commit result sends no reply to the client, and cancels the
                        // YSDK payment when one is supplied.
                        bIsCanDelete = false;
                        if (ysdkTask != null)
                        {
                            YSDKCancelPay(ysdkTask);
                        }
                    }
                }
            }
            if (bIsCanDelete)
            {
                // 给客户端发验证结果
                var vMsg = new GC_PaymentVerify_Ret();
                // The client reply uses the original ids sent by the client, not the rewritten
                // ones.
                vMsg.ProductId = origin_productId;
                vMsg.OrderId = origin_orderId;
                // Result 1 goes out for SUCCESS, including a DUPLICATE commit. Result 0 goes out
                // for FAILED.
                if (ret == EResult.SUCCESS)
                    vMsg.Result = 1;
                else
                    vMsg.Result = 0;
                var vSendMsgToOtherPlayerTask = new SendMsgToOtherPlayerTask();
                vSendMsgToOtherPlayerTask.m_lGuid = lGuid;
                vSendMsgToOtherPlayerTask.m_Msg = vMsg;
                var vTransportTask = new TransportToUserTask();
                vTransportTask.m_Guid.m_lGuid = lGuid;
                vTransportTask.m_Task = vSendMsgToOtherPlayerTask;
                ServiceManager.Instance.ReceiveTask(ServiceType.Character, vTransportTask);

                // The log shows the rewritten productId and orderId, while the client received the
                // origin values.
                Loghelper.RMB.Info("{0} GC_PaymentVerify_Ret: productId={1}, orderId={2}", channelId, productId, orderId);
            }
        }

        /// <summary>
        /// Posts a cancel_pay_m request for a YSDK payment, using the task's openid, keys and pf
        /// data and signing it with YSDKGetSign. The reply is only logged; no result is passed back
        /// to the caller or the client.
        /// </summary>
        public static async void YSDKCancelPay(YSDKPaymentVerifyTask vTask)
        {
            //发送HTTP请求
            HttpWebRequest vRequest = null;
            var headers = new System.Collections.Generic.Dictionary<string, string>();
            var parameters = new System.Collections.Generic.Dictionary<string, string>();
            //接口域名
            var host = YSDKPaymentVerifyTask.REAL_HOST;
            var appKey = YSDKPaymentVerifyTask.REAL_APP_KEY;

            //接口请求URI
            var uri = "/mpay/cancel_pay_m";
            HttpWebResponse vResponse = null;
            try
            {
                //添加参数
                parameters.Add("openid", vTask.uId);
                parameters.Add("openkey", vTask.openKey);
                parameters.Add("appid", YSDKPaymentVerifyTask.APP_ID);
                // ts is the UTC tick count minus a fixed tick offset, divided by 10,000,000 ticks
                // per second, which gives a whole-seconds count.
                var now = DateTime.Now;
                now = now.ToUniversalTime();
                long nTotalSeconds = (now.Ticks - 621355968000000000) / 10000000;
                parameters.Add("ts", nTotalSeconds.ToString() ?? "");
                parameters.Add("pf", vTask.pf);
                parameters.Add("pfkey", vTask.pfKey);
                parameters.Add("zoneid", "1");
                int nProductId = int.Parse(vTask.productId);
                // amt is productId divided by 10 in integer division: "60" gives "6", and "65"
                // also gives "6". A non-numeric productId throws before any request is sent.
                parameters.Add("amt", (nProductId / 10).ToString() ?? "");
                parameters.Add("billno", vTask.orderId);
                // The signature is computed over the URI and the JSON of the parameters collected
                // so far. sig is added afterwards, so it is not part of the signed data.
                var vJsonData = YSDKPaymentVerifyTask.DictionaryToJson(parameters);
                var sig = YSDKPaymentVerifyTask.YSDKGetSign(uri, vJsonData, appKey);
                Loghelper.Login.Debug("ysdk cancel billno={0} sign={1}", vTask.orderId, sig);
                parameters.Add("sig", sig);
                var url = host + uri;
                var vStringBuilder = new StringBuilder();
                var seprator = ";";
                // ysdkLoginType 1 and 2 each add a session_id and session_type pair with different
                // literal values. Any other type sends only org_loc. Example for type 2:
                // session_id=…;session_type=…;org_loc=<encoded uri>.
                if (vTask.ysdkLoginType == 1)
                {
                    vStringBuilder.Append("session_id=").Append(YSDKPaymentVerifyTask.UrlEncode("openid")).Append(seprator).Append("session_type=")
                    .Append(YSDKPaymentVerifyTask.UrlEncode("kp_actoken")).Append(seprator);
                }
                else if (vTask.ysdkLoginType == 2)
                {
                    vStringBuilder.Append("session_id=").Append(YSDKPaymentVerifyTask.UrlEncode("hy_gameid")).Append(seprator).Append("session_type=")
                    .Append(YSDKPaymentVerifyTask.UrlEncode("wc_actoken")).Append(seprator);
                }
                vStringBuilder.Append("org_loc=").Append(YSDKPaymentVerifyTask.UrlEncode(uri));
                headers.Add("Cookie", vStringBuilder.ToString());
                vRequest = await HttpWebUtility.CreatePostHttpRequest(url, headers, parameters, 10000, Loghelper.Login);
                vResponse = (HttpWebResponse)vRequest.GetResponse();
                var strResponse = string.Empty;
                using (var streamResponse = vResponse.GetResponseStream())
                {
                    using (var readStream = new System.IO.StreamReader(streamResponse, Encoding.UTF8))
                    {
                        strResponse = readStream.ReadToEnd();
                        Loghelper.RMB.Debug("ysdk cancel readStream.ReadToEnd={0}", strResponse);
                        try
                        {
                            var jd = JsonMapper.ToObject(strResponse);
                            var dict = jd as System.Collections.IDictionary;
                            if (dict == null)
                            {
                                Loghelper.RMB.Error("ysdk cancel [Error]:{0}", strResponse);
                                return;
                            }
                            Loghelper.RMB.Debug("ysdk cancel parse json={0}", jd.ToString());
                            if (!dict.Contains("ret"))
                            {
                                Loghelper.RMB.Error("ysdk cancel no ret key");
                                return;
                            }
                            // A ret of 0 is logged as success, and any other value is logged as a
                            // warning. Either way nothing is retried.
                            var ret = (int)jd["ret"];
                            if (ret == 0)
                            {
                                Loghelper.RMB.Debug("ysdk cancel success!!!");
                            }
                            else
                            {
                                Loghelper.RMB.Warn("ysdk cancel failed={0}", ret);
                            }
                        }
                        catch (Exception ex)
                        {
                            Loghelper.RMB.Error("ysdk cancel [Error]:Exception:{0}\n{1}", ex.Message, ex.StackTrace);
                        }
                        readStream.Close();
                    }

                    streamResponse.Flush();
                    streamResponse.Close();
                }
            }
            catch (Exception ex)
            {
                // Network and HTTP errors are only logged, so a failed cancel leaves no other
                // trace.
                Loghelper.RMB.Error("ysdk cancel [Error]:Exception:{0}\n{1}", ex.Message, ex.StackTrace);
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
        /// Posts a signed recharge record for a delivered purchase. It builds a JSON document from
        /// the order and from the Tab_RMB row whose ID is productId, signs it with gameKey through
        /// HttpWebUtility.GetSign, and sends the document and the signature as the param and sign
        /// form fields. The reply's code is only logged.
        /// </summary>
        public static async void IxviVexPayCallBack(string channelId, string channelName, string platformId, string platformName,
            string channelData, string gameId, string gameKey, string serverId,
            string productId, long lGuid, int nLevel, string uId, string orderId)
        {
            //发送HTTP请求
            HttpWebRequest vRequest = null;
            // If productId is not a number, int.Parse throws. If no Tab_RMB row has that ID, the
            // method returns quietly and sends nothing.
            var vRmb = DataInstance<Tab_RMB>.Instance.GetDataById(int.Parse(productId));
            if (vRmb == null)
                return;
            var headers = new System.Collections.Generic.Dictionary<string, string>();
            var parameters = new System.Collections.Generic.Dictionary<string, string>();
            var jd = new JsonData();
            jd["funcNo"] = 1;
            jd["version"] = 4;
            jd["sysType"] = 0; 
            jd["channelID"] = channelData;
            jd["gameID"] = gameId;
            jd["level"] = nLevel;
            jd["orderno"] = orderId;
            jd["gameServer"] = serverId;
            // itemid carries orderId, the same value as orderno.
            jd["itemid"] = orderId;
            // Tab_RMB Price divided by 100 in integer division, then multiplied by 10 for
            // vcAmount. Example: 600 gives currencyAmount 6 and vcAmount 60, and 650 also gives 6.
            int nPrice = vRmb.Price / 100;
            jd["currencyAmount"] = nPrice;
            jd["vcAmount"] = nPrice * 10;
            jd["currencyType"] = "CNY";
            var url = string.Empty;
            if (channelId == "1301")
            {
                jd["uId"] = uId;
                url = ServerConfig.VerifyServiceHost + "/inter/v3/rechargeLog.page";
            }
            else
            {
                jd["uId"] = uId;
                url = ServerConfig.VerifyServiceHost + "/inter/v3/rechargeLog.page";
            }
            // GetSign is given the completed document and gameKey, and the result is sent
            // alongside the JSON text of that same document.
            var sign = HttpWebUtility.GetSign(jd, gameKey, Loghelper.RMB);
            //添加参数
            parameters = new System.Collections.Generic.Dictionary<string, string>();
            parameters.Add("param", jd.ToJson());
            parameters.Add("sign", sign);
            HttpWebResponse vResponse = null;
            try
            {
                vRequest = await HttpWebUtility.CreatePostHttpRequest(url, headers, parameters, 10000, Loghelper.RMB);
                vResponse = (HttpWebResponse)vRequest.GetResponse();
                var strResponse = string.Empty;
                using (var streamResponse = vResponse.GetResponseStream())
                {
                    using (var readStream = new System.IO.StreamReader(streamResponse, Encoding.UTF8))
                    {
                        strResponse = readStream.ReadToEnd();
                        Loghelper.RMB.Debug("{0} readStream.ReadToEnd={1}", channelId, strResponse);
                        try
                        {
                            jd = JsonMapper.ToObject(strResponse);
                            var dict = jd as System.Collections.IDictionary;
                            if (dict == null)
                            {
                                Loghelper.RMB.Error("[Error]:{0} IxviVexPayCallBack:{1}", channelId, strResponse);
                                return;
                            }
                            Loghelper.RMB.Debug("{0} parse json={1}", channelId, jd.ToString());
                            //code 1成功
                            if (!dict.Contains("code"))
                            {
                                return;
                            }
                            // code is cast to a string and then parsed, so a reply whose code is a
                            // JSON number throws and is logged by the catch below. Only 1 counts
                            // as success.
                            var code = Convert.ToInt32((string)jd["code"]);
                            if (code == 1)
                            {
                                Loghelper.RMB.Debug("{0} IxviVexPayCallBack: success", channelId);
                            }
                            else
                            {
                                Loghelper.RMB.Error("{0} IxviVexPayCallBack: failed", channelId);
                            }
                        }
                        catch (Exception ex)
                        {
                            Loghelper.RMB.Error("[Error]:{0} Exception:{1}\n{2}", channelId, ex.Message, ex.StackTrace);
                        }
                        readStream.Close();
                    }
                    streamResponse.Flush();
                    streamResponse.Close();
                }
            }
            catch (Exception ex)
            {
                // Request and network failures are only logged; the purchase has already been
                // delivered by then.
                Loghelper.RMB.Error("[Error]:{0} Exception:{1}\n{2}", channelId, ex.Message, ex.StackTrace);
            }
            finally
            {
                if (vRequest != null)
                {
                    vRequest.Abort();
                }
            }
        }
    }
}
