/*
 * Runs a DotNetty TCP server that splits each inbound stream into frames with a varint32 length
 * prefix and hands each frame to a handler that copies, decodes and dispatches it. Init prepares
 * IOManager's message handlers and then starts RunServerAsync. RunServerAsync listens on every
 * IPv6 address and waits on a ManualResetEvent until ShutdownGracefully signals it, then closes
 * the listening channel. Encode, WriteRawVarint32 and ComputeRawVarint32Size build the matching
 * outbound framing. When a connection's handler is removed, its channel is dropped from
 * PlayerPool.
 */
using DotNetty.Buffers;
using DotNetty.Codecs.Protobuf;
using DotNetty.Common.Internal;
using DotNetty.Transport.Bootstrapping;
using DotNetty.Transport.Channels;
using DotNetty.Transport.Channels.Sockets;
using System;
using System.Collections.Concurrent;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

namespace Shark
{

    public class DotServerNetty
    {
        private ManualResetEvent _mainThread = new ManualResetEvent(false);//为了驱动线程循环
        private static DotServerNetty s_Instance = new DotServerNetty();
        public DotServerNetty() { }
        public static DotServerNetty Instance
        {
            get
            {
                return s_Instance;
            }
        }
        public void Init(int port)
        {
            // Handlers are set up before binding, so frames from the first connections already
            // have somewhere to be dispatched.
            IOManager.Instance.InitMessageHandler();
            RunServerAsync(port);
        }
        public  void ShutdownGracefully()
        {
            _mainThread.Set();//关闭线程
        }

        public async Task  RunServerAsync(int port)
        {
             // One thread accepts connections, and the worker group, at its default thread count,
             // runs the I/O for accepted sockets.
             var bossGroup = new MultithreadEventLoopGroup(1);
            var workerGroup = new MultithreadEventLoopGroup(); 
            try
            {
                System.Environment.SetEnvironmentVariable("io.netty.allocator.numHeapArenas", "0");
                System.Environment.SetEnvironmentVariable("io.netty.allocator.numDirectArenas", "0");
                var bootstrap = new ServerBootstrap();
                bootstrap
                    .Group(bossGroup, workerGroup)
                    .Channel<TcpServerSocketChannel>()
                    .Option(ChannelOption.SoBacklog, 128) 
                    .Option(ChannelOption.SoKeepalive, true)
                    .Option(ChannelOption.TcpNodelay, true) 
                    .ChildOption(ChannelOption.Allocator, PooledByteBufferAllocator.Default)
                    .ChildHandler(new ActionChannelInitializer<ISocketChannel>(
                        channel =>
                        {
                            IChannelPipeline pipeline = channel.Pipeline;
                            // Strips the varint32 length prefix and passes on only complete frame
                            // bodies, so NettyIOHandler sees one frame per ChannelRead.
                            pipeline.AddLast(new ProtobufVarint32FrameDecoder());
                            pipeline.AddLast(new NettyIOHandler());
                        }));
                // "::" is the IPv6 any-address.
                IChannel boundChannel = await bootstrap.BindAsync(IPAddress.Parse("::"), port);
                // Blocks here until ShutdownGracefully sets the event, and only then closes the
                // bound channel.
                _mainThread.WaitOne();//为了驱动线程循环
                await boundChannel.CloseAsync();
            }
            catch (Exception e)
            {
                // Bind failures and exceptions from closing end here and are only logged.
                LogSystem.Connect.Error(e, "Netty error......");
            }
        }

        /// <summary>
        /// 编码
        /// </summary>
        /// <param name="context"></param>
        /// <param name="message"></param>
        /// <param name="output"></param>
        public void Encode(IChannel context, IByteBuffer message, IByteBuffer output)
        {
            // Writes the body length as a varint32 prefix, then the body, which is the same
            // framing ProtobufVarint32FrameDecoder reads. The indexed WriteBytes copy leaves
            // message's reader index unchanged.
            int bodyLen = message.ReadableBytes;
            int headLen = ComputeRawVarint32Size(bodyLen);
            // Reserves room for the prefix and the body in one call, so a 300-byte body needs 2 +
            // 300 bytes.
            output.EnsureWritable(headLen + bodyLen);

            WriteRawVarint32(output, bodyLen);
            output.WriteBytes(message, message.ReaderIndex, bodyLen);
        }

        /// <summary>
        /// 写入协议
        /// </summary>
        /// <param name="output"></param>
        /// <param name="value"></param>
        internal static void WriteRawVarint32(IByteBuffer output, int value)
        {
            while (true)
            {
                // Emits seven bits per byte, low bits first, and sets the high bit on every byte
                // except the last. For example, 300 writes 0xAC (44 | 0x80), shifts to 2, then
                // writes 0x02 and returns.
                if ((value & ~0x7F) == 0)
                {
                    output.WriteByte(value);
                    return;
                }

                output.WriteByte((value & 0x7F) | 0x80);
                value >>= 7;
            }
        }


        /// <summary>
        /// Counts the bytes WriteRawVarint32 will emit by testing which seven-bit groups hold set
        /// bits. For 300, bits above bit 6 are set but none above bit 13, so it returns 2.
        /// </summary>
        public static int ComputeRawVarint32Size(int value)
        {
            if ((value & (0xffffffff << 7)) == 0)
                return 1;
            if ((value & (0xffffffff << 14)) == 0)
                return 2;
            if ((value & (0xffffffff << 21)) == 0)
                return 3;
            if ((value & (0xffffffff << 28)) == 0)
                return 4;
            return 5;
        }

    }


    public class NettyIOHandler : ChannelHandlerAdapter
    {
        /// <summary>
        /// Lets one handler instance be added to more than one pipeline.
        /// </summary>
        public override bool IsSharable => true;
        public override void ChannelRead(IChannelHandlerContext context, object message)
        {
            if (message == null)
            {
                LogSystem.Default.Error("ChannelRead Error Message == Null RemoteAddress = {0}", context.Channel.RemoteAddress.ToString());
                return;
            }

            object messageTem = null;
            try
            {
                IByteBuffer byteBuffer = message as IByteBuffer;
                if (byteBuffer != null)
                {
                    long serverTime = ServerHelper.GetServerTime();

                    byte[] arr;
                    try
                    {
                        // Copies the frame into its own array, so the decoded message does not
                        // depend on the buffer that the finally block releases.
                        arr = new byte[byteBuffer.ReadableBytes];
                        Array.Copy(byteBuffer.Array, byteBuffer.ArrayOffset, arr, 0, arr.Length);

                        messageTem = Serialize.Decode(arr, byteBuffer.ReadableBytes);
                    }
                    finally
                    {
                        // Releases the frame buffer whether or not decoding throws, because this
                        // handler does not pass it further down the pipeline.
                        byteBuffer.Release();
                    }

                    if (messageTem != null)
                    {
                        IOManager.Instance.m_Dispatch.DispatchNetty(messageTem, context.Channel);
                    }
                    else
                    {
                        LogSystem.Connect.Warn("ChannelRead Error MessageDecode = Null, Array = {0}, RemoteAddress = {1}", arr, context.Channel.RemoteAddress.ToString());
                    }

                    long costTime = ServerHelper.GetServerTime() - serverTime;
                    // If decoding plus dispatch takes more than 5, as measured by
                    // ServerHelper.GetServerTime, the read is logged as slow.
                    if (costTime > 5)
                    {
                        LogSystem.Performance.Warn("read msg : cost {0} ms msg: {1}", costTime, messageTem?.ToString());
                    }
                }
                else
                {
                    LogSystem.Connect.Warn("ChannelRead Error byteBuffer = Null,  RemoteAddress = {0}", context.Channel.RemoteAddress.ToString());
                }

            }
            catch
            {
                // Any exception from decoding or dispatch is swallowed and logged. messageTem is
                // still null if decoding itself failed.
                LogSystem.Default.Warn("ChannelRead Error MessageType = {0}, Msg = {1}, RemoteAddress = {2}", messageTem?.GetType(), messageTem, context.Channel.RemoteAddress.ToString());
            }
        }

        /// <summary>
        /// Flushes once per read batch rather than once per message.
        /// </summary>
        public override void ChannelReadComplete(IChannelHandlerContext context) => context.Flush();

        public override void ExceptionCaught(IChannelHandlerContext context, Exception exception)
        {
            // Any pipeline exception closes the connection without logging it.
            context.CloseAsync();
        }

        public override void HandlerAdded(IChannelHandlerContext context)
        {
            base.HandlerAdded(context);
        }

        public override void HandlerRemoved(IChannelHandlerContext context)
        {
            // Detaches the channel from PlayerPool when the handler leaves the pipeline.
            PlayerPool.Instance.RemoveNettyConnection(context.Channel);
            base.HandlerRemoved(context);
        }
        public override void ChannelActive(IChannelHandlerContext context)
        {
            base.ChannelActive(context);
        }
        public override void ChannelInactive(IChannelHandlerContext context)
        {
            base.ChannelInactive(context);
        }

          
    }
}
