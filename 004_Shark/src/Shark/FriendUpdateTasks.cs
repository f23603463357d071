/*
 * Defines friend-related and broadcast task types, each holding only the data for one operation.
 * Each one's ReflectHandle passes itself to the service, and C# picks the HandleTask overload for
 * its concrete type at compile time.
 */
using System;

using ProtoBuf;

namespace Shark
{
    // send a system message to all online client;
    public class SendMsgToAllTask : BaseTask
    {
        //usually UnitPacket;
        public object vMsg;
        /// <summary>
        /// Each subclass repeats this override because inside it 'this' has the subclass type,
        /// which is how every task reaches its own HandleTask overload.
        /// </summary>
        public override void ReflectHandle(BaseService vService) { vService.HandleTask(this); }
    }

    public class LoadFriendOfflineMsg : BaseTask
    {
        public SMDFriendOfflineMsg data;
        public override void ReflectHandle(BaseService vService) { vService.HandleTask(this); }
    }


    public class FindUserByGuidTask : BaseTask
    {
        public Guid64 m_RetGuid;
        public long m_FindGuid;
        public override void ReflectHandle(BaseService vService) { vService.HandleTask(this); }
    }

    public class UpdateFriendOnLineByRealmLevelUpTask : BaseTask
    {
        public long Guid;
        public int RealmLvl;

        public override void ReflectHandle(BaseService vService) { vService.HandleTask(this); }
    }

    public class UpateFriendOnLineByChangeNameTask : BaseTask
    {
        public long Guid;
        public string Name;
        /// <summary>
        /// Carried alongside Name so the handler gets both the previous and the new name in one
        /// task.
        /// </summary>
        public string OldName;

        public override void ReflectHandle(BaseService vService) { vService.HandleTask(this); }
    }

    public class UpateFriendSearchSexIndexTask : BaseTask
    {
        public long Guid;
        /// <summary>
        /// Old and new values travel together, as OldName does for renames.
        /// </summary>
        public int OldSex;
        public int NewSex;

        public override void ReflectHandle(BaseService vService) { vService.HandleTask(this); }
    }

    public class UpateFriendOnLineByChangeWorldStatusTask : BaseTask
    {
        public long Guid;
        public bool OtherWorldStatus;

        public override void ReflectHandle(BaseService vService) { vService.HandleTask(this); }
    }

}
