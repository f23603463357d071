// Stand-in for the Enyim memcached client (EnyimMemcached, not served by any registry): the
// configuration, Store and Get that the server calls, speaking memcached's text protocol to the
// configured servers (a key goes to one server chosen by its hash). Values keep their type in the
// item flags: byte[] and ArraySegment<byte> are stored raw (read back as byte[]), strings as UTF-8
// and other primitives as invariant text.
namespace Enyim.Caching.Memcached
{
    public enum StoreMode
    {
        Add = 1,
        Replace,
        Set,
    }
}

namespace Enyim.Caching.Configuration
{
    using System.Collections.Generic;
    using System.Net;

    public class MemcachedClientConfiguration
    {
        public MemcachedClientConfiguration()
        {
            Servers = new List<DnsEndPoint>();
        }

        public IList<DnsEndPoint> Servers { get; private set; }

        public void AddServer(string address, int port)
        {
            Servers.Add(new DnsEndPoint(address, port));
        }
    }
}

namespace Enyim.Caching
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Net.Sockets;
    using System.Text;
    using Enyim.Caching.Configuration;
    using Enyim.Caching.Memcached;

    public class MemcachedClient
    {
        private const ushort RawDataFlag = 0xfa52;
        private readonly Node[] m_nodes;

        public MemcachedClient(MemcachedClientConfiguration configuration)
        {
            m_nodes = new Node[configuration.Servers.Count];
            for (int i = 0; i < m_nodes.Length; i++)
                m_nodes[i] = new Node(configuration.Servers[i].Host, configuration.Servers[i].Port);
        }

        // False when the server refuses the item or cannot be reached.
        public bool Store(StoreMode mode, string key, object value)
        {
            ushort flags;
            byte[] data;
            if (value is byte[])
            {
                flags = RawDataFlag;
                data = (byte[])value;
            }
            else if (value is ArraySegment<byte>)
            {
                flags = RawDataFlag;
                data = ((ArraySegment<byte>)value).ToArray();
            }
            else
            {
                TypeCode code = Convert.GetTypeCode(value);
                if (code == TypeCode.Object || code == TypeCode.Empty || code == TypeCode.DBNull)
                    throw new NotSupportedException("cannot store a " + (value == null ? "null" : value.GetType().Name));
                flags = (ushort)(0x0100 | (int)code);
                data = Encoding.UTF8.GetBytes(Convert.ToString(value, CultureInfo.InvariantCulture));
            }
            string command = mode == StoreMode.Add ? "add" : mode == StoreMode.Replace ? "replace" : "set";
            string reply = Locate(key).Execute(string.Format("{0} {1} {2} 0 {3}", command, key, flags, data.Length), data);
            return reply == "STORED";
        }

        // The stored value, or null on a miss or when the server cannot be reached.
        public object Get(string key)
        {
            byte[] data;
            ushort flags;
            if (!Locate(key).Get(key, out flags, out data))
                return null;
            if (flags == RawDataFlag || (flags & 0xff00) != 0x0100)
                return data;
            string text = Encoding.UTF8.GetString(data);
            return Convert.ChangeType(text, (TypeCode)(flags & 0xff), CultureInfo.InvariantCulture);
        }

        private Node Locate(string key)
        {
            // This stub picks the server by a plain modulo of the key's hash, whereas the real
            // client's default locator uses a consistent-hash ring. So keys may land on other
            // servers than the real client would choose, and adding a server remaps most keys.
            return m_nodes[(int)((uint)StableHash(key) % (uint)m_nodes.Length)];
        }

        private static int StableHash(string key)
        {
            int hash = 17;
            foreach (char c in key)
                hash = hash * 31 + c;
            return hash;
        }

        // One connection to one server, used by one caller at a time and opened again after a failure.
        private class Node
        {
            private readonly string m_host;
            private readonly int m_port;
            private TcpClient m_client;
            private Stream m_stream;

            public Node(string host, int port)
            {
                m_host = host;
                m_port = port;
            }

            public string Execute(string command, byte[] data)
            {
                lock (this)
                {
                    try
                    {
                        Send(command, data);
                        return ReadLine();
                    }
                    catch (Exception)
                    {
                        Close();
                        return null;
                    }
                }
            }

            public bool Get(string key, out ushort flags, out byte[] data)
            {
                flags = 0;
                data = null;
                lock (this)
                {
                    try
                    {
                        Send("get " + key, null);
                        string line = ReadLine();
                        if (line.StartsWith("VALUE ", StringComparison.Ordinal))
                        {
                            string[] parts = line.Split(' ');
                            flags = ushort.Parse(parts[2], CultureInfo.InvariantCulture);
                            data = new byte[int.Parse(parts[3], CultureInfo.InvariantCulture)];
                            m_stream.ReadExactly(data, 0, data.Length);
                            ReadLine();
                            line = ReadLine();
                        }
                        if (line != "END")
                            throw new IOException("memcached answered: " + line);
                        return data != null;
                    }
                    catch (Exception)
                    {
                        Close();
                        data = null;
                        return false;
                    }
                }
            }

            private void Send(string command, byte[] data)
            {
                if (m_client == null)
                {
                    m_client = new TcpClient(m_host, m_port) { NoDelay = true };
                    m_stream = new BufferedStream(m_client.GetStream());
                }
                byte[] line = Encoding.ASCII.GetBytes(command + "\r\n");
                m_stream.Write(line, 0, line.Length);
                if (data != null)
                {
                    m_stream.Write(data, 0, data.Length);
                    m_stream.Write(new byte[] { (byte)'\r', (byte)'\n' }, 0, 2);
                }
                m_stream.Flush();
            }

            private string ReadLine()
            {
                var line = new StringBuilder();
                int b;
                while ((b = m_stream.ReadByte()) != '\n')
                {
                    if (b < 0)
                        throw new EndOfStreamException();
                    if (b != '\r')
                        line.Append((char)b);
                }
                return line.ToString();
            }

            private void Close()
            {
                if (m_client != null)
                    m_client.Dispose();
                m_client = null;
                m_stream = null;
            }
        }
    }
}
