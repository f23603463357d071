using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using CoreLib;
using DotNetty.Buffers;
using DotNetty.Codecs.Protobuf;
using DotNetty.Transport.Channels.Embedded;
using Shark;
using SharkServer;
using Xunit;

namespace SharkTests
{
    public class CoreTests
    {
        /// <summary>
        /// Handles SendMsgToAllTask and records it. Handled is set after Got, so once Wait returns,
        /// Got holds the task.
        /// </summary>
        private class MsgService : Service
        {
            public readonly ManualResetEventSlim Handled = new ManualResetEventSlim(false);
            public SendMsgToAllTask Got;

            public override ServiceType GetServiceId()
            {
                return ServiceType.CHATSERVER;
            }

            public override void Init()
            {
                AddInvoker(new Invoker(this, 10, 10));
            }

            public override void HandleTask(SendMsgToAllTask vTask)
            {
                Got = vTask;
                Handled.Set();
            }
        }

        /// <summary>
        /// Registered as TEAM but overrides no HandleTask, so it cannot take the task sent to TEAM.
        /// </summary>
        private class OtherService : Service
        {
            public override ServiceType GetServiceId()
            {
                return ServiceType.TEAM;
            }

            public override void Init()
            {
                AddInvoker(new Invoker(this, 10, 10));
            }
        }

        [Fact]
        public void TaskIsHandledByTheServiceThatHandlesItsType()
        {
            MsgService msgService = new MsgService();
            OtherService otherService = new OtherService();
            ServiceManager.Instance.RegistService(msgService);
            ServiceManager.Instance.RegistService(otherService);
            ServiceManager.Instance.Start();
            try
            {
                Assert.Equal(ServiceManagerStatus.E_RUNNING, ServiceManager.Instance.GetStatus());
                SendMsgToAllTask task = new SendMsgToAllTask();
                // Named for the other service, which has no handler for this task type.
                ServiceManager.Instance.ReceiveTask(ServiceType.TEAM, task);
                // The task is handled off the test thread, so the test waits up to 5 seconds.
                Assert.True(msgService.Handled.Wait(5000));
                Assert.Same(task, msgService.Got);
            }
            finally
            {
                // In finally, so a failed assertion does not leave the shared ServiceManager
                // running; both services must report ShutdownComplete afterwards.
                ServiceManager.Instance.Shutdown(5000);
            }
            Assert.Equal(ServiceStatus.ShutdownComplete, msgService.GetServiceStatus());
            Assert.Equal(ServiceStatus.ShutdownComplete, otherService.GetServiceStatus());
        }

        [Fact]
        public void MessageRoundTripsThroughItsId()
        {
            Msg_Ping ping = new Msg_Ping();
            ping.send_ping_time = 12345;
            byte[] data = Serialize.Encode(ping);
            Msg_Ping back = Assert.IsType<Msg_Ping>(Serialize.Decode(data, data.Length));
            Assert.Equal(12345, back.send_ping_time);

            // CheckMsg is true only while the message's id is on the disabled list.
            Assert.False(Serialize.CheckMsg(ping));
            Serialize.AddDisableMsg(Serialize.GetMsgId(typeof(Msg_Ping)));
            Assert.True(Serialize.CheckMsg(ping));
            // The list is static, so it is cleared for the tests that follow.
            Serialize.ClearDisableMsg();
            Assert.False(Serialize.CheckMsg(ping));
        }

        // An empty account needs a numeric guest id (8000-8999) in sdkUserId; any other text is
        // refused on both transports instead of throwing out of the receive path.
        [Fact]
        public void LoginWithoutAccountAndANonNumericGuestIdIsRefusedWithoutThrowing()
        {
            Msg_CS_Ask_Login login = new Msg_CS_Ask_Login { strAccount = "", sessionId = "s", strSign = "x", channelData = "", sdkUserId = "guest" };
            MessageDispatch dispatch = new MessageDispatch();
            // The null is cast to pick the Lidgren overload. Record.Exception gives null when
            // nothing is thrown.
            Assert.Null(Record.Exception(() => dispatch.Dispatch(login, (Lidgren.Network.NetConnection)null)));
            Assert.Null(Record.Exception(() => dispatch.DispatchNetty(login, new EmbeddedChannel())));
        }

        [Fact]
        public void PingFromABoundPeerIsAnsweredWithPong()
        {
            // The server's pipeline; a peer gets its Player bound to the channel by login.
            EmbeddedChannel channel = new EmbeddedChannel(new ProtobufVarint32FrameDecoder(), new NettyIOHandler());
            Player player = new Player();
            player.OnReconnectTCP(channel);
            PlayerPool.Instance.BindPlayerWithTcpConnection(channel, player);
            IOManager.Instance.InitMessageHandler();
            try
            {
                IByteBuffer frame = Unpooled.Buffer();
                // Encode puts the varint32 length in front of the body, as the pipeline's
                // ProtobufVarint32FrameDecoder expects.
                DotServerNetty.Instance.Encode(null, Unpooled.CopiedBuffer(Serialize.Encode(new Msg_Ping { send_ping_time = 12345 })), frame);
                channel.WriteInbound(frame);
                // The pong is read only after this tick has handled the ping.
                player.Tick_InLogin();

                IByteBuffer reply = channel.ReadOutbound<IByteBuffer>();
                Assert.NotNull(reply);
                // Skips the length prefix: each byte with the high bit set is followed by another.
                while ((reply.ReadByte() & 0x80) != 0)
                {
                }
                byte[] body = new byte[reply.ReadableBytes];
                reply.ReadBytes(body);
                Assert.Equal(12345, Assert.IsType<Msg_Pong>(Serialize.Decode(body, 0)).send_ping_time);
            }
            finally
            {
                // PlayerPool is a singleton, so the binding is removed even when an assertion
                // fails.
                PlayerPool.Instance.RemoveNettyConnection(channel);
            }
        }

        [Fact]
        public void LoginIsAnsweredWithSuccessAndTheCharacterList()
        {
            MysqlDbWrapper db = new MysqlDbWrapper();
            db.Init("127.0.0.1", 3306, "shark", "shark", "shark");
            typeof(DBService).GetField("DbWrapper", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, db);
            DBConfig.WorldId = 1;
            string account = "t" + System.Guid.NewGuid().ToString("N").Substring(0, 16);
            DBCreateCharTask create = new DBCreateCharTask { Account = account, CharName = account, Menpai = 2, Sex = 1 };
            Assert.True(create.Load());

            // Binding port 0 picks a free port, which is released so the server can take it.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            ServiceManager.Instance.RegistService(new LoginService());
            ServiceManager.Instance.Start();
            DotServerNetty.Instance.Init(port);
            try
            {
                using (TcpClient client = new TcpClient())
                {
                    // Retries for up to 5 seconds while the server starts listening.
                    SpinWait.SpinUntil(() => { try { client.Connect(IPAddress.Loopback, port); return true; } catch (SocketException) { return false; } }, 5000);
                    NetworkStream stream = client.GetStream();
                    stream.ReadTimeout = 10000;
                    // channelId -1 on a world below 1000 passes the account verification at once.
                    byte[] body = Serialize.Encode(new Msg_CS_Ask_Login { strAccount = account, sessionId = "s", strSign = "x", channelData = "", channelId = -1 });
                    // A single length byte only holds bodies under 128 bytes; a larger body needs
                    // more varint bytes.
                    byte[] head = { (byte)body.Length };
                    stream.Write(head, 0, 1);
                    stream.Write(body, 0, body.Length);

                    bool success = false;
                    object msg;
                    // Messages before the character list are skipped, but a login result among
                    // them must be SUCCESS.
                    do
                    {
                        int len = 0;
                        // Varint32 keeps 7 bits per byte, low bits first. For example, 0x96 0x01
                        // gives 22 + 1 * 128 = 150.
                        for (int shift = 0, b = 0x80; (b & 0x80) != 0; shift += 7)
                        {
                            b = stream.ReadByte();
                            len |= (b & 0x7F) << shift;
                        }
                        byte[] frame = new byte[len];
                        // Read may return fewer bytes than asked for.
                        for (int read = 0; read < len;)
                        {
                            read += stream.Read(frame, read, len - read);
                        }
                        msg = Serialize.Decode(frame, len);
                        GC_LOGIN_RET ret = msg as GC_LOGIN_RET;
                        if (ret != null)
                        {
                            Assert.Equal((int)GC_LOGIN_RET.LOGINRESULT.SUCCESS, ret.result);
                            success = true;
                        }
                    }
                    while (!(msg is GC_CharList));
                    Assert.True(success);
                    CharListUnit unit = Assert.Single(((GC_CharList)msg).CharLst);
                    Assert.Equal(create.Charguid, unit.CharGuid);
                }
            }
            finally
            {
                // The network is shut down first, then the services registered above.
                DotServerNetty.Instance.ShutdownGracefully();
                ServiceManager.Instance.Shutdown(5000);
            }
        }
    }
}
