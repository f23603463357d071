/*
 * Sends push notifications through the JPush service, either at once to one device or as
 * server-side schedules, using a per-channel pair of clients chosen by EJPChannelId. Each channel
 * has a ScheduleClient for timed tasks and a JPushClient for immediate sends. All of them live in
 * static fields written by the constructor and are reached only through GetScheduleClient and
 * GetJPushClient. Push content comes from the Tab_RemoteNotification table: Init caches the
 * random-push rows used by the PushGet... and PushEnergyIsFull methods, and SetSchedulePushTask
 * also turns open, public daily, weekly, monthly and one-time rows into schedules on the channel
 * last given to SetCurrentSchedulEJPChannelId. CancleAllOldSchedules is meant to run before
 * SetSchedulePushTask on that same channel, so recreated schedules do not pile up beside the old
 * ones. APIRequestException and APIConnectionException raised by JPush calls are logged and
 * swallowed, so callers get null, a partial list or nothing instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using cn.jpush.api.schedule;
using cn.jpush.api.common.resp;
using cn.jpush.api.push.mode;
using cn.jpush.api.common;
using cn.jpush.api.push.notification;
using cn.jpush.api;
namespace Shark
{
    /// <summary>
    /// Access normally goes through Instance(), which builds one shared object on the first call.
    /// The constructor is also public, and every field it writes is static. So each new instance
    /// rebuilds all client pairs and clears the three cached random-push rows for every holder of
    /// an earlier instance.
    /// </summary>
    public class JPushManager
    {
        /// <summary>
        /// Set by Instance() on its first call and returned unchanged afterwards.
        /// </summary>
        private static JPushManager m_instance;

        /// <summary>
        /// Each channel below has a pair built from the same app key and master secret. The
        /// ScheduleClient creates, lists and deletes server-side schedules, and the JPushClient
        /// sends immediately. The pairs are static, shared by every instance, and reached only
        /// through the two lookup switches.
        /// </summary>
        private static ScheduleClient m_xiaomiScheduleClient;
        private static JPushClient m_xiaomiJPushClient;

        private static ScheduleClient m_ysdkScheduleClient;
        private static JPushClient m_ysdkJPushClient;

        private static ScheduleClient m_meizuScheduleClient;
        private static JPushClient m_meizuJPushClient;

        private static ScheduleClient m_360ScheduleClient;
        private static JPushClient m_360JPushClient;

        private static ScheduleClient m_ucScheduleClient;
        private static JPushClient m_ucJPushClient;

        private static ScheduleClient m_huaweiScheduleClient;
        private static JPushClient m_huaweiJPushClient;

        private static ScheduleClient m_vivoScheduleClient;
        private static JPushClient m_vivoJPushClient;

        private static ScheduleClient m_baiduScheduleClient;
        private static JPushClient m_baiduJPushClient;

        private static ScheduleClient m_lenovoScheduleClient;
        private static JPushClient m_lenovoJPushClient;

        private static ScheduleClient m_jinliScheduleClient;
        private static JPushClient m_jinliJPushClient;

        private static ScheduleClient m_oppoScheduleClient;
        private static JPushClient m_oppoJPushClient;

        private static ScheduleClient m_kupaiScheduleClient;
        private static JPushClient m_kupaiJPushClient;

        private static ScheduleClient m_nubiyaScheduleClient;
        private static JPushClient m_nubiyaJPushClient;

        private static ScheduleClient m_iqiyiScheduleClient;
        private static JPushClient m_iqiyiJPushClient;

        private static ScheduleClient m_yuewenScheduleClient;
        private static JPushClient m_yuewenJPushClient;

        private static ScheduleClient m_sanxingScheduleClient;
        private static JPushClient m_sanxingJPushClient;

        private static ScheduleClient m_wufanScheduleClient;
        private static JPushClient m_wufanJPushClient;

        private static ScheduleClient m_4399ScheduleClient;
        private static JPushClient m_4399JPushClient;

        private static ScheduleClient m_BStationScheduleClient;
        private static JPushClient m_BStationJPushClient;

        //ysdk 投放A
        private static ScheduleClient m_ysdkTouFangAScheduleClient;
        private static JPushClient m_ysdkTouFangAJPushClient;
        //ysdk 投放B
        private static ScheduleClient m_ysdkTouFangBScheduleClient;
        private static JPushClient m_ysdkTouFangBJPushClient;
        // 投放A
        private static ScheduleClient m_ixviVexTouFangAScheduleClient;
        private static JPushClient m_ixviVexTouFangAJPushClient;
        // 投放B
        private static ScheduleClient m_ixviVexTouFangBScheduleClient;
        private static JPushClient m_ixviVexTouFangBJPushClient;
        // 投放 吞星
        private static ScheduleClient m_ixviVexTouFangTunXingScheduleClient;
        private static JPushClient m_ixviVexTouFangTunXingJPushClient;
        //公版
        private static ScheduleClient m_ixvivexScheduleClient;
        private static JPushClient m_ixvivexJPushClient;

        // 随机推送
        private static Tab_RemoteNotification m_getMsgFromFriendPushData;
        /// <summary>
        /// This field, m_getMsgFromFriendPushData and m_energyIsFullPushData hold table rows for
        /// random pushes. Each stays null until Init or SetSchedulePushTask finds a PerRandom row
        /// whose TriggerParam selects it. While its row is null, the matching Push... method logs a
        /// warning and sends nothing.
        /// </summary>
        private static Tab_RemoteNotification m_getGiftFromPlayerPushData;
        private static Tab_RemoteNotification m_energyIsFullPushData;
        /// <summary>
        /// GetAllScheduleList starts paging at MIN_PAGE_NUM and stops at the first empty page, so
        /// MAX_PAGE_NUM only bounds the loop and is not expected to be reached.
        /// </summary>
        private const int MIN_PAGE_NUM = 1;
        private const int MAX_PAGE_NUM = 2000000000;
        private const bool ENABLE_SET_SCHEDULE = true;
        /// <summary>
        /// AdjustJPChannelId turns a string channel number into this enum. Several members share a
        /// client pair: Ixvivex_test, Ixvivex and Ios all use the default pair, and Ysdk_Switch_Pay
        /// uses the Ysdk pair.
        /// </summary>
        public enum EJPChannelId
        {

            NuBiYa = 1225,
            Ixvivex_test = 1204,
            Ixvivex = 1206,
            UC = 1214,
            Baidu = 1220,
            _360 = 1213,
            XiaoMi = 1211,
            _4399 = 1227,
            Oppo = 1219,
            ViVo = 1216,
            Lenovo = 1217,
            MeiZu = 1212,
            KuPai = 1221,
            JinLi = 1218,
            IQiYi = 1226,
            Ysdk = 1210,
            WuFan = 1223,
            SanXing = 1222,
            HuaWei = 1215,
            YueWen = 1228,
            BStation = 1229,
            /// <summary>
            /// Ios has its own number but no clients of its own. Both lookups map it to the default
            /// pair, and AdjustJPChannelId turns its numeric string into Ixvivex before any lookup.
            /// </summary>
            Ios = 1230,

            //ysdk a投放渠道
            Ysdk_TouFang_A = 1303,//正版A头条渠道
                                  //ysdk b投放渠道
            Ysdk_TouFang_B = 1305,//正版B头条渠道
                                  //A投放渠道
            IxviVex_TouFang_A = 1300,//A头条渠道13011
                                     //B投放渠道
            IxviVex_TouFang_B = 1301,//B头条渠道13021
                                     //吞星投放渠道
            IxviVex_TouFang_TunXing = 1302,//核心渠道13031
            //ysdk 切回支付渠道
            Ysdk_Switch_Pay = 1304,

            /// <summary>
            /// CS9377 and QiYu share the numeric values of IxviVex_TouFang_A and IxviVex_TouFang_B.
            /// A switch on either name therefore matches the same case and uses the same push
            /// account.
            /// </summary>
            CS9377 = 1300,  //A投放1301 
            QiYu = 1301,  //B投放1302

            /// <summary>
            /// KuaiWan has no case in either lookup switch, so both return null for it. Every
            /// immediate or scheduled push on this channel is then logged and not sent.
            /// </summary>
            KuaiWan = 1310,//13100 快玩 新包T
        }

        /// <summary>
        /// Builds one client pair per channel from that channel's app key and master secret, then
        /// clears the cached random-push rows. Init or SetSchedulePushTask must run afterwards
        /// before the random pushes can send anything.
        /// </summary>
        public JPushManager()
        {
            // 公版
            m_ixvivexScheduleClient = new ScheduleClient("<DEFAULT_APP_KEY>", "<DEFAULT_MASTER_SECRET>");
            // The default pair serves Ixvivex, Ixvivex_test and Ios. It is also the target of the
            // schedule maintenance methods until SetCurrentSchedulEJPChannelId selects another
            // channel.
            m_ixvivexJPushClient = new JPushClient("<DEFAULT_APP_KEY>", "<DEFAULT_MASTER_SECRET>");
            // 小米
            m_xiaomiScheduleClient = new ScheduleClient("<XIAOMI_APP_KEY>", "<XIAOMI_MASTER_SECRET>");
            m_xiaomiJPushClient = new JPushClient("<XIAOMI_APP_KEY>", "<XIAOMI_MASTER_SECRET>");
            // YSDK
            m_ysdkScheduleClient = new ScheduleClient("<YSDK_APP_KEY>", "<YSDK_MASTER_SECRET>");
            m_ysdkJPushClient = new JPushClient("<YSDK_APP_KEY>", "<YSDK_MASTER_SECRET>");
            // 魅族
            m_meizuScheduleClient = new ScheduleClient("<MEIZU_APP_KEY>", "<MEIZU_MASTER_SECRET>");
            m_meizuJPushClient = new JPushClient("<MEIZU_APP_KEY>", "<MEIZU_MASTER_SECRET>");
            // 360
            m_360ScheduleClient = new ScheduleClient("<360_APP_KEY>", "<360_MASTER_SECRET>");
            m_360JPushClient = new JPushClient("<360_APP_KEY>", "<360_MASTER_SECRET>");
            // UC
            m_ucScheduleClient = new ScheduleClient("<UC_APP_KEY>", "<UC_MASTER_SECRET>");
            m_ucJPushClient = new JPushClient("<UC_APP_KEY>", "<UC_MASTER_SECRET>");
            // 华为
            m_huaweiScheduleClient = new ScheduleClient("<HUAWEI_APP_KEY>", "<HUAWEI_MASTER_SECRET>");
            m_huaweiJPushClient = new JPushClient("<HUAWEI_APP_KEY>", "<HUAWEI_MASTER_SECRET>");
            // VIVO
            m_vivoScheduleClient = new ScheduleClient("<VIVO_APP_KEY>", "<VIVO_MASTER_SECRET>");
            m_vivoJPushClient = new JPushClient("<VIVO_APP_KEY>", "<VIVO_MASTER_SECRET>");
            // 百度
            m_baiduScheduleClient = new ScheduleClient("<BAIDU_APP_KEY>", "<BAIDU_MASTER_SECRET>");
            m_baiduJPushClient = new JPushClient("<BAIDU_APP_KEY>", "<BAIDU_MASTER_SECRET>");
            // 联想
            m_lenovoScheduleClient = new ScheduleClient("<LENOVO_APP_KEY>", "<LENOVO_MASTER_SECRET>");
            m_lenovoJPushClient = new JPushClient("<LENOVO_APP_KEY>", "<LENOVO_MASTER_SECRET>");
            // 金立
            m_jinliScheduleClient = new ScheduleClient("<JINLI_APP_KEY>", "<JINLI_MASTER_SECRET>");
            m_jinliJPushClient = new JPushClient("<JINLI_APP_KEY>", "<JINLI_MASTER_SECRET>");
            // OPPO
            m_oppoScheduleClient = new ScheduleClient("<OPPO_APP_KEY>", "<OPPO_MASTER_SECRET>");
            m_oppoJPushClient = new JPushClient("<OPPO_APP_KEY>", "<OPPO_MASTER_SECRET>");
            // 酷派
            m_kupaiScheduleClient = new ScheduleClient("<KUPAI_APP_KEY>", "<KUPAI_MASTER_SECRET>");
            m_kupaiJPushClient = new JPushClient("<KUPAI_APP_KEY>", "<KUPAI_MASTER_SECRET>");
            // 努比亚
            m_nubiyaScheduleClient = new ScheduleClient("<NUBIYA_APP_KEY>", "<NUBIYA_MASTER_SECRET>");
            m_nubiyaJPushClient = new JPushClient("<NUBIYA_APP_KEY>", "<NUBIYA_MASTER_SECRET>");
            // 爱奇艺
            m_iqiyiScheduleClient = new ScheduleClient("<IQIYI_APP_KEY>", "<IQIYI_MASTER_SECRET>");
            m_iqiyiJPushClient = new JPushClient("<IQIYI_APP_KEY>", "<IQIYI_MASTER_SECRET>");
            // 阅文
            m_yuewenScheduleClient = new ScheduleClient("<YUEWEN_APP_KEY>", "<YUEWEN_MASTER_SECRET>");
            m_yuewenJPushClient = new JPushClient("<YUEWEN_APP_KEY>", "<YUEWEN_MASTER_SECRET>");
            // 三星
            m_sanxingScheduleClient = new ScheduleClient("<SANXING_APP_KEY>", "<SANXING_MASTER_SECRET>");
            m_sanxingJPushClient = new JPushClient("<SANXING_APP_KEY>", "<SANXING_MASTER_SECRET>");
            // 悟饭
            m_wufanScheduleClient = new ScheduleClient("<WUFAN_APP_KEY>", "<WUFAN_MASTER_SECRET>");
            m_wufanJPushClient = new JPushClient("<WUFAN_APP_KEY>", "<WUFAN_MASTER_SECRET>");
            // 4399
            m_4399ScheduleClient = new ScheduleClient("<4399_APP_KEY>", "<4399_MASTER_SECRET>");
            m_4399JPushClient = new JPushClient("<4399_APP_KEY>", "<4399_MASTER_SECRET>");
            // b站
            m_BStationScheduleClient = new ScheduleClient("<BSTATION_APP_KEY>", "<BSTATION_MASTER_SECRET>");
            m_BStationJPushClient = new JPushClient("<BSTATION_APP_KEY>", "<BSTATION_MASTER_SECRET>");


            //ysdk a 投放渠道
            m_ysdkTouFangAScheduleClient = new ScheduleClient("<YSDK_TOUFANG_A_APP_KEY>", "<YSDK_TOUFANG_A_MASTER_SECRET>");
            m_ysdkTouFangAJPushClient = new JPushClient("<YSDK_TOUFANG_A_APP_KEY>", "<YSDK_TOUFANG_A_MASTER_SECRET>");

            //ysdk b 投放渠道
            m_ysdkTouFangBScheduleClient = new ScheduleClient("<YSDK_TOUFANG_B_APP_KEY>", "<YSDK_TOUFANG_B_MASTER_SECRET>");
            m_ysdkTouFangBJPushClient = new JPushClient("<YSDK_TOUFANG_B_APP_KEY>", "<YSDK_TOUFANG_B_MASTER_SECRET>");

            // A 投放渠道
            m_ixviVexTouFangAScheduleClient = new ScheduleClient("<TOUFANG_A_APP_KEY>", "<TOUFANG_A_MASTER_SECRET>");
            m_ixviVexTouFangAJPushClient = new JPushClient("<TOUFANG_A_APP_KEY>", "<TOUFANG_A_MASTER_SECRET>");

            // B 投放渠道
            m_ixviVexTouFangBScheduleClient = new ScheduleClient("<TOUFANG_B_APP_KEY>", "<TOUFANG_B_MASTER_SECRET>");
            m_ixviVexTouFangBJPushClient = new JPushClient("<TOUFANG_B_APP_KEY>", "<TOUFANG_B_MASTER_SECRET>");

            // 投放渠道 吞星渠道
            m_ixviVexTouFangTunXingScheduleClient = new ScheduleClient("<TOUFANG_TUNXING_APP_KEY>", "<TOUFANG_TUNXING_MASTER_SECRET>");
            m_ixviVexTouFangTunXingJPushClient = new JPushClient("<TOUFANG_TUNXING_APP_KEY>", "<TOUFANG_TUNXING_MASTER_SECRET>");



            // Cleared here because the fields are static and may still hold rows cached through an
            // earlier instance. Only Init or SetSchedulePushTask fills them again.
            m_getMsgFromFriendPushData = null;
            m_getGiftFromPlayerPushData = null;
            m_energyIsFullPushData = null;
        }

        /// <summary>
        /// This channel, Ixvivex by default, is the only one that GetAllScheduleList,
        /// CancleAllOldSchedules and SetSchedulePushTask act on. Set it before calling them.
        /// </summary>
        private EJPChannelId m_currentSchedulEJPChannelId = EJPChannelId.Ixvivex;
        /// <summary>
        /// Changes no schedule already on the server. Schedules created under the previous channel
        /// stay until they are cancelled with that channel selected again.
        /// </summary>
        public void SetCurrentSchedulEJPChannelId(EJPChannelId channelId)
        {
            m_currentSchedulEJPChannelId = channelId;
        }

        /// <summary>
        /// Every call after the first returns the same object. The first call runs the constructor,
        /// which builds every client pair.
        /// </summary>
        public static JPushManager Instance()
        {
            if (m_instance == null)
            {
                m_instance = new JPushManager();
            }
            return m_instance;
        }

        /// <summary>
        /// 推送好友信息
        /// </summary>
        /// <param name="channelId"></param>
        /// <param name="strRegistrationID"></param>
        /// <param name="friendName"></param>
        public void PushGetMsgFromYourFriend(EJPChannelId channelId, string strRegistrationID, string friendName)
        {
            // Without a cached friend-message row (Init not run, or no PerRandom row of the friend
            // type), nothing is sent.
            if (m_getMsgFromFriendPushData == null)
            {
                LogSystem.JPush.Warn("Error:PushGetMsgFromYourFriend m_getMsgFromFriendPushData == null");
                return;
            }
            LogSystem.JPush.Debug("PushGetMsgFromYourFriend strRegistrationID={0} playerName={1}", strRegistrationID, friendName);
            // The row's Notification is a format string whose {0} receives the friend's name. For
            // example, the text "{0} sent you a message" with friendName "A" gives "A sent you a
            // message".
            string msg = string.Format(m_getMsgFromFriendPushData.Notification, friendName);
            // The row ID becomes the sendno, and PushObject_All_RegisterId_Alert also uses it as a
            // tag the device must carry. The row's TimeToLive sets how long the server keeps the
            // message.
            PushMsgNow(channelId, m_getMsgFromFriendPushData.ID, strRegistrationID, msg, m_getMsgFromFriendPushData.TimeToLive);
        }

        /// <summary>
        /// 推送礼物赠送
        /// </summary>
        /// <param name="channelId"></param>
        /// <param name="strRegistrationID"></param>
        /// <param name="playerName"></param>
        public void PushGetGiftFromPlayer(EJPChannelId channelId, string strRegistrationID, string playerName)
        {
            if (m_getGiftFromPlayerPushData == null)
            {
                LogSystem.JPush.Warn("Error:PushGetGiftFromPlayer m_getGiftFromPlayerPushData == null");
                return;
            }
            LogSystem.JPush.Debug("PushGetGiftFromPlayer strRegistrationID={0} playerName={1}", strRegistrationID, playerName);
            // Formatted the same way as the friend message: {0} in the row's Notification is
            // replaced by playerName.
            string msg = string.Format(m_getGiftFromPlayerPushData.Notification, playerName);
            PushMsgNow(channelId, m_getGiftFromPlayerPushData.ID, strRegistrationID, msg, m_getGiftFromPlayerPushData.TimeToLive);
        }

        /// <summary>
        /// 精力已满
        /// </summary>
        public void PushEnergyIsFull(EJPChannelId channelId, string strRegistrationID, string playerName)
        {
            if (m_energyIsFullPushData == null)
            {
                LogSystem.JPush.Warn("Error:PushEnergyIsFull m_energyIsFullPushData == null");
                return;
            }
            LogSystem.JPush.Debug("PushEnergyIsFull strRegistrationID={0} playerName={1}", strRegistrationID, playerName);
            // Unlike the two methods above, the notification text is sent unchanged, and
            // playerName appears only in the log line.
            PushMsgNow(channelId, m_energyIsFullPushData.ID, strRegistrationID, m_energyIsFullPushData.Notification, m_energyIsFullPushData.TimeToLive);
        }

        /// <summary>
        /// Sends to one device at once. nSendNo is both the payload's sendno and a tag the device
        /// must carry. Nothing is sent for an empty registration ID, empty text or a channel
        /// without a client. JPush request and connection errors are logged rather than thrown.
        /// </summary>
        public void PushMsgNow(EJPChannelId channelId, int nSendNo, string strRegistrationID, string strMsg, int nTimeToLive)
        {
            // An empty registration ID returns silently, without a log line, so this method never
            // falls back to a tag-wide send.
            if (string.IsNullOrEmpty(strRegistrationID))
            {
                return;
            }
            if (string.IsNullOrEmpty(strMsg))
            {
                LogSystem.JPush.Warn("Error:PushMsgNow msg == null");
                return;
            }

            // Built with the registration-ID audience only. The tag-only payload is used just by
            // the schedule methods when no device is given.
            PushPayload push = this.PushObject_All_RegisterId_Alert(strRegistrationID, nSendNo, strMsg, nTimeToLive);
            try
            {
                // A channel with no client returns after only a debug log; GetJPushClient has
                // already written the warning.
                JPushClient vJPushClient = this.GetJPushClient(channelId);
                if (vJPushClient == null)
                {
                    LogSystem.JPush.Debug("PushMsgNow vJPushClient == null");
                    return;
                }
                // Exception types other than the two caught below are not handled here and reach
                // the caller.
                cn.jpush.api.push.MessageResult result = vJPushClient.SendPush(push);
                LogSystem.JPush.Debug("PushMsgNow success result={0} channelId={1}", result, channelId);
            }
            catch (APIRequestException ex)
            {
                LogSystem.JPush.Warn("Error response from JPush server. Should review and fix it. ");
                LogSystem.JPush.Warn("HTTP Status: " + ex.Status.ToString());
                LogSystem.JPush.Warn("Error Code: " + ex.ErrorCode.ToString());
                LogSystem.JPush.Warn("Error Message: " + ex.ErrorMessage);
            }
            catch (APIConnectionException ex)
            {
                LogSystem.JPush.Warn("Error:" + ex.Message);
            }
        }

        /// <summary>
        /// Maps a channel to its ScheduleClient. A channel with no case logs a warning and returns
        /// null: KuaiWan, or any number AdjustJPChannelId cast into the enum that is not a member.
        /// Every caller checks for that null.
        /// </summary>
        private ScheduleClient GetScheduleClient(EJPChannelId channelId)
        {
            switch (channelId)
            {
                case EJPChannelId.Ixvivex_test:
                case EJPChannelId.Ixvivex:
                case EJPChannelId.Ios:
                    return m_ixvivexScheduleClient;
                case EJPChannelId.UC:
                    return m_ucScheduleClient;
                case EJPChannelId.Baidu:
                    return m_baiduScheduleClient;
                case EJPChannelId._360:
                    return m_360ScheduleClient;
                case EJPChannelId.XiaoMi:
                    return m_xiaomiScheduleClient;
                case EJPChannelId.Oppo:
                    return m_oppoScheduleClient;
                case EJPChannelId.ViVo:
                    return m_vivoScheduleClient;
                case EJPChannelId.Lenovo:
                    return m_lenovoScheduleClient;
                case EJPChannelId.MeiZu:
                    return m_meizuScheduleClient;
                case EJPChannelId.KuPai:
                    return m_kupaiScheduleClient;
                case EJPChannelId.JinLi:
                    return m_jinliScheduleClient;
                case EJPChannelId.IQiYi:
                    return m_iqiyiScheduleClient;
                case EJPChannelId.Ysdk:
                case EJPChannelId.Ysdk_Switch_Pay:
                    return m_ysdkScheduleClient;
                case EJPChannelId.HuaWei:
                    return m_huaweiScheduleClient;
                case EJPChannelId.NuBiYa:
                    return m_nubiyaScheduleClient;
                case EJPChannelId.YueWen:
                    return m_yuewenScheduleClient;
                case EJPChannelId.SanXing:
                    return m_sanxingScheduleClient;
                case EJPChannelId.WuFan:
                    return m_wufanScheduleClient;
                case EJPChannelId._4399:
                    return m_4399ScheduleClient;
                case EJPChannelId.BStation:
                    return m_BStationScheduleClient;
                case EJPChannelId.Ysdk_TouFang_A:
                    return m_ysdkTouFangAScheduleClient;
                case EJPChannelId.Ysdk_TouFang_B:
                    return m_ysdkTouFangBScheduleClient;
                case EJPChannelId.IxviVex_TouFang_A:
                    return m_ixviVexTouFangAScheduleClient;
                case EJPChannelId.IxviVex_TouFang_B:
                    return m_ixviVexTouFangBScheduleClient;
                case EJPChannelId.IxviVex_TouFang_TunXing:
                    return m_ixviVexTouFangTunXingScheduleClient;
                default:
                    break;
            }
            LogSystem.JPush.Warn("GetScheduleClient unknow channelId={0}", channelId);
            return null;
        }

        /// <summary>
        /// Uses the same case list as GetScheduleClient and returns null for an unknown channel in
        /// the same way. The two switches must be edited together when a channel is added;
        /// otherwise that channel could send immediately but not schedule, or the reverse.
        /// </summary>
        private JPushClient GetJPushClient(EJPChannelId channelId)
        {
            switch (channelId)
            {
                case EJPChannelId.Ixvivex_test:
                case EJPChannelId.Ixvivex:
                case EJPChannelId.Ios:
                    return m_ixvivexJPushClient;
                case EJPChannelId.UC:
                    return m_ucJPushClient;
                case EJPChannelId.Baidu:
                    return m_baiduJPushClient;
                case EJPChannelId._360:
                    return m_360JPushClient;
                case EJPChannelId.XiaoMi:
                    return m_xiaomiJPushClient;
                case EJPChannelId.Oppo:
                    return m_oppoJPushClient;
                case EJPChannelId.ViVo:
                    return m_vivoJPushClient;
                case EJPChannelId.Lenovo:
                    return m_lenovoJPushClient;
                case EJPChannelId.MeiZu:
                    return m_meizuJPushClient;
                case EJPChannelId.KuPai:
                    return m_kupaiJPushClient;
                case EJPChannelId.JinLi:
                    return m_jinliJPushClient;
                case EJPChannelId.IQiYi:
                    return m_iqiyiJPushClient;
                case EJPChannelId.Ysdk:
                case EJPChannelId.Ysdk_Switch_Pay:
                    return m_ysdkJPushClient;
                case EJPChannelId.HuaWei:
                    return m_huaweiJPushClient;
                case EJPChannelId.NuBiYa:
                    return m_nubiyaJPushClient;
                case EJPChannelId.YueWen:
                    return m_yuewenJPushClient;
                case EJPChannelId.SanXing:
                    return m_sanxingJPushClient;
                case EJPChannelId.WuFan:
                    return m_wufanJPushClient;
                case EJPChannelId._4399:
                    return m_4399JPushClient;
                case EJPChannelId.BStation:
                    return m_BStationJPushClient;
                case EJPChannelId.Ysdk_TouFang_A:
                    return m_ysdkTouFangAJPushClient;
                case EJPChannelId.Ysdk_TouFang_B:
                    return m_ysdkTouFangBJPushClient;
                case EJPChannelId.IxviVex_TouFang_A:
                    return m_ixviVexTouFangAJPushClient;
                case EJPChannelId.IxviVex_TouFang_B:
                    return m_ixviVexTouFangBJPushClient;
                case EJPChannelId.IxviVex_TouFang_TunXing:
                    return m_ixviVexTouFangTunXingJPushClient;
                default:
                    break;
            }
            LogSystem.JPush.Warn("GetJPushClient unknow channelId={0}", channelId);
            return null;
        }

        /// <summary>
        /// 推送消息
        /// </summary>
        /// <param name="channelId">渠道号</param>
        /// <param name="strRegistrationID">设备注册ID，为空时推送给所有人</param>
        /// <param name="nSendNo">推送表ID</param>
        /// <param name="strName">推送名字</param>
        /// <param name="strMsg">消息内容</param>
        /// <param name="strTime">设置的通知时间,时间格式2017-11-27 12:02:35</param>
        /// <param name="nTimeToLive">TTL为消息在JPush服务器的存活时间，单位是秒。
        /// 极光会把消息在指定时间内发往用户客户端，超过这个时间客户端不会收到。
        /// 极光推送一般处理半小时左右的推送消息，出于对用户优先的考虑，
        /// TTL尽量设置60秒（一分钟）以上的有效时间，TTL最长30天，单位为秒，最大值为864000</param>
        /// <returns>返回定时任务ID</returns>
        public string PushMsgOnceBySettingTime(EJPChannelId channelId, string strRegistrationID, int nSendNo, string strName, string strMsg, string strTime, int nTimeToLive)
        {
            DateTime dtNow = DateTime.Now;
            SchedulePayload schedulepayload = new SchedulePayload();

            // 推送设置
            TriggerPayload triggerPayload = new TriggerPayload(strTime);

            PushPayload push = null;
            // An empty registration ID schedules for every device tagged with nSendNo, not for all
            // devices. A non-empty ID targets that one device, which must still carry the tag.
            if (string.IsNullOrEmpty(strRegistrationID))
            {
                push = this.PushObject_All_All_Alert(nSendNo, strMsg, nTimeToLive);
            }
            else
            {
                push = this.PushObject_All_RegisterId_Alert(strRegistrationID, nSendNo, strMsg, nTimeToLive);
            }
            // The schedule is enabled at creation and named strName. The schedule list later
            // returns that name, and CancleAllOldSchedules logs it on delete.
            schedulepayload.setPushPayload(push);
            schedulepayload.setTrigger(triggerPayload);
            schedulepayload.setEnabled(true);
            schedulepayload.setName(strName);

            string strScheduleId = null;
            try
            {
                // A missing client returns null before any request reaches the server.
                ScheduleClient vScheduleClient = this.GetScheduleClient(channelId);
                if (vScheduleClient == null)
                {
                    LogSystem.JPush.Debug("PushMsgOnceBySettingTime vScheduleClient == null");
                    return null;
                }
                // sendSchedule creates the task on the server. The result is logged whether or not
                // it reports success.
                cn.jpush.api.push.ScheduleResult result = vScheduleClient.sendSchedule(schedulepayload);
                LogSystem.JPush.Debug("PushMsgOnceBySettingTime success result={0} {1} {2}", result, strTime, channelId);
                // The schedule ID is kept only when the result reports success; callers need it to
                // cancel this one schedule through CancleScheduleByScheduleId.
                if (result.isResultOK())
                {
                    strScheduleId = result.schedule_id;
                    LogSystem.JPush.Debug("PushMsgOnceBySettingTime success strScheduleId={0}", strScheduleId);
                }
            }
            catch (APIRequestException ex)
            {
                LogSystem.JPush.Warn("Error:PushMsgOnceBySettingTime Error response from JPush server. Should review and fix it. channelId={0}", channelId);
                LogSystem.JPush.Warn("Error:PushMsgOnceBySettingTime HTTP Status: " + ex.Status.ToString());
                LogSystem.JPush.Warn("Error:PushMsgOnceBySettingTime Error Code: " + ex.ErrorCode.ToString());
                LogSystem.JPush.Warn("Error:PushMsgOnceBySettingTime Error Message: " + ex.ErrorMessage);
            }
            catch (APIConnectionException ex)
            {
                LogSystem.JPush.Warn("Error:PushMsgOnceBySettingTime " + ex.Message + " channelId=" + channelId.ToString());
            }
            // Null means no schedule was created: there was no client, the result was not OK, or
            // an exception was caught.
            return strScheduleId;
        }

        /// <summary>
        /// 设定时间的间隔进行推送消息，间隔类型、时间和内容取自推送表：每天、每周或每月定时推送
        /// </summary>
        /// <param name="channelId">渠道号</param>
        /// <param name="strRegistrationID">设备注册ID，为空时推送给所有人</param>
        /// <param name="nSendNo">推送表ID</param>
        /// <returns>返回定时任务ID</returns>
        public string PushMsgMulTimesBySettingPeriodTime(EJPChannelId channelId, string strRegistrationID, int nSendNo)
        {
            // Text, name, TTL and repetition all come from the table row with ID nSendNo; an
            // unknown ID returns null.
            Tab_RemoteNotification vData = DataInstance<Tab_RemoteNotification>.Instance.GetDataById(nSendNo);
            if (vData == null) return null;

            DateTime dtNow = DateTime.Now;

            // TriggerTime holds the time of day as hhmm. For example, 930 gives hour 9 and minute
            // 30, formatted "09:30:00", and 2145 gives "21:45:00".
            int nHour = vData.TriggerTime / 100;
            int nMinute = vData.TriggerTime % 100;
            string strTime = string.Format("{0:D2}:{1:D2}:00", nHour, nMinute);
            // TriggerParam is a comma-separated list of weekdays or days of the month, for example
            // "1,3,5". Only weekly and monthly rows read the split result.
            string[] strTimeArray = vData.TriggerParam.Split(',');

            string trigger_type = string.Empty;
            // Only daily, weekly and monthly rows can be scheduled here; one-time and random rows
            // return null.
            switch ((PushTriigerType)vData.TriggerType)
            {
                case PushTriigerType.PerWeek:
                case PushTriigerType.PerDay:
                case PushTriigerType.PerMonth:
                    break;
                default:
                    return null;
            }

            string[] time = null;
            // A daily trigger needs no day list, so time stays null.
            if (PushTriigerType.PerDay == (PushTriigerType)vData.TriggerType)
            {
                trigger_type = "DAY";
                time = null;
            }
            if (PushTriigerType.PerWeek == (PushTriigerType)vData.TriggerType)
            {
                // Weekday numbers start at 1 for Monday, so TriggerParam "1,3,7" becomes MON, WED,
                // SUN. A number outside 1 to 7, or text that is not a number, throws here, before
                // the try block, so the exception reaches the caller.
                var array_W = new string[] { "MON", "TUE", "WED", "THU", "FRI", "SAT", "SUN" };
                time = new string[strTimeArray.Length];
                for (int i = 0; i < strTimeArray.Length; i++)
                {
                    time[i] = array_W[int.Parse(strTimeArray[i]) - 1];
                }
                trigger_type = "WEEK";
            }
            if (PushTriigerType.PerMonth == (PushTriigerType)vData.TriggerType)
            {
                trigger_type = "MONTH";
                // Days of the month are padded to two digits in the split array itself, so "1,15"
                // becomes "01" and "15". The entries are not parsed, so any text passes through to
                // the trigger.
                time = strTimeArray;
                for (int i = 0; i < time.Length; i++)
                {
                    if (time[i].Length == 1) time[i] = "0" + time[i];
                }
            }

            //开始时间，与结束时间间隔时间为1年
            string start = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // The repeating schedule runs from now until the same moment one year later, after
            // which its end time has passed.
            string end = DateTime.Now.AddYears(1).ToString("yyyy-MM-dd HH:mm:ss");

            PushPayload push = null;
            // Same audience choice as in PushMsgOnceBySettingTime: tag-only when no device is
            // given, otherwise the device plus the tag.
            if (string.IsNullOrEmpty(strRegistrationID))
            {
                push = this.PushObject_All_All_Alert(nSendNo, vData.Notification, vData.TimeToLive);
            }
            else
            {
                push = this.PushObject_All_RegisterId_Alert(strRegistrationID, nSendNo, vData.Notification, vData.TimeToLive);
            }

            //设置循环推送条件
            var trigger = new TriggerPayload(start, end, strTime, trigger_type, 1, time);

            //设置任务完成状态的Schedule对象
            var schedulepayload = new SchedulePayload(vData.Name, true, trigger, push);

            // The trigger built above repeats with frequency 1, that is every DAY, WEEK or MONTH,
            // at strTime on the listed weekdays or days of the month. The schedule takes its name
            // from the row.
            string strScheduleId = null;
            try
            {
                ScheduleClient vScheduleClient = this.GetScheduleClient(channelId);
                if (vScheduleClient == null)
                {
                    LogSystem.JPush.Debug("PushMsgMulTimesBySettingPeriodTime vScheduleClient == null");
                    return null;
                }
                var result = vScheduleClient.sendSchedule(schedulepayload);
                // As with the one-time schedule, the ID is kept only when the result reports
                // success.
                if (result.isResultOK())
                {
                    strScheduleId = result.schedule_id;
                }
                LogSystem.JPush.Debug("PushMsgMulTimesBySettingPeriodTime success result={0}", result);
            }
            catch (APIRequestException ex)
            {
                LogSystem.JPush.Warn("Error:PushMsgMulTimesBySettingPeriodTime Error response from JPush server. Should review and fix it. channelId={0}", channelId);
                LogSystem.JPush.Warn("Error:PushMsgMulTimesBySettingPeriodTime HTTP Status: " + ex.Status.ToString());
                LogSystem.JPush.Warn("Error:PushMsgMulTimesBySettingPeriodTime Error Code: " + ex.ErrorCode.ToString());
                LogSystem.JPush.Warn("Error:PushMsgMulTimesBySettingPeriodTime Error Message: " + ex.ErrorMessage);
            }
            catch (APIConnectionException ex)
            {
                LogSystem.JPush.Warn("Error:PushMsgMulTimesBySettingPeriodTime " + ex.Message + " channelId=" + channelId.ToString());
            }
            // Null when the row is missing, the trigger type is unsupported, there is no client,
            // the result is not OK, or an exception was caught.
            return strScheduleId;
        }

        /// <summary>
        /// 获取所有定时推送
        /// </summary>
        /// <returns></returns>
        private List<SchedulePayload> GetAllScheduleList()
        {
            // Returns an empty list, never null, when the channel has no client, so callers can
            // iterate without a check.
            ScheduleClient vScheduleClient = this.GetScheduleClient(m_currentSchedulEJPChannelId);
            List<SchedulePayload> result = new List<SchedulePayload>();
            if (vScheduleClient == null)
            {
                LogSystem.JPush.Warn("GetAllScheduleList vScheduleClient == null");
                return result;
            }

            try
            {
                // Pages are fetched one by one, starting at 1, and the loop ends at the first page
                // with no schedules. For example, three pages of results take four requests, the
                // last one returning empty.
                for (int nPageId = MIN_PAGE_NUM; nPageId < MAX_PAGE_NUM; ++nPageId)
                {
                    cn.jpush.api.push.getScheduleResult data = vScheduleClient.getSchedule(nPageId);
                    if (data.schedules != null && data.schedules.Length > 0)
                    {
                        result.AddRange(data.schedules);
                        LogSystem.JPush.Debug(data.schedules);
                        LogSystem.JPush.Debug(data);
                    }
                    else
                    {
                        break;
                    }
                }
            }
            catch (APIRequestException ex)
            {
                LogSystem.JPush.Warn("Error:Error response from JPush server. Should review and fix it. channelId={0}", m_currentSchedulEJPChannelId);
                LogSystem.JPush.Warn("Error:HTTP Status: " + ex.Status.ToString());
                LogSystem.JPush.Warn("Error:Error Code: " + ex.ErrorCode.ToString());
                LogSystem.JPush.Warn("Error:Error Message: " + ex.ErrorMessage);
            }
            catch (APIConnectionException ex)
            {
                LogSystem.JPush.Warn("Error:" + ex.Message + " channelId=" + m_currentSchedulEJPChannelId.ToString());
            }
            // The list may be partial: an exception during paging keeps the schedules already
            // collected from earlier pages.
            return result;
        }

        /// <summary>
        /// 取消所有定时任务，需要后续添加定时推送任务
        /// </summary>
        public void CancleAllOldSchedules()
        {
            // This lookup only guards against a missing client; GetAllScheduleList repeats the
            // same lookup on the same channel.
            ScheduleClient vScheduleClient = this.GetScheduleClient(m_currentSchedulEJPChannelId);
            if (vScheduleClient == null)
            {
                LogSystem.JPush.Warn("CancleAllOldSchedules vScheduleClient == null");
                return;
            }
            List<SchedulePayload> result = this.GetAllScheduleList();
            try
            {
                // Deletes each listed schedule whose sendno has no table row, or whose row is
                // public; schedules for rows with IsPublic false are left on the server.
                // SetSchedulePushTask creates schedules only for public rows, so this clears what
                // it made before it runs again.
                for (int nIndex = 0; nIndex < result.Count; ++nIndex)
                {
                    SchedulePayload vItem = result[nIndex];
                    // The schedule's sendno is looked up as a table ID, matching the nSendNo that
                    // the payload builders store in options.sendno.
                    Tab_RemoteNotification vData = DataInstance<Tab_RemoteNotification>.Instance.GetDataById(vItem.push.GetSendno());
                    if (vData == null)
                    {
                        // The delete result is not checked; the success line is logged whenever no
                        // exception was thrown.
                        cn.jpush.api.push.ScheduleResult deleteResult = vScheduleClient.deleteSchedule(vItem.schedule_id);
                        LogSystem.JPush.Debug("delete scheldule success:{0}", vItem.name);
                    }
                    else
                    {
                        if (vData.IsPublic)
                        {
                            cn.jpush.api.push.ScheduleResult deleteResult = vScheduleClient.deleteSchedule(vItem.schedule_id);
                            LogSystem.JPush.Debug("delete scheldule success:{0}", vItem.name);
                        }
                    }
                }
            }
            catch (APIRequestException ex)
            {
                // The try wraps the whole loop, so an exception from any deleteSchedule call ends
                // it, and the schedules after that one in the list stay on the server.
                LogSystem.JPush.Warn("Error:Error response from JPush server. Should review and fix it. channelid={0}", m_currentSchedulEJPChannelId);
                LogSystem.JPush.Warn("Error:HTTP Status: " + ex.Status.ToString());
                LogSystem.JPush.Warn("Error:Error Code: " + ex.ErrorCode.ToString());
                LogSystem.JPush.Warn("Error:Error Message: " + ex.ErrorMessage);
            }
            catch (APIConnectionException ex)
            {
                LogSystem.JPush.Warn("Error:" + ex.Message + " channelId=" + m_currentSchedulEJPChannelId.ToString());
            }
        }

        /// <summary>
        /// 根据schedule id 取消定时任务
        /// </summary>
        public void CancleScheduleByScheduleId(EJPChannelId channelId, string strScheduleId)
        {
            // An empty ID only logs a warning. A null schedule ID from a failed scheduling call
            // ends up here.
            if (string.IsNullOrEmpty(strScheduleId))
            {
                LogSystem.JPush.Warn("CancleScheduleByScheduleId: {0}", strScheduleId);
                return;
            }

            try
            {
                // Unlike the bulk methods, this one uses the channel passed in. It must be the
                // channel the schedule was created on, because each channel has its own app key.
                ScheduleClient vScheduleClient = this.GetScheduleClient(channelId);
                if (vScheduleClient == null)
                {
                    LogSystem.JPush.Warn("CancleScheduleByScheduleId vSheduleClient == null");
                    return;
                }
                cn.jpush.api.push.ScheduleResult deleteResult = vScheduleClient.deleteSchedule(strScheduleId);
                // A result that is not OK is only logged at debug level; nothing reports it back
                // to the caller.
                if (deleteResult.isResultOK())
                {
                    LogSystem.JPush.Debug("delete scheldule success:{0} strScheduleId:{1}", deleteResult, strScheduleId);
                }
                else
                {
                    LogSystem.JPush.Debug("delete scheldule failed:{0} strScheduleId:{1}", deleteResult, strScheduleId);
                }
            }
            catch (APIRequestException ex)
            {
                LogSystem.JPush.Warn("Error:Error response from JPush server. Should review and fix it. channelId={0}", channelId);
                LogSystem.JPush.Warn("Error:HTTP Status: " + ex.Status.ToString());
                LogSystem.JPush.Warn("Error:Error Code: " + ex.ErrorCode.ToString());
                LogSystem.JPush.Warn("Error:Error Message: " + ex.ErrorMessage);
            }
            catch (APIConnectionException ex)
            {
                LogSystem.JPush.Warn("Error:" + ex.Message + " channelId=" + channelId.ToString());
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public void Init()
        {
            LogSystem.JPush.Debug("Init start...");

            // Caches only the random-push rows; it creates no schedules and makes no JPush calls.
            Dictionary<int, Tab_RemoteNotification> vDic = DataInstance<Tab_RemoteNotification>.Instance.GetData();
            foreach (KeyValuePair<int, Tab_RemoteNotification> item in vDic)
            {
                // Unlike SetSchedulePushTask, rows are cached here whatever their IsOpen and
                // IsPublic values.
                Tab_RemoteNotification vData = item.Value;
                // 有时间的不会随机推送
                if (vData.TriggerType == (int)PushTriigerType.PerRandom)
                {
                    // 存到数据中
                    switch ((PushTriigerType)vData.TriggerType)
                    {
                        case PushTriigerType.PerRandom:
                            {
                                try
                                {
                                    // TriggerParam names which random push the row feeds. Text
                                    // that is not a number is caught and logged, and a number
                                    // matching no ERandomPushType case is ignored. When several
                                    // rows map to the same type, the one enumerated last wins.
                                    int eType = Int32.Parse(vData.TriggerParam);
                                    switch (eType)
                                    {
                                        case (int)ERandomPushType.Friend_Msg:
                                            m_getMsgFromFriendPushData = vData;
                                            break;
                                        case (int)ERandomPushType.Gift_Msg:
                                            m_getGiftFromPlayerPushData = vData;
                                            break;
                                        case (int)ERandomPushType.Energy_Notice_Msg:
                                            m_energyIsFullPushData = vData;
                                            break;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    LogSystem.JPush.Warn("Init Error:" + ex.Message);
                                }
                            }
                            break;
                    }
                }
            }
            LogSystem.JPush.Debug("Init done.");
        }

        /// <summary>
        /// 设置推送任务
        /// </summary>
        public void SetSchedulePushTask()
        {
            LogSystem.JPush.Debug("SetSchedulePushTask start...");
            // Walks the same table as Init, but only open and public rows are turned into
            // schedules or cached.
            Dictionary<int, Tab_RemoteNotification> vDic = DataInstance<Tab_RemoteNotification>.Instance.GetData();
            foreach (KeyValuePair<int, Tab_RemoteNotification> item in vDic)
            {
                Tab_RemoteNotification vData = item.Value;
                // Closed or non-public rows are skipped entirely, random-push rows included. A
                // non-public random row is therefore cached only by Init.
                if (false == vData.IsOpen) continue;
                if (false == vData.IsPublic)
                {
                    continue;
                }

                switch ((PushTriigerType)vData.TriggerType)
                {
                    case PushTriigerType.PerWeek:
                    case PushTriigerType.PerDay:
                    case PushTriigerType.PerMonth:
                        {
                            // The empty registration ID makes the schedule target devices tagged
                            // with the row ID. The returned schedule ID is discarded, so these
                            // schedules are removed only in bulk by CancleAllOldSchedules.
                            PushMsgMulTimesBySettingPeriodTime(this.m_currentSchedulEJPChannelId, string.Empty, vData.ID);
                        }
                        break;
                    case PushTriigerType.PerTime:
                        {

                            // TriggerTime holds a one-time moment as the digits YYMMDDhhmm.
                            // Dividing by 100000000 takes the two-digit year, and 2000 is added.
                            // Each later division with % 100 takes the next two digits for month,
                            // day, hour and minute, so trailing digits ...0506 give 05:06. Seconds
                            // are fixed at 00.
                            int year1 = vData.TriggerTime / 100000000 + 2000;
                            int mounth1 = vData.TriggerTime / 1000000 % 100;
                            int day1 = vData.TriggerTime / 10000 % 100;
                            int hour1 = vData.TriggerTime / 100 % 100;
                            int minute1 = vData.TriggerTime % 100;

                            // Produces "yyyy-MM-dd HH:mm:00", the text form
                            // PushMsgOnceBySettingTime passes to its one-time trigger.
                            string strTime = string.Format("{0:D4}-{1:D2}-{2:D2} {3:D2}:{4:D2}:00", year1, mounth1, day1, hour1, minute1);
                            // The schedule is named after the row, targets the row's tag and uses
                            // the current schedule channel; the schedule ID it returns is not
                            // kept.
                            this.PushMsgOnceBySettingTime(this.m_currentSchedulEJPChannelId, string.Empty, vData.ID, vData.Name, vData.Notification, strTime, vData.TimeToLive);
                        }
                        break;
                    case PushTriigerType.PerRandom:
                        {
                            try
                            {
                                // Caches rows the same way as Init, so calling this method alone
                                // also fills the random-push fields, but only from open, public
                                // rows.
                                int eType = Int32.Parse(vData.TriggerParam);
                                switch (eType)
                                {
                                    case (int)ERandomPushType.Friend_Msg:
                                        m_getMsgFromFriendPushData = vData;
                                        break;
                                    case (int)ERandomPushType.Gift_Msg:
                                        m_getGiftFromPlayerPushData = vData;
                                        break;
                                    case (int)ERandomPushType.Energy_Notice_Msg:
                                        m_energyIsFullPushData = vData;
                                        break;
                                }
                            }
                            catch (Exception ex)
                            {
                                LogSystem.JPush.Warn("Error:" + ex.Message);
                            }
                        }
                        break;
                }
            }

            LogSystem.JPush.Debug("SetSchedulePushTask done.");
        }

        /// <summary>
        /// 推送世界Boss
        /// </summary>
        public void PushWorldBoss(EJPChannelId channelId, string strRegistrationID, string strMsg, int nTimeToLive)
        {
            LogSystem.JPush.Debug("PushWorldBoss strRegistrationID={0}", strRegistrationID);
            // The WorldBossMsg timing value is used as the sendno, so the device must also carry
            // that value as a tag.
            this.PushMsgNow(channelId, (int)ETimingPushType.WorldBossMsg, strRegistrationID, strMsg, nTimeToLive);
        }

        /// <summary>
        /// Turns a channel string into EJPChannelId. "Unity" and the iOS number map to Ixvivex, any
        /// other number is cast unchanged, and anything that cannot be parsed falls back to
        /// Ixvivex.
        /// </summary>
        public EJPChannelId AdjustJPChannelId(string channelId)
        {
            LogSystem.JPush.Debug("AdjustJPChannelId channelId={0}", channelId);
            if (channelId == "Unity" || channelId == ((int)EJPChannelId.Ios).ToString())
            {
                return EJPChannelId.Ixvivex;
            }
            try
            {
                int nChannelId = int.Parse(channelId);
                // The cast accepts any int, including values with no enum member. For example,
                // "9999" returns (EJPChannelId)9999, which reaches the default branch of both
                // lookups, so they log a warning and return null.
                return (EJPChannelId)nChannelId;
            }
            catch (System.Exception ex)
            {
                // Catches int.Parse failures such as null, "", "abc" or a number outside the int
                // range.
                LogSystem.JPush.Warn(ex.ToString());
                return EJPChannelId.Ixvivex;
            }
        }

        /// <summary>
        /// 挂机推送
        /// </summary>
        /// <param name="strRegistrationID"></param>
        public void PushGuaJiStart(EJPChannelId channelId, string strRegistrationID, string strMsg, int nTimeToLive)
        {
            LogSystem.JPush.Debug("PushGuaJiStart channelId={0} strRegistrationID={1}", channelId, strRegistrationID);
            // The GuaJiStart timing value is used as the sendno and so also as the required tag,
            // the same way as for PushWorldBoss.
            this.PushMsgNow(channelId, (int)ETimingPushType.GuaJiStart, strRegistrationID, strMsg, nTimeToLive);
        }

        /// <summary>
        /// Builds a payload for all platforms whose audience is the tag nSendNo as text. "All" here
        /// means every device registered under that tag; for example, sendno 101 reaches devices
        /// tagged "101".
        /// </summary>
        private PushPayload PushObject_All_All_Alert(int nSendNo, string strMsg, int nTimeToLive)
        {
            PushPayload pushPayload = new PushPayload();
            pushPayload.platform = Platform.all();
            pushPayload.audience = Audience.s_tag(new string[] { nSendNo.ToString() });
            pushPayload.notification = new Notification().setAlert(strMsg);
            // iOS also gets badge 1 along with the shared alert text.
            pushPayload.notification.IosNotification = new IosNotification();
            pushPayload.notification.IosNotification.setBadge(1);
            pushPayload.ResetOptionsTimeToLive(nTimeToLive);
            pushPayload.options.sendno = nSendNo;
            // apns_production chooses between Apple's production and development push environments
            // for iOS delivery; IsIosProductionEnv picks it from the world ID.
            pushPayload.options.apns_production = this.IsIosProductionEnv();
            return pushPayload;
        }
        private bool IsIosProductionEnv()
        {
            // True when DBConfig.WorldId is 258 or more: 258 gives production and 257 gives
            // development.
            return (Shark.DBConfig.WorldId >= 258);
        }
        private PushPayload PushObject_All_RegisterId_Alert(string strRegistrationID, int nSendNo, string strMsg, int nTimeToLive)
        {
            PushPayload pushPayload = new PushPayload();
            pushPayload.platform = Platform.all();
            // Targets one registration ID and adds the sendno tag to the same audience, so the
            // device must match both.
            pushPayload.audience = Audience.s_registrationId(new string[] { strRegistrationID }).tag(new string[] { nSendNo.ToString() });
            pushPayload.notification = new Notification().setAlert(strMsg);
            pushPayload.notification.IosNotification = new IosNotification();
            pushPayload.notification.IosNotification.setBadge(1);
            pushPayload.ResetOptionsTimeToLive(nTimeToLive);
            pushPayload.options.sendno = nSendNo;
            // Both payload builders set the same options, so immediate and scheduled pushes for a
            // given world use the same iOS environment.
            pushPayload.options.apns_production = this.IsIosProductionEnv();
            return pushPayload;
        }
    }
}
