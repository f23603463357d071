using System.Threading;
using CoreLib;
using Shark;
using Xunit;

namespace SharkTests
{
    public class CoreTests
    {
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
                Assert.True(msgService.Handled.Wait(5000));
                Assert.Same(task, msgService.Got);
            }
            finally
            {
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

            Assert.False(Serialize.CheckMsg(ping));
            Serialize.AddDisableMsg(Serialize.GetMsgId(typeof(Msg_Ping)));
            Assert.True(Serialize.CheckMsg(ping));
            Serialize.ClearDisableMsg();
            Assert.False(Serialize.CheckMsg(ping));
        }
    }
}
