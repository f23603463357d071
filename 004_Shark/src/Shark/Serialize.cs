using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Messages to bytes and back through the precompiled ProtobufSerializer. A message on the wire
    /// is one length-prefixed protobuf field whose field number is the message id: the tag
    /// (id, wire type 2), a varint length, then the message. The ids number every type the
    /// serializer knows, in the order of their full names, from 1 (s_DicIDName / s_DicIDType).
    /// A message whose id is disabled (AddDisableMsg, from the GM queries) is refused by CheckMsg.
    /// </summary>
    public static class Serialize
    {
        public static readonly ProtobufSerializer MySerializer = new ProtobufSerializer();

        /// <summary>
        /// Message type to message id.
        /// </summary>
        public static readonly Dictionary<Type, int> s_DicIDName = new Dictionary<Type, int>();

        /// <summary>
        /// Message id to message type.
        /// </summary>
        public static readonly Dictionary<int, Type> s_DicIDType = new Dictionary<int, Type>();

        private static readonly HashSet<int> s_DisableMsg = new HashSet<int>();

        [ThreadStatic]
        private static byte[] t_Buffer;

        static Serialize()
        {
            IEnumerable<Type> types = new[] { typeof(ProtobufSerializer).Assembly, typeof(Msg_Ping).Assembly }
                .Distinct()
                .SelectMany(a => a.GetTypes())
                .Where(t => !t.IsAbstract && !t.IsGenericTypeDefinition && MySerializer.IsDefined(t))
                .OrderBy(t => t.FullName, StringComparer.Ordinal);
            int nId = 1;
            foreach (Type t in types)
            {
                s_DicIDName[t] = nId;
                s_DicIDType[nId] = t;
                nId++;
            }
        }

        /// <summary>
        /// -1 for a type that is no message.
        /// </summary>
        public static int GetMsgId(Type t)
        {
            int nId;
            return s_DicIDName.TryGetValue(t, out nId) ? nId : -1;
        }

        /// <summary>
        /// Null when msg is no message or cannot be written.
        /// </summary>
        public static byte[] Encode(object msg)
        {
            if (msg == null)
            {
                return null;
            }
            int nId = GetMsgId(msg.GetType());
            if (nId <= 0)
            {
                return null;
            }
            try
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    MySerializer.SerializeWithLengthPrefix(ms, msg, msg.GetType(), PrefixStyle.Base128, nId);
                    return ms.ToArray();
                }
            }
            catch (Exception e)
            {
                LogSystem.Default.Error("encode {0} got exception: {1}", msg.GetType(), e.Message);
                return null;
            }
        }

        public static byte[] Encodes(object msg, out int nLen)
        {
            byte[] data = Encode(msg);
            nLen = data == null ? 0 : data.Length;
            return data;
        }

        /// <summary>
        /// The message in the first nLen bytes of data (all of data when nLen is 0); null when they
        /// hold no known message.
        /// </summary>
        public static object Decode(byte[] data, int nLen)
        {
            if (data == null)
            {
                return null;
            }
            if (nLen <= 0 || nLen > data.Length)
            {
                nLen = data.Length;
            }
            using (MemoryStream ms = new MemoryStream(data, 0, nLen, false))
            {
                return MySerializer.DeserializeWithLengthPrefix(ms, null, null, PrefixStyle.Base128, 0, ResolveType);
            }
        }

        public static object Decodes(byte[] data, int nLen)
        {
            return Decode(data, nLen);
        }

        /// <summary>
        /// A buffer of at least nLen bytes, shared by the calls on one thread.
        /// </summary>
        public static byte[] GetBuffer(int nLen)
        {
            if (t_Buffer == null || t_Buffer.Length < nLen)
            {
                t_Buffer = new byte[Math.Max(nLen, 4096)];
            }
            return t_Buffer;
        }

        private static Type ResolveType(int nId)
        {
            Type t;
            return s_DicIDType.TryGetValue(nId, out t) ? t : null;
        }

        /// <summary>
        /// True when the id of msg is disabled.
        /// </summary>
        public static bool CheckMsg(object msg)
        {
            if (msg == null)
            {
                return false;
            }
            int nId = GetMsgId(msg.GetType());
            lock (s_DisableMsg)
            {
                return s_DisableMsg.Contains(nId);
            }
        }

        public static void AddDisableMsg(int nMsgId)
        {
            lock (s_DisableMsg)
            {
                s_DisableMsg.Add(nMsgId);
            }
        }

        public static void ClearDisableMsg()
        {
            lock (s_DisableMsg)
            {
                s_DisableMsg.Clear();
            }
        }
    }
}
