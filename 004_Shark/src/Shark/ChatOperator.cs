using System;
using System.Collections.Generic;
using CoreLib;

namespace Shark
{
    /// <summary>
    /// Chat sending for the server side: system broadcasts and shouts go to the chat service as
    /// SendSystemShoutMsgTask, channel messages as SendChatMsgTask. It also builds the link data
    /// (UrlData, ChatShowEquip) that messages carry and filters shielded words.
    /// </summary>
    public static class ChatOperator
    {
        /// <summary>
        /// Words that chat and names may not hold, one per line in data/Server/ShieldWords.txt
        /// (no file: nothing is shielded).
        /// </summary>
        private static List<string> s_ShieldWords = null;

        #region broadcast
        /// <summary>
        /// There is no sender: userGuid is -1 and no link data is sent.
        /// </summary>
        public static void SendSystemBroadCast(int nDicId, ESystemMessageType eType, bool bSendOtherWorld = false, bool bContainOtherWorld = false, params string[] parameters)
        {
            SendSystemShout(nDicId, eType, bSendOtherWorld, bContainOtherWorld, null, -1, null, parameters);
        }

        public static void SendSystemBroadCast(int nDicId, ESystemMessageType eType, bool bSendOtherWorld, bool bContainOtherWorld, string handle, long guid, List<UrlData> urlDataList = null, params string[] parameters)
        {
            SendSystemShout(nDicId, eType, bSendOtherWorld, bContainOtherWorld, handle, guid, urlDataList, parameters);
        }

        /// <summary>
        /// This is never sent to, or containing, other worlds; the sender guid is -1 even when
        /// handle names one.
        /// </summary>
        public static void SendSystemBroadCast(int nDicId, ESystemMessageType eType, string handle, List<UrlData> urlDataList, string[] parameters)
        {
            SendSystemShout(nDicId, eType, false, false, handle, -1, urlDataList, parameters);
        }

        /// <summary>
        /// roleCareer and roleLevel are passed on as the task's IsSendOtherWorld and
        /// IsContainOtherWorld flags.
        /// </summary>
        public static void SendSystemShoutChat(int nDicId, ESystemMessageType eType, bool roleCareer = false, bool roleLevel = false, params string[] args)
        {
            SendSystemShout(nDicId, eType, roleCareer, roleLevel, null, -1, null, args);
        }

        public static void SendSystemShoutChat(int nDicId, ESystemMessageType eType, bool roleCareer, bool roleLevel, string userName, long userGuid, List<UrlData> urlList = null, params string[] args)
        {
            SendSystemShout(nDicId, eType, roleCareer, roleLevel, userName, userGuid, urlList, args);
        }

        /// <summary>
        /// _isFromObject is passed on as IsSendOtherWorld; IsContainOtherWorld is always false, and
        /// no links or parameters are sent.
        /// </summary>
        public static void SendSystemShoutChat(int nDicId, ESystemMessageType eType, bool _isFromObject, string _speakUserName, long _speakUserId)
        {
            SendSystemShout(nDicId, eType, _isFromObject, false, _speakUserName, _speakUserId, null, null);
        }

        /// <summary>Shout to every world through the ShenYu (world server type 1) path.</summary>
        public static void SendShenYuSystemBroadCast(int nDicId, ESystemMessageType eType, bool bContainOtherWorld, string userName = null, long userGuid = -1, List<UrlData> urlList = null, params string[] args)
        {
            // IsSendOtherWorld is always true here. WorldServerType is set after the task is
            // built, because CreateShoutTask leaves it untouched.
            SendSystemShoutMsgTask vTask = CreateShoutTask(nDicId, eType, true, bContainOtherWorld, userName, userGuid, urlList, args);
            vTask.WorldServerType = 1;
            ServiceManager.Instance.ReceiveTask(ServiceType.CHATSERVER, vTask);
        }

        /// <summary>The start notice of a row of Tab_LimitActivityBroadcast.</summary>
        public static void SendSystemSoutActivityChat(int nId)
        {
            Tab_LimitActivityBroadcast tab = DataInstance<Tab_LimitActivityBroadcast>.Instance.GetDataById(nId);
            if (tab == null)
            {
                LogSystem.Default.Error("SendSystemSoutActivityChat no Tab_LimitActivityBroadcast row {0}", nId);
                return;
            }
            // The row's ID is the only parameter, as text; the notice is not sent to other worlds,
            // but IsContainOtherWorld is true.
            SendSystemShoutChat(tab.StrDic, ESystemMessageType.ACTIVITY_DYNAMIC_NOTICE, false, true, null, -1, null, tab.ID.ToString());
        }

        private static void SendSystemShout(int nDicId, ESystemMessageType eType, bool bSendOtherWorld, bool bContainOtherWorld, string userName, long userGuid, List<UrlData> urlList, string[] args)
        {
            ServiceManager.Instance.ReceiveTask(ServiceType.CHATSERVER, CreateShoutTask(nDicId, eType, bSendOtherWorld, bContainOtherWorld, userName, userGuid, urlList, args));
        }

        private static SendSystemShoutMsgTask CreateShoutTask(int nDicId, ESystemMessageType eType, bool bSendOtherWorld, bool bContainOtherWorld, string userName, long userGuid, List<UrlData> urlList, string[] args)
        {
            SendSystemShoutMsgTask vTask = new SendSystemShoutMsgTask();
            vTask.StrDicId = nDicId;
            vTask.Type = eType;
            vTask.IsSendOtherWorld = bSendOtherWorld;
            vTask.IsContainOtherWorld = bContainOtherWorld;
            vTask.UserName = userName;
            vTask.UserGuid = userGuid;
            // List.AddRange throws on null, so a missing list leaves the task's own list empty.
            if (urlList != null)
            {
                vTask.URLData.AddRange(urlList);
            }
            if (args != null)
            {
                vTask.ParamList.AddRange(args);
            }
            return vTask;
        }
        #endregion

        #region channel
        public static void SendChatChannalMsgTask(string strMsg, EChannalType eChannal, int nMenPai, int nLevel, UrlData url, long nTargetId, SceneID sceneId = default(SceneID), int nVip = 0)
        {
            // A null url gives an empty list rather than a list holding null.
            List<UrlData> lst = new List<UrlData>();
            if (url != null)
            {
                lst.Add(url);
            }
            SendChannalMsg(strMsg, eChannal, nMenPai, nLevel, nVip, lst, nTargetId, sceneId);
        }

        public static void SendChatChannalMsgTask(string strMsg, EChannalType eChannal, List<UrlData> urlList, int nMenPai, int nLevel, long nTargetId)
        {
            // On this path VIP is always 0 and the scene is default(SceneID).
            SendChannalMsg(strMsg, eChannal, nMenPai, nLevel, 0, urlList, nTargetId, default(SceneID));
        }

        public static void SendChatChannalMsgTask(string strMsg, EChannalType eChannal, UrlData url, int nMenPai, int nLevel, long nTargetId, SceneID sceneId = default(SceneID))
        {
            SendChatChannalMsgTask(strMsg, eChannal, nMenPai, nLevel, url, nTargetId, sceneId);
        }

        /// <summary>
        /// A system message (no sender) into a channel; nTargetId is the guild, team or player of
        /// the channel.
        /// </summary>
        private static void SendChannalMsg(string strMsg, EChannalType eChannal, int nMenPai, int nLevel, int nVip, List<UrlData> urlList, long nTargetId, SceneID sceneId)
        {
            SendChatMsgTask vTask = new SendChatMsgTask();
            vTask.Message = strMsg;
            vTask.ChannalType = (int)eChannal;
            vTask.MenPai = nMenPai;
            vTask.Level = nLevel;
            vTask.Vip = nVip;
            if (urlList != null)
            {
                vTask.UrlDataList.AddRange(urlList);
            }
            vTask.TargetId = nTargetId;
            vTask.CurSceneID = sceneId;
            // Every channel message carries this server's world id, whatever the channel.
            vTask.WorldId = DBConfig.WorldId;
            ServiceManager.Instance.ReceiveTask(ServiceType.CHATSERVER, vTask);
        }
        #endregion

        #region link data
        public static UrlData CreateUrlData(string strShow, EChatUrlType eType, ChatShowEquip equip, params string[] urlParams)
        {
            UrlData vData = new UrlData();
            vData.UrlType = (int)eType;
            vData.ShowStr = strShow;
            if (equip != null)
            {
                vData.Equip = equip;
            }
            if (urlParams != null)
            {
                vData.Params.AddRange(urlParams);
            }
            return vData;
        }

        /// <summary>
        /// The card of an equipment with the data of the slot it is shown with (inlay, strengthen,
        /// imbue, ...). Lists the card has no field for (refine, suit, fusion) are not sent.
        /// </summary>
        public static ChatShowEquip CreateChatShowEquip(SMDEquipItem equip, bool bShowSlot = false, int nShowObjType = 0,
            SMDEquipInlayUnit inlayUnit = null, int nTattooLevel = 0, int nStrengthenLevel = 0, int nVipLvl = 0,
            List<long> xilianAttr = null, List<SMDSuitData> suitData = null, int nComponent = 0, long lActiveTime = 0,
            int nOwnerLevel = 0, SMDEquipFuLingUnit fuLingUnit = null, int nShenBingLevel = 0, int nBaoShiLevel = 0,
            int nLingGongCSId = -1, int nLingYuCSId = -1, object fusionData = null)
        {
            // A null equipment gives a null card, so a caller may pass a lookup result straight
            // on.
            if (equip == null)
            {
                return null;
            }
            ChatShowEquip vShow = new ChatShowEquip();
            vShow.Equip = equip;
            vShow.Id = equip.ItemId;
            vShow.VipLvl = nVipLvl;
            vShow.OwnerLevel = nOwnerLevel;
            vShow.Component = nComponent;
            vShow.ShouHuLimit = lActiveTime;
            vShow.ZhuHunShenBingLevel = nShenBingLevel;
            vShow.ZhuHunBaoshiLevel = nBaoShiLevel;
            vShow.LingGongCSId = nLingGongCSId;
            vShow.LingYuCSId = nLingYuCSId;
            // Without bShowSlot the slot values are dropped even when passed, and the card keeps
            // its defaults.
            if (bShowSlot)
            {
                vShow.TattooLevel = nTattooLevel;
                vShow.EquipQHLevel = nStrengthenLevel;
                if (inlayUnit != null)
                {
                    vShow.EquipInlayUnit = inlayUnit;
                }
                if (fuLingUnit != null)
                {
                    vShow.GhostUnit = fuLingUnit;
                }
            }
            return vShow;
        }

        /// <summary>An equipment of the user; bEquiped adds the data of the slot it is worn in.</summary>
        public static ChatShowEquip CreateChatShowEquip(Obj_User vUser, SMDEquipItem equip, bool bEquiped = false)
        {
            // Without a user only the item goes on the card: no VIP, level, component or slot
            // data.
            if (vUser == null || equip == null)
            {
                return CreateChatShowEquip(equip);
            }
            Tab_EquipAttr tab = DataInstance<Tab_EquipAttr>.Instance.GetDataById(equip.ItemId);
            // An item id missing from Tab_EquipAttr counts as component 0, and the slot lookups
            // below then ask for component 0.
            int nComponent = tab != null ? tab.Component : 0;
            if (!bEquiped)
            {
                // An item that is not worn still shows the owner's VIP and level, but no slot
                // data.
                return CreateChatShowEquip(equip, false, 0, null, 0, 0, vUser.GetVipLvl(), null, null, nComponent, equip.ActiveTime, vUser.GetLevel());
            }
            // The tattoo level is always 0 on this path, even for a worn item.
            return CreateChatShowEquip(equip, true, 0, vUser.GetEquipInlayDataByComponent(nComponent), 0, vUser.GetEquipStrengthenLvl(nComponent),
                vUser.GetVipLvl(), null, null, nComponent, equip.ActiveTime, vUser.GetLevel(), vUser.GetFuLingUnitByComponent(nComponent));
        }

        /// <summary>A collected (favourite) equipment keeps its own attributes only.</summary>
        public static ChatShowEquip CreateShowFavEquip(Obj_User vUser, SMDEquipItem equip)
        {
            return CreateChatShowEquip(vUser, equip, false);
        }

        public static ChatShowEquip CreateChatXingHunEquip(Obj_User vUser, int nPos)
        {
            // vUser must not be null, because it is read without a check. nPos goes in Id; the
            // card holds no equipment, only the user's XingHun level, VIP and level.
            ChatShowEquip vShow = new ChatShowEquip();
            vShow.Id = nPos;
            vShow.XingHunLevel = vUser.XingHunLevel;
            vShow.VipLvl = vUser.GetVipLvl();
            vShow.OwnerLevel = vUser.GetLevel();
            return vShow;
        }

        public static ChatShowEquip CreateShenShouItem(SMDShenShouItem item)
        {
            // Each of these cards holds only its one item field; a null item gives null.
            return item == null ? null : new ChatShowEquip { ShenShouItem = item };
        }

        public static ChatShowEquip CreateZhanJiaItem(SMDShenWangEquip item)
        {
            return item == null ? null : new ChatShowEquip { ZhanJiaItem = item };
        }

        public static ChatShowEquip CreateWarPetItem(SMDWarPetEquipData item)
        {
            return item == null ? null : new ChatShowEquip { WarPetItem = item };
        }

        public static ChatShowEquip CreateOldGodItem(SMDOldGodItemUnit item)
        {
            return item == null ? null : new ChatShowEquip { OldGodItem = item };
        }

        /// <summary>The show panel asks for the rest itself, so the card holds the id only.</summary>
        public static ChatShowEquip CreateHunJiangEquipItem(SMDHunJiangItemUnit item)
        {
            return item == null ? null : new ChatShowEquip { Id = item.Id };
        }
        #endregion

        #region shield
        private static List<string> GetShieldWords()
        {
            // The list is loaded once, on first use, and kept for the life of the process; a
            // changed file is not read again.
            if (s_ShieldWords == null)
            {
                List<string> lst = new List<string>();
                string txt = MainClass.ReadTxtTable("Server/ShieldWords.txt");
                if (txt != null)
                {
                    // Trim also strips the '\r' of CRLF lines. Blank lines are dropped because an
                    // empty word would match every string.
                    foreach (string line in txt.Split('\n'))
                    {
                        string word = line.Trim();
                        if (word.Length > 0)
                        {
                            lst.Add(word);
                        }
                    }
                }
                // A missing file stores an empty list, so the read is not retried.
                s_ShieldWords = lst;
            }
            return s_ShieldWords;
        }

        public static bool HaveShieldStr(string str)
        {
            // Null or empty text never holds a shielded word.
            if (string.IsNullOrEmpty(str))
            {
                return false;
            }
            foreach (string word in GetShieldWords())
            {
                // Case is ignored and a word matches inside longer text: "ab" is found in "cabin".
                if (str.IndexOf(word, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the text with each shielded word replaced by as many '*'. System messages
        /// (bSystem) are sent as they are.
        /// </summary>
        public static string CheckShieldString(string str, List<UrlData> urlList, EChannalType eChannal, bool bSystem = false)
        {
            // Null, empty and system text come back unchanged.
            if (string.IsNullOrEmpty(str) || bSystem)
            {
                return str;
            }
            // Words apply in file order, so an earlier replacement can hide part of a later word.
            foreach (string word in GetShieldWords())
            {
                int nPos = str.IndexOf(word, StringComparison.OrdinalIgnoreCase);
                while (nPos >= 0)
                {
                    // The stars match the word's length, so the text keeps its length: "a bad day"
                    // becomes "a *** day".
                    str = str.Substring(0, nPos) + new string('*', word.Length) + str.Substring(nPos + word.Length);
                    // The search resumes after the stars, so replaced text is not scanned again
                    // and the loop ends even for a word holding '*'.
                    nPos = str.IndexOf(word, nPos + word.Length, StringComparison.OrdinalIgnoreCase);
                }
            }
            return str;
        }
        #endregion
    }
}
