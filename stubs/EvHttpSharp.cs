// Stand-in for EvHttpSharp (not served by any registry), the wrapper of native libevent's evhttp:
// an HTTP listener that hands each request to the registered callback and sends the response the
// callback gives. It is built on System.Net.HttpListener, so no native library is loaded.
namespace EvHttpSharp
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Net;
    using System.Threading.Tasks;

    public static class LibLocator
    {
        // Loads libevent in the original; this listener needs no native library.
        public static void Init(string path)
        {
        }
    }

    public class EventHttpRequest
    {
        private readonly HttpListenerResponse m_response;

        internal EventHttpRequest(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            m_response = context.Response;
            Method = request.HttpMethod;
            Uri = request.RawUrl;
            Host = request.UserHostName;
            Headers = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
            foreach (string name in request.Headers.AllKeys)
                Headers[name] = new List<string>(request.Headers.GetValues(name));
            var body = new MemoryStream();
            request.InputStream.CopyTo(body);
            RequestBody = body.ToArray();
        }

        public string Method { get; private set; }
        // The path and query as sent, not unescaped.
        public string Uri { get; private set; }
        public string Host { get; private set; }
        public Dictionary<string, List<string>> Headers { get; private set; }
        public byte[] RequestBody { get; private set; }

        public void Respond(HttpStatusCode code, IDictionary<string, string> headers, byte[] body)
        {
            m_response.StatusCode = (int)code;
            foreach (KeyValuePair<string, string> header in headers)
            {
                if (string.Equals(header.Key, "Content-Type", StringComparison.OrdinalIgnoreCase))
                    m_response.ContentType = header.Value;
                else
                    m_response.AddHeader(header.Key, header.Value);
            }
            body = body ?? new byte[0];
            m_response.ContentLength64 = body.Length;
            m_response.OutputStream.Write(body, 0, body.Length);
            m_response.Close();
        }
    }

    public class EventHttpListener : IDisposable
    {
        public delegate void RequestCallback(EventHttpRequest request);

        private readonly RequestCallback m_callback;
        private readonly HttpListener m_listener = new HttpListener();
        private Task m_loop = Task.CompletedTask;

        public EventHttpListener(RequestCallback callback)
        {
            m_callback = callback;
        }

        // "0.0.0.0" listens on every address.
        public void Start(string host, ushort port)
        {
            m_listener.Prefixes.Add(string.Format("http://{0}:{1}/", host == "0.0.0.0" ? "*" : host, port));
            m_listener.Start();
            m_loop = Task.Run(Loop);
        }

        private async Task Loop()
        {
            while (m_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await m_listener.GetContextAsync();
                }
                catch (Exception)
                {
                    return; // the listener was stopped
                }
                try
                {
                    m_callback(new EventHttpRequest(context));
                }
                catch (Exception)
                {
                    context.Response.Abort();
                }
            }
        }

        public Task Shutdown()
        {
            if (m_listener.IsListening)
                m_listener.Stop();
            return m_loop;
        }

        public void Dispose()
        {
            m_listener.Close();
        }
    }
}
