/*
 * Serves HTTP on one port. It matches the unescaped request path, without its query string,
 * exactly against a table of handlers, each keyed as "/" plus the prefix it was registered with.
 * Each request is handed to a thread-pool worker. The worker calls either the raw-body callback or
 * the query-style callback and answers 200 with the result. Unknown paths get a 404, and any
 * exception gets a 500. Start must run before requests are served. Stop waits up to ten seconds
 * for the listener to shut down and then disposes it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using EvHttpSharp;

namespace LadderServer
{
    /// <summary>
    /// One registered route; the overload that creates it sets exactly one of the two callbacks.
    /// </summary>
    public class EvHttpReqHandler
    {
        public string Method { get; set; }
        public System.Func<System.Collections.Specialized.NameValueCollection, string> Callback { get; set; }
        public System.Func<byte[], byte[]> BodyCallback { get; set; }
    }

    public class WebServer
    {
        private readonly Dictionary<string, EvHttpReqHandler> _prefixHandlers;
        private readonly ushort _port;
        private EventHttpListener _listener;

        public WebServer(ushort port)
        {
            _port = port;
            _prefixHandlers = new Dictionary<string, EvHttpReqHandler>();
        }

        public void Start()
        {
            _listener = new EventHttpListener(RequestHandler);
            // Binds on all IPv4 interfaces.
            _listener.Start("0.0.0.0", _port);
        }

        public void Stop()
        {
            if (_listener != null)
            {
                // The listener is disposed after at most ten seconds, whether or not shutdown
                // finished.
                _listener.Shutdown().Wait(10 * 1000); //10秒
                _listener.Dispose();
                _listener = null;
            }
        }

        public void AddPrefixHanlder(string prefix, System.Func<System.Collections.Specialized.NameValueCollection, string> callback, string method)
        {
            // An empty prefix or a null callback is ignored without any error.
            if (string.IsNullOrEmpty(prefix) || callback == null)
            {
                return;
            }

            // For example, prefix "ladder/rank" becomes key "/ladder/rank". Registering it again
            // overwrites the previous handler, even one that used the other callback kind.
            var uri = "/" + prefix;
            _prefixHandlers[uri] = new EvHttpReqHandler
            {
                Method = method,
                Callback = callback
            };
        }

        public void AddPrefixHanlder(string prefix, System.Func<byte[], byte[]> callback, string method)
        {
            if (string.IsNullOrEmpty(prefix) || callback == null)
            {
                return;
            }

            // Same keying as the other overload, so both kinds of handler share one table.
            var uri = "/" + prefix;
            _prefixHandlers[uri] = new EvHttpReqHandler
            {
                Method = method,
                BodyCallback = callback
            };
        }

        /// <summary>
        /// These headers are sent with every response, whether it succeeds or fails.
        /// </summary>
        private static readonly Dictionary<string, string> Header = new Dictionary<string, string>
        {
            {"Content-Type", "text/plain"},
            {"charset", "utf-8"}
        };

        private void RequestHandler(EventHttpRequest req)
        {
            ThreadPool.QueueUserWorkItem(_ =>
            {
                //客户端的并发是独立的
                Interlocked.Increment(ref EvhttpSystem.NumInProcessing);
                try
                {
                    var headers = req.Headers["Host"].ToList();
                    var host = (headers.Count > 0 ? headers[0] : req.Host) + req.Uri;
                    // The URI is split at the first '?' only, so "/a?x=1?y" gives path "/a" and
                    // query "x=1?y".
                    var urlCombines = req.Uri.Split(new[] { '?' }, 2);
                    // The path is unescaped before lookup, so "/a%20b" matches a handler
                    // registered as "a b".
                    var uri = System.Uri.UnescapeDataString(urlCombines[0]);
                    string response;
                    var status = HttpStatusCode.OK;
                    EvHttpReqHandler handler;
                    if (_prefixHandlers.TryGetValue(uri, out handler))
                    {
                        var requestParam = string.Empty;
                        // Only GET takes parameters from the query string and only POST takes them
                        // from the body; any other method passes an empty string.
                        if (req.Method == "GET")
                        {
                            requestParam = urlCombines.Length == 2 ? urlCombines[1] : string.Empty;
                        }
                        else if (req.Method == "POST")
                        {
                            requestParam = Encoding.UTF8.GetString(req.RequestBody);
                        }

                        // The body callback wins when set and receives the raw body whatever the
                        // method.
                        if (handler.BodyCallback != null)
                        {
                            var ret = handler.BodyCallback(req.RequestBody);
                            req.Respond(status, Header, ret);
                        }
                        else if (handler.Callback != null)
                        {
                            response = handler.Callback(System.Web.HttpUtility.ParseQueryString(requestParam));
                            // A null result from the callback is sent as an empty body.
                            req.Respond(status, Header, Encoding.UTF8.GetBytes(response ?? string.Empty));
                        }

                        // Returning here still runs the finally block, so the counters stay
                        // balanced.
                        return;
                    }

                    status = HttpStatusCode.NotFound;
                    response = "ooooooooooops";

                    req.Respond(status, Header, Encoding.UTF8.GetBytes(response));
                }
                catch (System.Exception ex)
                {
                    // Exceptions are written to the console and answered with a 500, not rethrown,
                    // so the pool thread keeps running.
                    System.Console.WriteLine(ex);
                    try
                    {
                        // Respond can itself throw, so it is wrapped to keep the worker from
                        // ending with an exception.
                        req.Respond(HttpStatusCode.InternalServerError, Header, new byte[0]);
                    }
                    catch (System.Exception respondEx)
                    {
                        System.Console.WriteLine(respondEx);
                    }
                }
                finally
                {
                    // The in-progress count drops and the total count rises for every request,
                    // including failed ones.
                    Interlocked.Decrement(ref EvhttpSystem.NumInProcessing);
                    Interlocked.Increment(ref EvhttpSystem.TotalProcessedNum);
                }
            });
        }
    }
}
