/*
 * Carries one chat message from a user to a service, along with the sender's profile, scene and
 * world, a set of client and platform strings, link data and an optional target. It dispatches to
 * its matching HandleTask overload.
 */
using System.Collections.Generic;

namespace Shark
{
    public class SendChatMsgTask : BaseTask
    {
        public string   Message         = null;
        /// <summary>
        /// Stored as an int cast of EChannalType, whereas SendChatSoundMsgTask keeps the enum type
        /// itself.
        /// </summary>
        public int      ChannalType     = (int)EChannalType.SCT_CURRENT;

        public long     UserGuid        = -1;
        public string   UserName        = null;
        public int      MenPai          = (int)EPlayerExProfession.EPEP_Sword;
        public int      Level           = 0;
        public int      Vip             = 0;

        /// <summary>
        /// Left at the struct default (0, 0) unless it is set.
        /// </summary>
        public SceneID  CurSceneID;
        
        public int      WorldId;
        public string   ServerName;
        public bool     IsUserSend      = false;

        /// <summary>
        /// These strings, together with yiDunGuid and ip below, default to null and are carried as
        /// given.
        /// </summary>
        public string pf;
        public string imei;
        public string idfa;
        public string did;
        public string posId;
        public string posName;
        public string requestId;
        public string channel_id;
        public string platform_id;
        public string channel_name;
        public string account_id;
        public string rpays;
        
        public int YuanShenLevel;
        public string yiDunGuid;
        public string ip;

        /// <summary>
        /// Starts as an empty list rather than null, so handlers can iterate it without a null
        /// check.
        /// </summary>
        public List<UrlData> UrlDataList = new List<UrlData>();

        /// <summary>
        /// -1 means no target, and TargetName defaults to an empty string rather than null.
        /// </summary>
        public long TargetId = -1;
        public int HeadPeiShiId = -1; // 头像
        public int ChatPeiShiId = -1; // 头像外框
        public int EmotionId = -1;
        public int Sex = (int)ESex.ES_MALE;

        public int TargetLevel = 0;
        public string TargetName = "";

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
