namespace SharkTests
{
    using System.Collections.Generic;
    using CoreLib;
    using DotNetty.Buffers;
    using DotNetty.Transport.Channels.Embedded;
    using Shark;
    using Xunit;

    public class SocialTests
    {
        /// <summary>
        /// Joins the cells with tabs into one row of a tab-separated table text.
        /// </summary>
        private static string Row(params object[] cells)
        {
            return string.Join("\t", cells);
        }

        // World chat: no item, level or vitality limit, one message each 10 s.
        private static readonly Dictionary<string, string> Tables = new Dictionary<string, string>
        {
            { "Table/ChatLimit.txt", Row((int)EChannalType.EChannalType_World, -1, 0, 0, 0, 0, -1, 10000, 0, 0, 0, 10000, 0) },
        };

        private static Player NewPlayer(EmbeddedChannel channel)
        {
            // Re-initialised for each player, so every test sees only the tables listed in Tables.
            // Load errors are dropped.
            DataProvider.Instance.Init(name => Tables.TryGetValue(name, out string text) ? text : "", error => { });
            Player player = new Player();
            // Binds the player to the embedded channel, so frames sent to the player can be read
            // back through Frames.Received.
            player.OnReconnectTCP(channel);
            return player;
        }

        [Fact]
        public void ChatIsAcceptedAsTheHandlerWantsThenRefusedWithinTheTimeLimit()
        {
            Obj_User user = NewPlayer(new EmbeddedChannel()).GetObjUser();

            // The send handler goes on only on Result_Ok.
            Assert.Equal(EChatSendResult.Result_Ok, user.CanChatSendMessage((int)EChannalType.EChannalType_World));
            // The clock does not move between the two calls, so the second one falls inside the
            // 10000 interval and is refused.
            Assert.Equal(EChatSendResult.ToMuchMessageInShortTime, user.CanChatSendMessage((int)EChannalType.EChannalType_World));
            // A channel with no ChatLimit row is refused.
            Assert.Equal(EChatSendResult.Failed, user.CanChatSendMessage((int)EChannalType.EChannalType_Current));
        }

        [Fact]
        public void FriendAddedAsTheAddHandlerAsksTakesAFriendSlotAndIsDeleted()
        {
            EmbeddedChannel channel = new EmbeddedChannel();
            Obj_User user = NewPlayer(channel).GetObjUser();
            const long bob = 7001;
            OnlineUser_Friend online = new OnlineUser_Friend(bob, 120, "Bob", 11, -1, 1, 5, 1, new List<long>(), 0, 0, "");

            // CG_AddFriend's "recent" type goes through AddFriend to the online lookup's answer.
            user.OnGetOnlineUser(EFriendOptType.EFriendOptType_Add, new List<OnlineUser_Friend> { online }, new object[] { EFriendType.EFriendType_recent, bob });
            // Frames.Received drains what the channel holds, so later calls see only newer frames.
            GC_AddFriend added = Assert.Single(Frames.Received(channel).FindAll(m => m is GC_AddFriend)) as GC_AddFriend;
            Assert.Equal(bob, added.FriendUnit.Member.Guid);
            Assert.NotNull(user.GetFirendUnit(EFriendType.EFT_Friend, bob, out int slot));
            // Friends take slots 0 to 79. The blacklist test expects 80 to 99.
            Assert.InRange(slot, 0, 79);

            // Adding again changes nothing.
            user.OnGetOnlineUser(EFriendOptType.EFriendOptType_Add, new List<OnlineUser_Friend> { online }, new object[] { EFriendType.EFriendType_recent, bob });
            // Only frames from the second add are left to read, because the first add's frames
            // were drained above.
            Assert.DoesNotContain(Frames.Received(channel), m => m is GC_AddFriend);

            user.DelFriend(EFriendType.EFriendType_Firend, bob);
            Assert.Contains(Frames.Received(channel), m => m is GC_DelFriend);
            Assert.Null(user.GetFirendUnit(EFriendType.EFT_Friend, bob, out slot));
        }

        [Fact]
        public void BlockedPlayerGoesToABlacklistSlot()
        {
            EmbeddedChannel channel = new EmbeddedChannel();
            Obj_User user = NewPlayer(channel).GetObjUser();
            const long eve = 7002;
            OnlineUser_Friend online = new OnlineUser_Friend(eve, 120, "Eve", 11, -1, 2, 6, 1, new List<long>(), 0, 0, "");

            user.OnGetOnlineUser(EFriendOptType.EFriendOptType_Add, new List<OnlineUser_Friend> { online }, new object[] { EFriendType.EFriendType_BlackList, eve });
            Assert.Contains(Frames.Received(channel), m => m is GC_AddFriend);
            Assert.Null(user.GetFirendUnit(EFriendType.EFT_Friend, eve, out int slot));
            Assert.NotNull(user.GetFirendUnit(EFriendType.EFT_BlackName, eve, out slot));
            Assert.InRange(slot, 80, 99);
        }

        /// <summary>
        /// Stands in as the User service and records each task forwarded to a user instead of
        /// handling it.
        /// </summary>
        private class UserTaskCatcher : Service
        {
            public readonly List<BaseTask> Got = new List<BaseTask>();

            public override ServiceType GetServiceId()
            {
                return ServiceType.User;
            }

            public override void HandleTask(TransportToUserTask vTask)
            {
                Got.Add(vTask.m_Task);
            }
        }

        [Fact]
        public void MailGivesItsAttachmentOnceOpenedAndIsDeletedOnceReceived()
        {
            UserTaskCatcher catcher = new UserTaskCatcher();
            // Mail replies for the player come here and are recorded only when HandleAllTask runs.
            ServiceManager.Instance.RegistService(catcher);
            const long bob = 7003;
            MailManager manager = new MailManager();
            manager.LoadMail(new SMDMails());
            // One attachment with item id 100005001 and count 1. Only the first created mail is
            // used.
            SMDMailData mail = MailOperator.CreateMailData(bob, "T", "C", new List<int> { 100005001 }, new List<int> { 1 })[0];
            Assert.Equal(OperateResult.OR_SUCCESS, manager.SendMail(bob, -1, mail, 0));
            List<SMDMailData> mails = new List<SMDMailData>();
            manager.RefreshMail(bob, ref mails);
            long mailGuid = mails[0].MailGuid;

            // Not opened yet: no attachment goes to the player.
            manager.GetMailAttachment(bob, new List<long> { mailGuid });
            // Runs the queued tasks, so Got[0] is the reply to this request.
            catcher.HandleAllTask();
            Assert.Empty(((SendMailAttachmentToUserTask)catcher.Got[0]).MailData);

            mails.Clear();
            manager.OpenMail(bob, mailGuid, ref mails);
            manager.GetMailAttachment(bob, new List<long> { mailGuid });
            catcher.HandleAllTask();
            // Got[1] is the reply to the second request, sent after the mail was opened.
            SMDMailData given = Assert.Single(((SendMailAttachmentToUserTask)catcher.Got[1]).MailData);

            // The player's scene marks a mail received once all its attachments are taken.
            given.MailState = (int)EMailState.EMS_Received;
            mails.Clear();
            // The mail is removed only after being marked received, so the refreshed list comes
            // back empty.
            manager.DeleteMail(bob, new List<long> { mailGuid }, ref mails);
            Assert.Empty(mails);
        }

        [Fact]
        public void DeletedFriendIsSentByName()
        {
            EmbeddedChannel channel = new EmbeddedChannel();
            Obj_User user = NewPlayer(channel).GetObjUser();
            const long bob = 7004;
            OnlineUser_Friend online = new OnlineUser_Friend(bob, 120, "Bob", 11, -1, 1, 5, 1, new List<long>(), 0, 0, "");
            user.OnGetOnlineUser(EFriendOptType.EFriendOptType_Add, new List<OnlineUser_Friend> { online }, new object[] { EFriendType.EFriendType_recent, bob });
            // Drains the add frames, so only frames from the delete are checked below.
            Frames.Received(channel);

            user.DelFriend(EFriendType.EFriendType_Firend, bob);
            GC_DelFriend deleted = Assert.Single(Frames.Received(channel).FindAll(m => m is GC_DelFriend)) as GC_DelFriend;
            Assert.Equal("Bob", deleted.Name);
        }

        // Blocking a friend and then lifting the block leaves no friend counted, not minus one.
        [Fact]
        public void BlockedFriendThenUnblockedLeavesTheFriendCountAtZero()
        {
            EmbeddedChannel channel = new EmbeddedChannel();
            Obj_User user = NewPlayer(channel).GetObjUser();
            const long bob = 7005;
            OnlineUser_Friend online = new OnlineUser_Friend(bob, 120, "Bob", 11, -1, 1, 5, 1, new List<long>(), 0, 0, "");
            user.OnGetOnlineUser(EFriendOptType.EFriendOptType_Add, new List<OnlineUser_Friend> { online }, new object[] { EFriendType.EFriendType_recent, bob });
            // The name must match the private field exactly, or GetField returns null and the
            // asserts below fail.
            System.Reflection.FieldInfo count = typeof(Obj_User).GetField("m_CurFirendCount", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            Assert.Equal(1, count.GetValue(user));

            // A block is taken at most once each 20 s of the scene clock.
            user.NowTime = 60000;
            // Moving a friend to the blacklist takes it out of the friend count, 1 to 0.
            user.AddBlackFriend(bob, 120, 0, "Bob", "");
            Assert.NotNull(user.GetFirendUnit(EFriendType.EFT_BlackName, bob, out int slot));
            Assert.Equal(0, count.GetValue(user));
            user.DelFriend(EFriendType.EFriendType_BlackList, bob);
            Assert.Null(user.GetFirendUnit(EFriendType.EFT_BlackName, bob, out slot));
            // Lifting the block must not decrement the count a second time.
            Assert.Equal(0, count.GetValue(user));
        }
    }
}
