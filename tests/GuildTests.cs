namespace SharkTests
{
    using System.Collections.Concurrent;
    using System.IO;
    using CoreLib;
    using Shark;
    using Xunit;

    public class GuildTests
    {
        // The shipped tables (GuildBase, CommonItem, RankBase).
        private static void LoadTables()
        {
            // A table missing from the data folder is handed over as empty text, and load errors
            // are dropped, so a missing row shows up as a failing assert in the test rather than
            // here.
            DataProvider.Instance.Init(name => File.Exists(Path.Combine("data", name)) ? File.ReadAllText(Path.Combine("data", name)) : "", error => { });
        }

        /// <summary>
        /// Builds a guild named "G" plus the chief's id, so each chief gets a distinct name, with
        /// that chief as its one leader member.
        /// </summary>
        private static SMDGuildData CreateGuild(GuildManager gm, long chief)
        {
            // Creating a guild reads the global data's kings.
            new GlobalDataService().Init();
            SMDGuildData guild = new SMDGuildData();
            OperateResult ret = gm.CreateGuild("G" + chief, "", new SMDGuildMember { CharGuid = chief, CharName = "A", GuildPosition = (int)EGuildPosition.EGP_Leader }, new SMDKingAvatarData(), ref guild);
            // The handler charges the cost and sets the guild only on RC_Success.
            Assert.Equal((int)EResultCode.RC_Success, (int)ret);
            return guild;
        }

        [Fact]
        public void ProposerJoinsWhenTheChiefAcceptsAndCannotApplyAgain()
        {
            LoadTables();
            GuildManager gm = new GuildManager();
            // Each test starts its own manager from a guild list that holds only the serial, so
            // guilds made by other tests are not visible here.
            gm.LoadGuilds(new SMDGuilds { GuildSerial = 1 });
            SMDGuildData guild = CreateGuild(gm, 1001);
            bool autoAccept = true;
            // A new guild joins applicants at once (the auto accept test below joins without this
            // call), so this call switches that off and the apply below is only recorded.
            gm.SetGuildAutoAccept(guild.Guid, 1001, ref autoAccept);

            SMDGuildMember b = new SMDGuildMember { CharGuid = 1002, CharName = "B" };
            SMDGuildProposer proposer = new SMDGuildProposer { CharGuid = 1002, CharName = "B" };
            SMDGuildData joined = null;
            // Without auto accept the application is recorded: plain success, not a join.
            Assert.Equal((int)EResultCode.RC_Success, (int)gm.ApplyPlayerGuild(guild.Guid, b, proposer, ref joined));
            Assert.Null(joined);

            // B is online (its login refreshed its guild data): accepting B tells B's user the
            // whole guild record (data type 1 sets the guild id, name and position).
            UserSide side = new UserSide();
            ServiceManager.Instance.RegistService(side);
            ServiceManager.Instance.Start();
            try
            {
                GuildOfflineRecord record = null;
                int question = 0;
                string asker = null;
                long time = 0;
                gm.RefreshGuildData(1002, ref record, ref joined, ref question, ref asker, ref time);
                Assert.Equal((int)EResultCode.RC_Success, (int)gm.AddPlayerGuild(guild.Guid, 1001, "A", 1002, ref joined));
                Assert.Contains(joined.Members, m => m.CharGuid == 1002);
                SendGuildMsgToUserTask told = null;
                // Other tasks that reach the user side are skipped until the guild message turns
                // up. Each take waits at most 5 seconds; if nothing comes, told stays null and the
                // assert below fails.
                while (told == null && side.Got.TryTake(out object task, 5000))
                {
                    told = task as SendGuildMsgToUserTask;
                }
                Assert.Equal(1, told.GuildMsg.DataType);
                Assert.Equal(guild.Guid, told.GuildMsg.GuildId);
            }
            finally
            {
                // ServiceManager is a shared instance, so it is shut down even when an assert
                // fails; otherwise this user side would stay registered for later tests.
                ServiceManager.Instance.Shutdown(5000);
            }
            // The same application after the join is refused because B now holds a guild.
            Assert.Equal((int)EResultCode.RC_PlayerInGuild, (int)gm.ApplyPlayerGuild(guild.Guid, b, proposer, ref joined));

            string inheritor = null;
            Assert.Equal((int)EResultCode.RC_Success, (int)gm.QuitGuild(guild.Guid, 1002, ref inheritor));
            Assert.Equal((int)EResultCode.RC_Success, (int)gm.GetAllGuildMembersData(guild.Guid, ref joined));
            Assert.DoesNotContain(joined.Members, m => m.CharGuid == 1002);
        }

        [Fact]
        public void AutoAcceptJoinsAtOnceAndADividendIsTakenOnce()
        {
            LoadTables();
            GuildManager gm = new GuildManager();
            gm.LoadGuilds(new SMDGuilds { GuildSerial = 1 });
            SMDGuildData guild = CreateGuild(gm, 2001);
            SMDGuildMember b = new SMDGuildMember { CharGuid = 2002, CharName = "B", CharDividend = 30 };
            SMDGuildData joined = null;
            // Auto accept is on for a new guild, so the apply joins at once and fills joined.
            Assert.Equal((int)EResultCode.RC_GuildJoinSuccess, (int)gm.ApplyPlayerGuild(guild.Guid, b, new SMDGuildProposer { CharGuid = 2002 }, ref joined));
            Assert.Equal(guild.Guid, joined.Guid);

            int dividend = 0;
            // The 30 comes from the member record B joined with.
            Assert.Equal(OperateResult.RESULT_SUCCESS, gm.GetDividend(guild.Guid, 2002, ref dividend));
            Assert.Equal(30, dividend);
            // The dividend was taken above, so a second take must fail rather than pay the 30
            // twice.
            Assert.NotEqual(OperateResult.RESULT_SUCCESS, gm.GetDividend(guild.Guid, 2002, ref dividend));
        }

        [Fact]
        public void WarehouseDonationAnswersWhatTheHandlerTakesForSuccess()
        {
            LoadTables();
            GuildManager gm = new GuildManager();
            gm.LoadGuilds(new SMDGuilds { GuildSerial = 1 });
            SMDGuildData guild = CreateGuild(gm, 3001);
            int result = 0;
            SMDGuildWarehouse warehouse = null;
            long integral = 0;
            gm.DonationItemToGuildWarehouse(guild.Guid, 3001, new SMDEquipItem { ItemId = 100006001 }, "A", ref result, ref warehouse, ref integral);
            // CG_DonationToGuildWarehouseHandler keeps the item in the warehouse only on 1; any
            // other answer gives it back.
            Assert.Equal(1, result);
            // 3999 is not a member of this guild, so the donation must be refused.
            gm.DonationItemToGuildWarehouse(guild.Guid, 3999, new SMDEquipItem { ItemId = 100006001 }, "X", ref result, ref warehouse, ref integral);
            Assert.NotEqual(1, result);
        }

        // Stands in for the user side: takes the result tasks the auction service sends back.
        private class UserSide : Service
        {
            /// <summary>
            /// A blocking collection lets the test thread wait for tasks that the service's invoker
            /// thread adds.
            /// </summary>
            public readonly BlockingCollection<object> Got = new BlockingCollection<object>();

            public override ServiceType GetServiceId()
            {
                return ServiceType.ASYNC;
            }

            public override void Init()
            {
                AddInvoker(new Invoker(this, 10, 10));
            }

            public override void HandleTask(TransportToUserTask vTask)
            {
                Got.Add(vTask.m_Task);
            }
        }

        /// <summary>
        /// Waits up to 5 seconds for the next task and requires it to have exactly this type. Tasks
        /// are taken in the order they arrived, so an unexpected task in between fails the test.
        /// </summary>
        private static T Next<T>(UserSide side) where T : class
        {
            Assert.True(side.Got.TryTake(out object task, 5000));
            return Assert.IsType<T>(task);
        }

        [Fact]
        public void ListingSellsOnceAndAWithdrawnListingIsGivenBack()
        {
            LoadTables();
            ServerConfig.Instance.MaxCountCommonItem = 50;
            UserSide side = new UserSide();
            ServiceManager.Instance.RegistService(side);
            ServiceManager.Instance.Start();
            try
            {
                AuctionService auction = new AuctionService();
                auction.AddAuctionItem(4001, new SMDComItem { ItemId = 100006001, ItemCount = 1 }, null, null, null, null, 20, null);
                AddAuctionItemResultTask added = Next<AddAuctionItemResultTask>(side);
                // OnStatllOn keeps the item on the stall only on ADD_ITEM_SUCCEED.
                Assert.Equal(OperateResult.ADD_ITEM_SUCCEED, added.m_eResult);
                Assert.Equal((int)EAuctionItemState.ON_SELL, added.m_AuctionItem.State);
                // The listing is named by the item guid the auction returns, not by anything the
                // seller passed in.
                long sold = added.m_AuctionItem.ComItem.ItemGuid;

                auction.BuyAuctionItem(4002, sold, 1, 20);
                // OnBuyFromAuction hands over the item on OR_ACCEPT_BUY and refunds otherwise.
                Assert.Equal(OperateResult.OR_ACCEPT_BUY, Next<BuyAuctionItemResultTask>(side).m_eResult);
                // A second buyer asks for the same single item after it has sold, so the buy must
                // not be accepted.
                auction.BuyAuctionItem(4003, sold, 1, 20);
                Assert.NotEqual(OperateResult.OR_ACCEPT_BUY, Next<BuyAuctionItemResultTask>(side).m_eResult);

                // The second listing holds a count of 2 and is withdrawn by its own seller (4001).
                auction.AddAuctionItem(4001, new SMDComItem { ItemId = 100006001, ItemCount = 2 }, null, null, null, null, 30, null);
                long kept = Next<AddAuctionItemResultTask>(side).m_AuctionItem.ComItem.ItemGuid;
                auction.RemoveAuctionItem(4001, kept);
                // OnStallOff gives the item back on OR_REMOVE_ITEM_FAILED.
                RemoveAuctionItemResultTask removed = Next<RemoveAuctionItemResultTask>(side);
                Assert.Equal(OperateResult.OR_REMOVE_ITEM_FAILED, removed.m_eResult);
                // The full count of 2 must come back with the withdrawn item.
                Assert.Equal(2, removed.m_AuctionItem.ComItem.ItemCount);
            }
            finally
            {
                ServiceManager.Instance.Shutdown(5000);
            }
        }

        [Fact]
        public void LevelRankTakesTheLevelUnitsHighestFirst()
        {
            LoadTables();
            // Rank logic lives in a shared instance, so it is set up only once across tests.
            if (RankLogicManager.Instance.TryGet(ERankType.Common) == null)
            {
                RankLogicManager.Instance.InitLogic();
            }
            // The container of the rank the asker's own entry (RK_LEVEL) names takes the units the
            // level-up adds (ERI_Level).
            RankContainer rank = new RankContainer((int)ERankId.RK_LEVEL);
            rank.TryAddRank(new SMDRankUnit { RankId = (int)ERankId.ERI_Level, Guid = 1, IntParam1 = 12 });
            rank.TryAddRank(new SMDRankUnit { RankId = (int)ERankId.ERI_Level, Guid = 2, IntParam1 = 30 });
            // Highest IntParam1 comes first: guid 2 (30) ranks above guid 1 (12).
            Assert.Equal(new long[] { 2, 1 }, rank.GetRankList(0).ConvertAll(u => u.Guid).ToArray());
        }

        // Also takes the mail tasks sent to the mail service.
        private class MailSide : UserSide
        {
            /// <summary>
            /// Mail tasks land in the same queue as the user tasks, so Next reads them in arrival
            /// order.
            /// </summary>
            public override void HandleTask(MailOperationReq vTask)
            {
                Got.Add(vTask.MailTask);
            }
        }

        [Fact]
        public void RankBonusMailReachesAPlayerRankedBelowARobot()
        {
            // Board 2 (Common logic) mails rank 1 and rank 2 item 100006001 with mail 1001.
            ItemTests.NewUserWithRows(
                "Table/RankBase.txt", "2\t1001\t0\t-1\t0\t1\tTRUE\tTRUE\t1\t0\t-1\t0\t100",
                "Table/RankBonus.txt", "1\t-1|-1|100006001",
                "Table/RankBonus.txt", "2\t-1|-1|100006001");
            if (RankLogicManager.Instance.TryGet(ERankType.Common) == null)
            {
                RankLogicManager.Instance.InitLogic();
            }
            RankContainer rank = new RankContainer(2);
            // 6101 is marked as a robot and ranks first with 30, so 6102 (12) is rank 2.
            DBService.AddRobotGuid(6101);
            rank.TryAddRank(new SMDRankUnit { RankId = 2, Guid = 6101, IntParam1 = 30 });
            rank.TryAddRank(new SMDRankUnit { RankId = 2, Guid = 6102, IntParam1 = 12 });
            MailSide side = new MailSide();
            ServiceManager.Instance.RegistService(side);
            ServiceManager.Instance.Start();
            try
            {
                rank.SendRankBouns();
                // The first mail sent must go to 6102; a mail to the robot ahead of it would fail
                // here.
                Assert.Equal(6102, Next<SendMailTask>(side).ReceiverId);
            }
            finally
            {
                ServiceManager.Instance.Shutdown(5000);
            }
        }

        [Fact]
        public void ABoardWithNoCapTakesAnEntryRankedBelowItsLast()
        {
            // Boards 2 (Common logic) and 3 (SingleCmp logic) show 0 entries: no cap.
            ItemTests.NewUserWithRows(
                "Table/RankBase.txt", "2\t-1\t0\t-1\t0\t1\tTRUE\tTRUE\t1\t0\t-1\t0\t0",
                "Table/RankBase.txt", "3\t-1\t0\t-1\t0\t1\tTRUE\tTRUE\t4\t0\t-1\t0\t0");
            if (RankLogicManager.Instance.TryGet(ERankType.Common) == null)
            {
                RankLogicManager.Instance.InitLogic();
            }
            foreach (int id in new[] { 2, 3 })
            {
                RankContainer rank = new RankContainer(id);
                rank.TryAddRank(new SMDRankUnit { RankId = id, Guid = 1, IntParam1 = 30 });
                rank.TryAddRank(new SMDRankUnit { RankId = id, Guid = 2, IntParam1 = 12 });
                // With no cap, both entries stay on the board, in score order: guid 1 (30) then
                // guid 2 (12).
                Assert.Equal(new long[] { 1, 2 }, rank.GetRankList(0).ConvertAll(u => u.Guid).ToArray());
            }
        }

        [Fact]
        public void AChiefHandingOverWithTheTopContributionPassesTheChiefToAnotherMember()
        {
            LoadTables();
            GuildManager gm = new GuildManager();
            gm.LoadGuilds(new SMDGuilds { GuildSerial = 1 });
            SMDGuildData guild = CreateGuild(gm, 5301);
            SMDGuildData joined = null;
            gm.ApplyPlayerGuild(guild.Guid, new SMDGuildMember { CharGuid = 5302, CharName = "B" }, new SMDGuildProposer { CharGuid = 5302 }, ref joined);
            gm.RefreshGuildOnline(guild.Guid, true, 5301, 0, 0, 0);
            gm.RefreshGuildOnline(guild.Guid, true, 5302, 0, 0, 0);
            // Only the chief has a contribution (100); B has none, yet B still takes over because
            // the chief is left out.
            gm.AddGuildContribution(guild.Guid, 5301, 100);
            // No vice leader: the active member with the top contribution, other than the chief, takes over.
            gm.ChangeZongZhu(5301);
            Assert.Equal(5302, guild.ChiefGuid);
            Assert.Equal((int)EGuildPosition.EGP_Chief, guild.Members.Find(m => m.CharGuid == 5302).GuildPosition);
            Assert.NotEqual((int)EGuildPosition.EGP_Chief, guild.Members.Find(m => m.CharGuid == 5301).GuildPosition);
        }

        [Fact]
        public void IncantationDonationAnswersAnAskAndIsRefusedWithoutOne()
        {
            LoadTables();
            GuildManager gm = new GuildManager();
            gm.LoadGuilds(new SMDGuilds { GuildSerial = 1 });
            SMDGuildData guild = CreateGuild(gm, 5001);
            GC_TemporaryIncantation_Ret asked = new GC_TemporaryIncantation_Ret();
            gm.TemporaryIncantationAsk(5001, guild.Guid, new System.Collections.Generic.List<int> { 1 }, 0, 20, 0, ref asked, "A", 1);
            Assert.Equal((int)MPTemporaryIncantationError.Success, asked.Result);

            // B (MenPai 10: GuildPresent row 1) pays with vitality; the scene charges and rewards
            // only on 1.
            int result = 0;
            int item = -1;
            System.Collections.Generic.List<SMDOpenTemporaryIncantationUI> list = null;
            gm.DonationTemporaryIncantation(5001, (int)MPTemporaryDonationType.ZMoney, guild.Guid, "A", 10, 0, 10, 5002, false, "B", ref result, ref list, ref item);
            Assert.Equal(1, result);
            Assert.DoesNotContain(list, u => u.UIType == (int)TemporaryIncantationUIType.helpAsks);
            Assert.Contains(list, u => u.IncantationerName == "B");
            // C donates to an ask that B has already answered, so C's donation is refused.
            gm.DonationTemporaryIncantation(5003, (int)MPTemporaryDonationType.ZMoney, guild.Guid, "C", 10, 0, 10, 5002, false, "B", ref result, ref list, ref item);
            Assert.Equal((int)MPTemporaryIncantationAdult.TimeUseUp, result);
        }

        [Fact]
        public void ARefusedIncantationDonationLeavesNothingALaterDonationCanAnswer()
        {
            LoadTables();
            GuildManager gm = new GuildManager();
            gm.LoadGuilds(new SMDGuilds { GuildSerial = 1 });
            SMDGuildData guild = CreateGuild(gm, 5101);
            // A never asked: B's donation is refused, and so is C's after it (no charge, no reward).
            int result = 0;
            int item = -1;
            System.Collections.Generic.List<SMDOpenTemporaryIncantationUI> list = null;
            gm.DonationTemporaryIncantation(5101, (int)MPTemporaryDonationType.ZMoney, guild.Guid, "A", 10, 0, 10, 5102, false, "B", ref result, ref list, ref item);
            Assert.Equal((int)MPTemporaryIncantationAdult.TimeUseUp, result);
            // item is a ref value the first call may have changed, so it is reset before the
            // second donation.
            item = -1;
            gm.DonationTemporaryIncantation(5101, (int)MPTemporaryDonationType.ZMoney, guild.Guid, "A", 10, 0, 10, 5103, false, "C", ref result, ref list, ref item);
            Assert.Equal((int)MPTemporaryIncantationAdult.TimeUseUp, result);
        }

        [Fact]
        public void AConfirmedLuckyPacketIsSplitIntoItsCopiesExactly()
        {
            LoadTables();
            GuildManager gm = new GuildManager();
            gm.LoadGuilds(new SMDGuilds { GuildSerial = 1 });
            SMDGuildData guild = CreateGuild(gm, 5201);
            var list = new System.Collections.Generic.List<SMDGuildLuckyPacket>();
            // The packet starts with no copies; the five shares come from the reconfirm below.
            var packet = new SMDGuildLuckyPacket { MoneyNum = 100, State = 2, CopyCount = 0 };
            Assert.Equal(OperateResult.OperateResult_success, gm.CreateGuildLuckyPacket(guild.Guid, packet, ref list));

            SMDGuildLuckyPacket split = null;
            Assert.Equal(OperateResult.OperateResult_success, gm.OpGuildLuckyPacket(guild.Guid, packet.Guid, (int)OpGuildLuckyEnum.Reconfirm, 5201, "A", 10, 1, 5, ref split, ref list));
            // The n-th grabber takes CopyMoneyNum[n - 1]: five shares, all of the 100 handed out.
            Assert.Equal(5, split.CopyMoneyNum.Count);
            Assert.Equal(100, System.Linq.Enumerable.Sum(split.CopyMoneyNum));
            Assert.All(split.CopyMoneyNum, share => Assert.True(share > 0));
        }

        [Fact]
        public void TheCreatorStaysChiefThroughTheZongZhuCheckAndALogin()
        {
            LoadTables();
            GuildManager gm = new GuildManager();
            gm.LoadGuilds(new SMDGuilds { GuildSerial = 1 });
            SMDGuildData guild = CreateGuild(gm, 5001);
            // The chief logs out, GuildService's 60-second check runs, the chief logs in again.
            gm.RefreshGuildOnline(guild.Guid, false, 5001, ServerHelper.GetServerTime() * 10000, 0, 0);
            gm.CheckZongZhuChange();
            gm.RefreshGuildOnline(guild.Guid, true, 5001, 0, 0, 0);
            Assert.Equal((int)EGuildPosition.EGP_Chief, guild.Members[0].GuildPosition);
            bool autoAccept = true;
            // The auto accept setting is changed as 5001; success shows the manager still lets
            // 5001 act as chief.
            Assert.Equal(OperateResult.RE_Success, gm.SetGuildAutoAccept(guild.Guid, 5001, ref autoAccept));
        }
    }
}
