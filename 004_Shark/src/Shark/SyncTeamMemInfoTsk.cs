/*
 * Team sync tasks. One broadcasts a member's changed attributes with flags for entering a scene,
 * logging in and logging out. Another sends the whole team's info to one receiver. The third
 * replies to a member who has logged in.
 */
using NLog;

namespace Shark
{
    public class SyncTeamMemInfoTsk : BaseBrdcstTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        /// <summary>
        /// A new message is created with each task, but SimpleClone copies only the reference, so
        /// every clone of one broadcast shares this message object.
        /// </summary>
        public GC_UpdateTeamMemInfo vMsg = new GC_UpdateTeamMemInfo();//要广播的属性
        public int nTeamId = -1;            //同步者所在的队伍

        public bool OnEnterSceneSend = false;
        public bool OnLoginSend = false;
        public bool OnLogOut = false;

    }

    //返回整个队伍的属性
    public class SyncTeamInfoTask : BaseTransTask
    {
        public GC_SyncTeamInfo vMsg = new GC_SyncTeamInfo();    //要SYNC的信息
        public int nTeamId = -1;            //同步者所在的队伍

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
    //队员上线后返回队伍信息
    public class ReturnTeamMemOnLoginTsk : BaseTask
    {
        public long lUserGuid = -1;     //等待满足信息的队员guid

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
