namespace SharkTests
{
    using System.Collections.Concurrent;
    using CoreLib;
    using DotNetty.Buffers;
    using DotNetty.Transport.Channels.Embedded;
    using Shark;
    using Xunit;

    public class HandlerTests
    {
        [Fact]
        public void RegisteredRequestIsAnswered()
        {
            // A like row that pays no money (MoneyType -1), so the handler only answers.
            DataProvider.Instance.Init(name => name == "Table/WorldBossLike.txt" ? "7\t0\t-1" : "", error => { });
            Assert.NotNull(DataInstance<Tab_WorldBossLike>.Instance.GetDataById(7));

            EmbeddedChannel channel = new EmbeddedChannel();
            Player player = new Player();
            player.OnReconnectTCP(channel);

            IOManager.Instance.InitMessageHandler();
            IOManager.Instance.m_Dispatch.HandleMessage(player, new CG_BossFirstKillLike_Ask { BossId = 7 });

            // The frame is a varint body length, then the message as Serialize encodes it.
            IByteBuffer frame = channel.ReadOutbound<IByteBuffer>();
            Assert.NotNull(frame);
            while ((frame.ReadByte() & 0x80) != 0)
            {
            }
            byte[] body = new byte[frame.ReadableBytes];
            frame.ReadBytes(body);
            Assert.IsType<GC_BossFirstKillLike_Ret>(Serialize.Decode(body, 0));
        }

        [Fact]
        public void StallOffKeepsAStoredItemUnderReviewOnTheStall()
        {
            DataProvider.Instance.Init(MainClass.ReadTxtTable, error => { });
            UserSide side = new UserSide();
            ServiceManager.Instance.RegistService(side);
            ServiceManager.Instance.Start();
            try
            {
                // A sold item under review, as the saved auction data holds it: taking it off the
                // stall fails and must leave it there.
                AuctionService auction = new AuctionService();
                SMDAuctionItems stored = new SMDAuctionItems();
                stored.Items.Add(new SMDAuctionItem { SellerGuid = 4101, State = (int)EAuctionItemState.ON_REVIEW, Price = 20, ComItem = new SMDComItem { ItemGuid = 41010001, ItemId = 100006001, ItemCount = 1 } });
                auction.LoadAuctionItems(stored);

                auction.RemoveAuctionItem(4101, 41010001);
                // OnStallOff gives the item back only on OR_REMOVE_ITEM_FAILED.
                Assert.NotEqual(OperateResult.OR_REMOVE_ITEM_FAILED, Next<RemoveAuctionItemResultTask>(side).m_eResult);
                auction.GetUserStall(4101);
                UserStall stall = Next<GetUserStallResultTask>(side).m_UserStall;
                Assert.NotNull(stall);
                Assert.True(stall.StallItems.ContainsKey(41010001));
            }
            finally
            {
                ServiceManager.Instance.Shutdown(5000);
            }
        }

        [Fact]
        public void NoPushTimeGoesToThePushServiceAsHourThenMinute()
        {
            // PushService reads the quiet hours back with DateTime.Parse.
            Assert.Equal("08:30", CG_PushSet_Ask_Handler.GetFormatTime(830));
            Assert.Equal("22:05", CG_PushSet_Ask_Handler.GetFormatTime(2205));
        }

        // Stands in for the user side: takes the result tasks the auction service sends back.
        private class UserSide : Service
        {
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

        private static T Next<T>(UserSide side) where T : class
        {
            Assert.True(side.Got.TryTake(out object task, 5000));
            return Assert.IsType<T>(task);
        }
    }
}
