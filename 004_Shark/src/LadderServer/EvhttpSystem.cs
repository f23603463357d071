/*
 * Keeps one web server per port and creates it the first time a listener is added for that port.
 * Later listeners on the same port only register another path handler on the existing server. The
 * static constructor points the libevent loader at a folder under the current directory before any
 * server exists, so the first use of the class loads the native library. Shutdown stops every
 * server. The two counters are updated by request workers running on pool threads.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using EvHttpSharp;

namespace LadderServer
{
    public static class EvhttpSystem
    {
        private static readonly Dictionary<ushort, WebServer> WebServers;

        private const string LibeventPath = "libevent";

        static EvhttpSystem()
        {
			//程序用的是当前执行程序所在目录的dlls
            LogSystem.Config.Debug("Begin load EvhttpSystem...................................");
            LibLocator.Init(Path.Combine(Environment.CurrentDirectory, LibeventPath));
            WebServers = new Dictionary<ushort, WebServer>();
            LogSystem.Config.Debug("End load EvhttpSystem....");
        }

        public static void AddListener(ushort port, string path, string method, Func<NameValueCollection, string> callback)
        {
            WebServer server;
            if (WebServers.TryGetValue(port, out server))
            {
                // Registering the same path again replaces the earlier handler.
                server.AddPrefixHanlder(path, callback, method);
            }
            else
            {
                server = new WebServer(port);
                server.AddPrefixHanlder(path, callback, method);
                // The server is started before it is stored, so a port whose Start throws is not
                // recorded.
                server.Start();
                WebServers.Add(port, server);
            }
        }
        public static void AddListener(ushort port, string path, string method, Func<byte[], byte[]> callback)
        {
            WebServer server;
            if (WebServers.TryGetValue(port, out server))
            {
                server.AddPrefixHanlder(path, callback, method);
            }
            else
            {
                server = new WebServer(port);
                server.AddPrefixHanlder(path, callback, method);
                server.Start();
                WebServers.Add(port, server);
            }
        }

        /// <summary>
        /// Stopped servers stay in the dictionary.
        /// </summary>
        public static void Shutdown()
        {
            foreach (var server in WebServers.Values)
            {
                server.Stop();
            }
        }

        /// <summary>
        /// Requests currently running on pool threads; WebServer raises and lowers it with
        /// Interlocked.
        /// </summary>
        public static int NumInProcessing;
        /// <summary>
        /// Finished requests, counting both successful and failed ones.
        /// </summary>
        public static long TotalProcessedNum;
    }
}
