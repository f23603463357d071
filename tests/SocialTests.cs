namespace SharkTests
{
    using System.Collections.Generic;
    using System.Linq;
    using CoreLib;
    using DotNetty.Buffers;
    using DotNetty.Transport.Channels.Embedded;
    using Shark;
    using Xunit;

    public class SocialTests
    {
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
            DataProvider.Instance.Init(name => Tables.TryGetValue(name, out string text) ? text : "", error => { });
            Player player = new Player();
            player.OnReconnectTCP(channel);
            return player;
        }

        [Fact]
        public void ChatIsAcceptedAsTheHandlerWantsThenRefusedWithinTheTimeLimit()
        {
            Obj_User user = NewPlayer(new EmbeddedChannel()).GetObjUser();

            // The send handler goes on only on Result_Ok.
            Assert.Equal(EChatSendResult.Result_Ok, user.CanChatSendMessage((int)EChannalType.EChannalType_World));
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
            GC_AddFriend added = Assert.Single(Frames.Received(channel).FindAll(m => m is GC_AddFriend)) as GC_AddFriend;
            Assert.Equal(bob, added.FriendUnit.Member.Guid);
            Assert.NotNull(user.GetFirendUnit(EFriendType.EFT_Friend, bob, out int slot));
            Assert.InRange(slot, 0, 79);

            // Adding again changes nothing.
            user.OnGetOnlineUser(EFriendOptType.EFriendOptType_Add, new List<OnlineUser_Friend> { online }, new object[] { EFriendType.EFriendType_recent, bob });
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
            ServiceManager.Instance.RegistService(catcher);
            const long bob = 7003;
            MailManager manager = new MailManager();
            manager.LoadMail(new SMDMails());
            SMDMailData mail = MailOperator.CreateMailData(bob, "T", "C", new List<int> { 100005001 }, new List<int> { 1 })[0];
            Assert.Equal(OperateResult.OR_SUCCESS, manager.SendMail(bob, -1, mail, 0));
            List<SMDMailData> mails = new List<SMDMailData>();
            manager.RefreshMail(bob, ref mails);
            long mailGuid = mails[0].MailGuid;

            // Not opened yet: no attachment goes to the player.
            manager.GetMailAttachment(bob, new List<long> { mailGuid });
            catcher.HandleAllTask();
            Assert.Empty(((SendMailAttachmentToUserTask)catcher.Got[0]).MailData);

            mails.Clear();
            manager.OpenMail(bob, mailGuid, ref mails);
            manager.GetMailAttachment(bob, new List<long> { mailGuid });
            catcher.HandleAllTask();
            SMDMailData given = Assert.Single(((SendMailAttachmentToUserTask)catcher.Got[1]).MailData);

            // The player's scene marks a mail received once all its attachments are taken.
            given.MailState = (int)EMailState.EMS_Received;
            mails.Clear();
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
            System.Reflection.FieldInfo count = typeof(Obj_User).GetField("m_CurFirendCount", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            Assert.Equal(1, count.GetValue(user));

            // A block is taken at most once each 20 s of the scene clock.
            user.NowTime = 60000;
            user.AddBlackFriend(bob, 120, 0, "Bob", "");
            Assert.NotNull(user.GetFirendUnit(EFriendType.EFT_BlackName, bob, out int slot));
            Assert.Equal(0, count.GetValue(user));
            user.DelFriend(EFriendType.EFriendType_BlackList, bob);
            Assert.Null(user.GetFirendUnit(EFriendType.EFT_BlackName, bob, out slot));
            Assert.Equal(0, count.GetValue(user));
        }

        // A friend search by a name that matches nobody answers "not found".
        [Fact]
        public void FriendSearchByANameThatMatchesNobodyAnswersNotFound()
        {
            Obj_User user = ItemTests.NewUserWithRows();
            EmbeddedChannel channel = new EmbeddedChannel();
            user.GetPlayer().OnReconnectTCP(channel);
            user.SetUserName("Alice");
            user.DataId = 110;
            // The search is caught on its way to the friend service, which then handles it.
            FriendTaskCatcher toFriends = new FriendTaskCatcher();
            ServiceManager.Instance.RegistService(toFriends);
            UserTaskCatcher scene = new UserTaskCatcher();
            ServiceManager.Instance.RegistService(scene);
            FriendService friends = new FriendService();
            friends.Init();
            friends.HandleTask(new FriendUserLoginTask { m_User = user });

            IOManager.Instance.InitMessageHandler();
            IOManager.Instance.m_Dispatch.HandleMessage(user.GetPlayer(), new CG_SearchFriend_Ask { SearchType = 0, Name = "Nobody" });
            toFriends.HandleAllTask();
            friends.HandleTask(Assert.Single(toFriends.Got));
            scene.HandleAllTask();
            // As the scene hands the friend service's answer to the user.
            SearchFriendRetTask ret = Assert.IsType<SearchFriendRetTask>(Assert.Single(scene.Got));
            user.OnSearchFriendRet(ret.m_nSearchType, ret.vRecommendFriends);
            GC_OperateResult result = Assert.Single(Frames.Received(channel).OfType<GC_OperateResult>());
            Assert.Equal((int)OperateResult.GS_BF_SEARCH_NOT_FOUND, result.OperateResultId);
        }

        private class FriendTaskCatcher : Service
        {
            public readonly List<SearchFriendTask> Got = new List<SearchFriendTask>();

            public override ServiceType GetServiceId()
            {
                return ServiceType.ST_FRIEND;
            }

            public override void HandleTask(SearchFriendTask vTask)
            {
                Got.Add(vTask);
            }
        }

        // Booking a free wedding slot answers 1, the code the scene takes for success; the slot, once taken, answers CanNotOrder (2).
        [Fact]
        public void WeddingBookingOfAFreeSlotAnswersSuccessAndOfATakenSlotCanNotOrder()
        {
            ItemTests.NewUserWithRows();
            UserTaskCatcher scene = new UserTaskCatcher();
            ServiceManager.Instance.RegistService(scene);
            GlobalDataService global = new GlobalDataService();
            global.Init();
            // Nothing stored: one slot per MarrySceneInfo row, each in the Apply stage.
            global.HandleTask(new LoadGlobalDataTask());

            OrderWedding_AskTask ask = new OrderWedding_AskTask { MyGuid = 1, MyName = "A", OtherGuid = 2, OtherName = "B", nTimeId = 0 };
            global.HandleTask(ask);
            global.HandleTask(ask);
            scene.HandleAllTask();
            Assert.Equal(new[] { 1, (int)EMarryOrchideOpt.EMarryOrchideOpt_CanNotOrder }, scene.Got.OfType<OrderWedding_RetTask>().Select(t => t.nRet));
        }

        // Guilds loaded with pending proposers alert the chief and officers, not ordinary members; group captains get only their group's alert.
        [Fact]
        public void GuildLoadedWithProposersAlertsItsOfficersAndCaptainsNotItsMembers()
        {
            ItemTests.NewUserWithRows();
            SMDGuildData guild = new SMDGuildData { Guid = 5, Name = "G", MemberCount = 3 };
            guild.Members.Add(new SMDGuildMember { CharGuid = 11, CharName = "A", GuildPosition = (int)EGuildPosition.EGP_Chief });
            guild.Members.Add(new SMDGuildMember { CharGuid = 12, CharName = "B", GuildPosition = (int)EGuildPosition.EGP_CaptainGroup });
            guild.Members.Add(new SMDGuildMember { CharGuid = 13, CharName = "C", GuildPosition = (int)EGuildPosition.EGP_Member });
            guild.Proposers.Add(new SMDGuildProposer { CharGuid = 14, CharName = "D" });
            SMDGuildGroup group = new SMDGuildGroup { GroupGuid = 1, ManagerId = 12 };
            group.GroupProposers.Add(new SMDGuildProposer { CharGuid = 15, CharName = "E" });
            guild.Groups.Add(group);
            SMDGuilds guilds = new SMDGuilds { GuildSerial = 1 };
            guilds.GuildList.Add(guild);
            GuildManager gm = new GuildManager();
            gm.LoadGuilds(guilds);

            SMDGuildAlert[] alerts = RecordedAlerts(gm, 11, 12, 13);
            Assert.Equal(new[] { true, false, false }, alerts.Select(a => a.MemberAlert));
            Assert.Equal(new[] { true, true, false }, alerts.Select(a => a.GroupAlert));
        }

        [Fact]
        public void ApplicationAlertsAnOfficerListedAfterAGroupCaptain()
        {
            ItemTests.NewUserWithRows();
            SMDGuildData guild = new SMDGuildData { Guid = 6, Name = "H", MemberCount = 2, MaxMemberCount = 50 };
            guild.Members.Add(new SMDGuildMember { CharGuid = 22, CharName = "B", GuildPosition = (int)EGuildPosition.EGP_CaptainGroup });
            guild.Members.Add(new SMDGuildMember { CharGuid = 21, CharName = "A", GuildPosition = (int)EGuildPosition.EGP_Chief });
            SMDGuilds guilds = new SMDGuilds { GuildSerial = 1 };
            guilds.GuildList.Add(guild);
            GuildManager gm = new GuildManager();
            gm.LoadGuilds(guilds);

            SMDGuildData joined = null;
            Assert.Equal(OperateResult.RE_Success, gm.ApplyPlayerGuild(6, new SMDGuildMember { CharGuid = 23, CharName = "C" }, new SMDGuildProposer { CharGuid = 23, CharName = "C" }, ref joined));

            SMDGuildAlert[] alerts = RecordedAlerts(gm, 21, 22);
            Assert.Equal(new[] { true, false }, alerts.Select(a => a.MemberAlert));
        }

        private static SMDGuildAlert[] RecordedAlerts(GuildManager gm, params long[] ids)
        {
            return ids.Select(id =>
            {
                GuildOfflineRecord record = null;
                SMDGuildData data = null;
                int question = 0;
                string asker = null;
                long time = 0;
                gm.RefreshGuildData(id, ref record, ref data, ref question, ref asker, ref time);
                return record.GuildAlert;
            }).ToArray();
        }
    }
}
