namespace SharkTests
{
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
    }
}
