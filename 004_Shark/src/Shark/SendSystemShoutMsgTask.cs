/*
 * Defines two system-shout tasks. The first names its text by an int StrDicId and adds cross-world
 * routing flags. The second, SendSystemShoutMsgTaskByString, carries the text directly in DicInfo.
 * Both start with empty, non-null parameter and link lists.
 */
using System.Collections.Generic;

namespace Shark
{
    public class SendSystemShoutMsgTask : BaseTask
    {
        public int StrDicId = -1;
        public ESystemMessageType Type = ESystemMessageType.PUBLIC_ANNOUNCE;
        public string UserName = null;
        public long UserGuid = -1;
        public List<string> ParamList = new List<string>();

        public List<UrlData> URLData = new List<UrlData>();

        /// <summary>
        /// Both world flags default to false, and IsUseNewGuid defaults to true. WorldServerType
        /// stays at -1 unless a caller sets it.
        /// </summary>
        public bool IsSendOtherWorld =  false;
        public bool IsContainOtherWorld = false;

        public bool IsUseNewGuid = true;
        public int WorldServerType = -1;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    /// <summary>
    /// This type has no cross-world or guid fields.
    /// </summary>
    public class SendSystemShoutMsgTaskByString : BaseTask
    {
        public string DicInfo = null;
        public ESystemMessageType Type = ESystemMessageType.PUBLIC_ANNOUNCE;
        public string UserName = null;
        public long UserGuid = -1;
        public List<string> ParamList = new List<string>();
        public List<UrlData> URLData = new List<UrlData>();
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
