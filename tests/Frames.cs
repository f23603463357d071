using System.Collections.Generic;
using DotNetty.Buffers;
using DotNetty.Transport.Channels.Embedded;
using Shark;

namespace SharkTests
{
    /// <summary>
    /// The messages a player was sent on its channel: each frame is a varint body length, then the body.
    /// </summary>
    internal static class Frames
    {
        public static List<object> Received(EmbeddedChannel channel)
        {
            List<object> msgs = new List<object>();
            IByteBuffer frame;
            while ((frame = channel.ReadOutbound<IByteBuffer>()) != null)
            {
                while ((frame.ReadByte() & 0x80) != 0)
                {
                }
                byte[] body = new byte[frame.ReadableBytes];
                frame.ReadBytes(body);
                msgs.Add(Serialize.Decode(body, 0));
            }
            return msgs;
        }
    }
}
