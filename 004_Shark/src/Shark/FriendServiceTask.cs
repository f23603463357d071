/*
 * Argument carriers for friend service requests: each task's ReflectHandle calls
 * vService.HandleTask(this), so overload resolution on the task's own type selects the matching
 * handler, such as the overrides in FriendService.
 */
using System.Collections.Generic;
using CoreLib;

namespace Shark
{
    /// <summary>
    /// 好友玩家登陆任务
    /// </summary>
    public class FriendUserLoginTask : BaseTask
    {
        public Obj_User m_User;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    /// <summary>
    /// 好友玩家退出任务
    /// </summary>
    public class FriendUserLogoutTask : BaseTask
    {
        public long m_lGuid;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class UpdateFriendUserTask : BaseTask
    {
        public Obj_User m_User;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    /// <summary>
    /// m_DataGuid lists the guids to look up, and eFriendOptType and optBindData are returned
    /// unchanged in the reply to m_BlindGuid.
    /// </summary>
    public class GetOnlineUserByGuidTask : BaseTask
    {
        public Guid64 m_BlindGuid;

        public List<long> m_DataGuid;

        public EFriendOptType eFriendOptType;
        public object[] optBindData;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    /// <summary>
    /// m_nSearchType is cast to EFriendSearchType: a guid search reads m_DataGuid[0], a name search
    /// reads m_Name, and a recommendation takes its first candidates from m_DataGuid.
    /// </summary>
    public class SearchFriendTask : BaseTask
    {
        public Guid64 m_BlindGuid;

        public List<long> m_DataGuid;

        public int m_nSearchType;
        public string m_Name;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    //加载离线消息
    public class LoadFriendMsgTask : BaseTask
    {
        public long m_lGuid;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    //玩家不在线时,给玩家发送消息
    public class AddFriendMsgTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        /// <summary>
        /// Left at 0, AddFriendMsg drops the message.
        /// </summary>
        public long lGuid = 0;

        public FriendMsg vMsg = null;
    }

    public class SendFriendMsgTask : BaseTask
    {
        public FriendMsg m_Msg;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }


}
