namespace SharkTests
{
    using System;
    using System.Net;
    using System.Net.Http;
    using System.Net.Sockets;
    using System.Threading;
    using CoreLib;
    using LadderServer;
    using Lidgren.Network;
    using Shark;
    using Xunit;

    public class ListenerTests
    {
        /// <summary>
        /// Port 0 lets the OS pick a free port. The probe releases it before use, so the port is
        /// only likely, not certain, to be free when the test binds it.
        /// </summary>
        private static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        [Fact]
        public void WebServerAnswersThroughRegisteredHandler()
        {
            ushort port = (ushort)FreePort();
            // The handler gets the parsed query string and returns the response body for GET
            // requests to "/ladder".
            EvhttpSystem.AddListener(port, "ladder", "GET", query => "got " + query["id"]);
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    Assert.Equal("got 42", client.GetStringAsync("http://127.0.0.1:" + port + "/ladder?id=42").Result);
                    // A path with no registered handler answers 404.
                    HttpResponseMessage missing = client.GetAsync("http://127.0.0.1:" + port + "/other").Result;
                    Assert.Equal(HttpStatusCode.NotFound, missing.StatusCode);
                }
            }
            finally
            {
                // Shut down in finally so the listener releases its port even when an assert
                // fails.
                EvhttpSystem.Shutdown();
            }
        }

        [Fact]
        public void WebServerAnswersAFailingHandlerWithAnError()
        {
            ushort port = (ushort)FreePort();
            EvhttpSystem.AddListener(port, "fail", "GET", (System.Collections.Specialized.NameValueCollection query) => { throw new InvalidOperationException("broken"); });
            try
            {
                // The asker gets an answer at once instead of waiting for its own timeout.
                using (HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) })
                {
                    Assert.Equal(HttpStatusCode.InternalServerError, client.GetAsync("http://127.0.0.1:" + port + "/fail").Result.StatusCode);
                }
            }
            finally
            {
                EvhttpSystem.Shutdown();
            }
        }

        private class CharacterService : Service
        {
            public readonly ManualResetEventSlim Handled = new ManualResetEventSlim(false);
            public TransportToUserTask Got;

            public override ServiceType GetServiceId()
            {
                return ServiceType.Character;
            }

            public override void Init()
            {
                AddInvoker(new Invoker(this, 10, 10));
            }

            public override void HandleTask(TransportToUserTask vTask)
            {
                Got = vTask;
                Handled.Set();
            }
        }

        [Fact]
        public void AppStorePaymentComesBackUnpaidFromStandIn()
        {
            string host = "http://127.0.0.1:" + FreePort();
            HttpListener stand = Shark.Stubs.VerifyServices.Start(host + "/");
            string oldHost = ServerConfig.VerifyServiceHost;
            ServerConfig.VerifyServiceHost = host;
            CharacterService character = new CharacterService();
            ServiceManager.Instance.RegistService(character);
            ServiceManager.Instance.Start();
            try
            {
                AppStorePaymentVerifyTask task = new AppStorePaymentVerifyTask { productId = "6", orderId = "o1", origin_orderId = "o1", receipt = "r", lGuid = 7 };
                // The result reaches the character service as a user task wrapping the reply
                // message for player 7 (lGuid).
                task.Execute().Wait();
                Assert.True(character.Handled.Wait(5000));
                GC_PaymentVerify_Ret ret = Assert.IsType<GC_PaymentVerify_Ret>(((SendMsgToOtherPlayerTask)character.Got.m_Task).m_Msg);
                Assert.Equal("o1", ret.OrderId);
                Assert.Equal(0, ret.Result);
            }
            finally
            {
                ServiceManager.Instance.Shutdown(5000);
                ServerConfig.VerifyServiceHost = oldHost;
                stand.Stop();
            }
        }

        [Fact]
        public void IOManagerHandsClientMessageToDispatch()
        {
            int port = FreePort();
            IOManager.Instance.Init(port);
            // A Lidgren client connects only when its application identifier matches the server's,
            // so this name must match the one IOManager uses.
            NetClient client = new NetClient(new NetPeerConfiguration("RoomServer"));
            try
            {
                client.Start();
                client.Connect("127.0.0.1", port);
                NetOutgoingMessage ask = client.CreateMessage();
                // The result of the wait is not checked; if the client never connects, the send
                // below does not report Sent and the assert fails.
                SpinWait.SpinUntil(() => client.ConnectionStatus == NetConnectionStatus.Connected, 5000);
                ask.Write(Serialize.Encode(new CG_ReconnectWithSession { Session = "no such session" }));
                Assert.Equal(NetSendResult.Sent, client.SendMessage(ask, NetDeliveryMethod.ReliableOrdered));

                // Dispatch answers an unknown session with result 1.
                NetIncomingMessage reply = null;
                // Status and debug messages are read and skipped until a data message arrives or 5
                // seconds pass.
                SpinWait.SpinUntil(() => (reply = client.ReadMessage()) != null && reply.MessageType == NetIncomingMessageType.Data, 5000);
                Assert.Equal(NetIncomingMessageType.Data, reply.MessageType);
                byte[] body = new byte[reply.LengthBytes];
                reply.ReadBytes(body, 0, body.Length);
                // The whole body is one encoded message, decoded from offset 0.
                Assert.Equal(1, Assert.IsType<GC_ReconnectWithSession_Ret>(Serialize.Decode(body, 0)).result);
            }
            finally
            {
                client.Shutdown("bye");
                // IOManager is a shared instance; stopping it frees the port for other tests.
                IOManager.Instance.Stop();
            }
        }
    }
}
