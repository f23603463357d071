/*
 * Builds and sends outbound HTTP calls, and computes the MD5 signatures that several callers
 * attach to them. The HttpWebRequest builders set method, content type, timeouts and headers. The
 * POST variants also serialize a parameter dictionary into the body and write it before returning,
 * so the caller only has to call GetResponse and later Abort. PostAsync is the shared HttpClient
 * transport for the chat-report helpers, which add timestamp-and-MD5 headers and turn any failure
 * into a warning log and an empty string. MakeOrgStr and GetSign produce the sorted key=value
 * string and its hash used for request signing.
 */
using LitJson;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Net.Http.Headers;

namespace Shark
{
    public static class HttpWebUtility
    {
        /// <summary>
        /// Builds a GET request for a URL that already holds its query; no headers or body are
        /// added and the logger argument is not used.
        /// </summary>
        public static HttpWebRequest CreateGetHttpRequest(string url, int timeout, NLog.Logger logger)
        {
            if (string.IsNullOrEmpty(url))
            {
                throw new ArgumentNullException("url");
            }

            HttpWebRequest vRequest = WebRequest.Create(url) as HttpWebRequest;
            vRequest.Method = "GET";
            vRequest.ContentType = "application/x-www-form-urlencoded;charset=utf8";
            // Timeout covers waiting for the response and ReadWriteTimeout covers each stream read
            // or write, both in milliseconds, so 10000 allows 10 seconds for each.
            vRequest.Timeout = timeout;
            vRequest.ReadWriteTimeout = timeout;
            vRequest.SendChunked = false;
            vRequest.TransferEncoding = null;
            // With KeepAlive off the request asks the server to close the connection afterwards,
            // so every request opens a fresh one.
            vRequest.KeepAlive = false;
            return vRequest;
        }

        /// <summary>
        /// Same GET setup, but the query string is built from the parameters and optional headers
        /// are copied onto the request.
        /// </summary>
        public static HttpWebRequest CreateGetHttpRequest(string url, IDictionary<string, string> httpHeaders, IDictionary<string, string> parameters, int timeout, NLog.Logger logger)
        {
            if (string.IsNullOrEmpty(url))
            {
                throw new ArgumentNullException("url");
            }

            StringBuilder buffer = new StringBuilder();
            // Pairs are joined in the dictionary's enumeration order with no URL encoding, e.g.
            // {a:1, b:x y} gives a=1&b=x y, so callers must pre-encode values containing &, = or
            // spaces.
            if (parameters != null && parameters.Count > 0)
            {
                int i = 0;
                foreach (string key in parameters.Keys)
                {
                    if (i > 0)
                    {
                        buffer.AppendFormat("&{0}={1}", key, parameters[key]);
                    }
                    else
                    {
                        buffer.AppendFormat("{0}={1}", key, parameters[key]);
                    }
                    i++;
                }

                logger.Debug("CreateGetHttpRequest after stream.Write");
            }
            else
            {
                logger.Debug("CreateGetHttpRequest params should not be none");
            }

            // With null or empty parameters the buffer is empty and the URL still ends in a bare
            // ?.
            string finalUrl = url + "?" + buffer.ToString();
            logger.Debug("CreateGetHttpRequest finalUrl={0}", finalUrl);
            HttpWebRequest vRequest = WebRequest.Create(finalUrl) as HttpWebRequest;
            vRequest.Method = "GET";
            vRequest.ContentType = "application/x-www-form-urlencoded";
            vRequest.Timeout = timeout;
            vRequest.ReadWriteTimeout = timeout;
            vRequest.SendChunked = false;
            vRequest.TransferEncoding = null;
            vRequest.KeepAlive = false;

            // Headers.Set replaces any earlier value of the same name; restricted headers such as
            // Content-Type or Host make it throw ArgumentException and must go through the
            // request's own properties.
            if (httpHeaders != null && httpHeaders.Count > 0)
            {
                foreach (var header in httpHeaders)
                {
                    vRequest.Headers.Set(header.Key, header.Value);
                }
            }
            return vRequest;
        }

        /// <summary>
        /// Builds a POST request and, when parameters are present, writes the encoded body before
        /// returning, so the caller gets a request ready for GetResponse; with no parameters no
        /// body or ContentLength is set.
        /// </summary>
        public static async Task<HttpWebRequest> CreatePostHttpRequest(
            string url,
            IDictionary<string, string> httpHeaders,
            IDictionary<string, string> parameters,
            int timeout,
            NLog.Logger logger,
            bool isParameterJson = false)
        {
            if (string.IsNullOrEmpty(url))
            {
                throw new ArgumentNullException("url");
            }

            HttpWebRequest vRequest = WebRequest.Create(url) as HttpWebRequest;
            vRequest.Method = "POST";
            vRequest.ContentType = "application/x-www-form-urlencoded";
            vRequest.Timeout = timeout;
            vRequest.ReadWriteTimeout = timeout;
            vRequest.SendChunked = false;
            vRequest.TransferEncoding = null;
            vRequest.KeepAlive = false;

            // Custom headers have to be set before GetRequestStreamAsync below, because
            // HttpWebRequest rejects header changes once the request has started.
            if (httpHeaders != null && httpHeaders.Count > 0)
            {
                foreach (var header in httpHeaders)
                {
                    vRequest.Headers.Set(header.Key, header.Value);
                }
            }

            if (parameters != null && parameters.Count > 0)
            {
                StringBuilder buffer = new StringBuilder();
                int i = 0;
                // JSON mode quotes every value as a string and escapes nothing: {a:1, b:x} becomes
                // {"a":"1","b":"x"}, and a quote inside a value is written as is.
                if (isParameterJson)
                {
                    buffer.Append("{");
                    foreach (string key in parameters.Keys)
                    {
                        if (i > 0)
                        {
                            buffer.Append(",");
                        }

                        buffer.AppendFormat("\"{0}\":\"{1}\"", key, parameters[key]);
                        i++;
                    }
                    buffer.Append("}");
                }
                else
                {
                    // Form mode builds a=1&b=x in enumeration order without URL-encoding keys or
                    // values.
                    foreach (string key in parameters.Keys)
                    {
                        if (i > 0)
                        {
                            buffer.AppendFormat("&{0}={1}", key, parameters[key]);
                        }
                        else
                        {
                            buffer.AppendFormat("{0}={1}", key, parameters[key]);
                        }
                        i++;
                    }
                }

                byte[] data = Encoding.UTF8.GetBytes(buffer.ToString());

                logger.Debug("url={0}", url);
                logger.Debug("buffer={0}", buffer.ToString());
                // ContentLength is the UTF-8 byte count, not the character count, and must be set
                // before the request stream is opened; a character such as é counts as 2.
                vRequest.ContentLength = data.Length;

                logger.Debug("CreatePostHttpRequest data{0}, dataLength={1}", data, data.Length);
                // Opening the stream starts sending, so every header and property above must be
                // final by now; disposing the stream completes the body.
                using (Stream stream = await vRequest.GetRequestStreamAsync())
                {
                    await stream.WriteAsync(data, 0, data.Length);
                    stream.Close();
                }
                logger.Debug("CreatePostHttpRequest after stream.Write");
            }

            return vRequest;
        }

        /// <summary>
        /// Synchronous POST builder that always sends application/json. It serializes the
        /// parameters as CreatePostHttpRequest does, then unwraps nested JSON strings before
        /// writing the body.
        /// </summary>
        public static HttpWebRequest Oppo_CreatePostHttpRequest(
           string url,
           IDictionary<string, string> httpHeaders,
           IDictionary<string, string> parameters,
           int timeout,
           NLog.Logger logger,
           bool isParameterJson = false)
        {
            if (string.IsNullOrEmpty(url))
            {
                throw new ArgumentNullException("url");
            }

            HttpWebRequest vRequest = WebRequest.Create(url) as HttpWebRequest;
            vRequest = WebRequest.Create(url) as HttpWebRequest;
            vRequest.Method = "POST";
            vRequest.ContentType = "application/json";
            vRequest.Timeout = timeout;
            vRequest.ReadWriteTimeout = timeout;
            vRequest.SendChunked = false;
            vRequest.TransferEncoding = null;
            vRequest.KeepAlive = false;

            if (httpHeaders != null && httpHeaders.Count > 0)
            {
                foreach (var header in httpHeaders)
                {
                    vRequest.Headers.Set(header.Key, header.Value);
                }
            }

            if (parameters != null && parameters.Count > 0)
            {
                StringBuilder buffer = new StringBuilder();
                int i = 0;
                if (isParameterJson)
                {
                    buffer.Append("{");
                    foreach (string key in parameters.Keys)
                    {
                        if (i > 0)
                        {
                            buffer.AppendFormat(",");
                        }

                        buffer.AppendFormat("\"{0}\":\"{1}\"", key, parameters[key]);
                        i++;
                    }
                    buffer.Append("}");
                }
                else
                {
                    foreach (string key in parameters.Keys)
                    {
                        if (i > 0)
                        {
                            buffer.AppendFormat("&{0}={1}", key, parameters[key]);
                        }
                        else
                        {
                            buffer.AppendFormat("{0}={1}", key, parameters[key]);
                        }
                        i++;
                    }
                }

                logger.Debug("url={0}", url);
                logger.Debug("buffer={0}", buffer.ToString());

                // Removes quotes around embedded objects and every backslash: a value {"x":1} is
                // first written as "k":"{"x":1}" and becomes "k":{"x":1}, so nested objects are
                // sent unquoted; the same replacements also run on form bodies and on plain
                // values.
                string strPostData = buffer.ToString().Replace("\"{", "{").Replace("}\"", "}").Replace(@"\", "");
                logger.Debug("buffer={0}", strPostData.ToString());
                // The body bytes come from the rewritten string, so ContentLength matches what is
                // sent, not the buffer logged above.
                byte[] data = Encoding.UTF8.GetBytes(strPostData);

                vRequest.ContentLength = data.Length;

                logger.Debug("CreatePostHttpRequest data{0}, dataLength={1}", data, data.Length);
                    // Unlike CreatePostHttpRequest, the body is written synchronously and the
                    // calling thread waits for the connection.
                    using (Stream stream = vRequest.GetRequestStream())
                {
                     stream.Write(data, 0, data.Length);
                    stream.Close();
                }
                logger.Debug("CreatePostHttpRequest after stream.Write");
            }

            return vRequest;
        }

        /// <summary>
        /// Same as Oppo_CreatePostHttpRequest, except that in JSON mode the key id is written
        /// without quotes, so a value like 1700000000 is sent as a JSON number; this variant does
        /// not log the body.
        /// </summary>
        public static HttpWebRequest Uc_CreatePostHttpRequest(
           string url,
           IDictionary<string, string> httpHeaders,
           IDictionary<string, string> parameters,
           int timeout,
           NLog.Logger logger,
           bool isParameterJson = false)
        {
            if (string.IsNullOrEmpty(url))
            {
                throw new ArgumentNullException("url");
            }

            HttpWebRequest vRequest = WebRequest.Create(url) as HttpWebRequest;
            vRequest = WebRequest.Create(url) as HttpWebRequest;
            vRequest.Method = "POST";
            vRequest.ContentType = "application/json";
            vRequest.Timeout = timeout;
            vRequest.ReadWriteTimeout = timeout;
            vRequest.SendChunked = false;
            vRequest.TransferEncoding = null;
            vRequest.KeepAlive = false;

            if (httpHeaders != null && httpHeaders.Count > 0)
            {
                foreach (var header in httpHeaders)
                {
                    vRequest.Headers.Set(header.Key, header.Value);
                }
            }

            if (parameters != null && parameters.Count > 0)
            {
                StringBuilder buffer = new StringBuilder();
                int i = 0;
                if (isParameterJson)
                {
                    buffer.Append("{");
                    foreach (string key in parameters.Keys)
                    {
                        if (i > 0)
                        {
                            buffer.AppendFormat(",");
                        }
                        // Only the exact lowercase key id is left unquoted; its value is inserted
                        // raw, so it must already be valid JSON such as a number.
                        if (key == "id")
                        {
                            buffer.AppendFormat("\"{0}\":{1}", key, parameters[key]);

                        }
                        else
                        {
                            buffer.AppendFormat("\"{0}\":\"{1}\"", key, parameters[key]);

                        }
                        i++;
                    }
                    buffer.Append("}");
                }
                else
                {
                    foreach (string key in parameters.Keys)
                    {
                        if (i > 0)
                        {
                            buffer.AppendFormat("&{0}={1}", key, parameters[key]);
                        }
                        else
                        {
                            buffer.AppendFormat("{0}={1}", key, parameters[key]);
                        }
                        i++;
                    }
                }

                // Same unwrapping as the Oppo builder; UcDataTask relies on it to turn its data
                // and game JSON strings into nested objects.
                string strPostData = buffer.ToString().Replace("\"{", "{").Replace("}\"", "}").Replace(@"\", "");
                byte[] data = Encoding.UTF8.GetBytes(strPostData);

                vRequest.ContentLength = data.Length;
                using (Stream stream = vRequest.GetRequestStream())
                {
                    stream.Write(data, 0, data.Length);
                    stream.Close();
                }
                logger.Debug("CreatePostHttpRequest after stream.Write");
            }

            return vRequest;
        }

        /// <summary>
        /// Returns the lowercase hex MD5 of the UTF-8 bytes of s; a null s throws from GetBytes.
        /// </summary>
        public static string Md5(string s)
        {
            MD5 md5 = new MD5CryptoServiceProvider();
            byte[] res = Encoding.UTF8.GetBytes(s);
            res = md5.ComputeHash(res);
            md5.Clear();
            string str = "";
            for (int i = 0; i < res.Length; i++)
            {
                // Each byte becomes base-16 text padded to two digits, e.g. 0x0A gives a and then
                // 0a, so every byte takes two characters.
                str += Convert.ToString(res[i], 16).PadLeft(2, '0');
            }
            // MD5 always yields 16 bytes, so the string already has 32 characters and this pad
            // leaves it unchanged.
            return str.PadLeft(32, '0');
        }

        /// <summary>
        /// Builds the signing string from a JSON object by sorting the keys and joining them as
        /// key=value with &amp;, e.g. {b:2, a:1} gives a=1&amp;b=2; null gives an empty string.
        /// </summary>
        public static string MakeOrgStr(JsonData jd)
        {
            if (null == jd)
                return string.Empty;

            IDictionary dict = jd as IDictionary;
            string[] keyArr = new string[dict.Count];

            
			dict.Keys.CopyTo(keyArr, 0);

            // Array.Sort on strings uses the current culture's comparison, not ordinal order, and
            // that decides where mixed-case or underscore keys land in the signed string.
            Array.Sort(keyArr);

            string str = string.Empty;
            StringBuilder vStringBuilder = new StringBuilder();
            int i = 0;
            foreach (var item in keyArr)
            {
                if (i > 0)
                {
                    // Each value is formatted through its string form and nothing is escaped, so a
                    // value containing & or = runs into the neighbouring pairs.
                    vStringBuilder.AppendFormat("&{0}={1}", item, dict[item]);
                }
                else
                {
                    vStringBuilder.AppendFormat("{0}={1}", item, dict[item]);
                }
                
                i++;
            }

            return vStringBuilder.ToString();
        }

        public static string GetSign(JsonData jd, string gameKey, NLog.Logger logger)
        {
            // The key is appended after the sorted pairs, not sorted with them: {a:1} with key K
            // hashes a=1&gameKey=K.
            string toMd5 = MakeOrgStr(jd) + "&gameKey=" + gameKey;
            logger.Debug("toMd5={0}", toMd5);
            string sign = Md5(toMd5);
            logger.Debug("sign={0}", sign);

            return sign;
        }

        /// <summary>
        /// Returns the first address the DNS lookup of the local host name yields, which may be
        /// IPv6 or loopback depending on the machine; an empty list throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static string GetLocalIp()
        {
            string HostName = Dns.GetHostName(); //得到主机名
            IPHostEntry IpEntry = Dns.GetHostByName(HostName);
            IPAddress IpAddress = IpEntry.AddressList[0];
            return IpEntry.AddressList[0].ToString();
        }

        /// <summary>
        /// Fire-and-forget: async void gives callers nothing to await, so the send finishes after
        /// the caller has moved on.
        /// </summary>
        public static async void CreateGuilddPostHttpRequestAsync(string builder, NLog.Logger logger)
        {
            // The config check sits outside the try, so only failures after it are logged; with
            // monitoring disabled the method returns before doing any work.
            if (!ServerConfig.Instance.IsVelraRiaMonitor)
                return;
            try
            {
                string url = @"http://chat.chatmonitor.example/api/guildNotice/report";
                DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1, 0, 0, 0, 0));
                // Ticks are 100-nanosecond units, so dividing by 10000 gives milliseconds since
                // 1970-01-01, with both sides taken in local time; the ts value sent is that
                // millisecond count.
                long nTotalSeconds = (System.DateTime.Now.Ticks - startTime.Ticks) / 10000;
                string param = @"/api/guildNotice/report&appId=YOUR_APP_ID&ts=" + nTotalSeconds + @"&YOUR_APP_SECRET";
                // The signature is the MD5 of path, app id, ts and secret joined by &; the ts
                // header below reuses the same number so the receiver can rebuild the string.
                string sign = Md5(param).ToLower();
                var dict = new Dictionary<string, string>();
                dict.Add("appId", "YOUR_APP_ID");
                dict.Add("ts", nTotalSeconds.ToString());
                dict.Add("sign", sign);
                // appId, ts and sign travel as request headers, not in the body; the body is the
                // caller's builder string sent as JSON.
                await HttpWebUtility.PostAsync(url, builder, dict);
            }
            catch (Exception ex)
            {
               logger.Warn("CreateGuilddPostHttpRequestAsync failed {0}", ex.ToString());
            }
        }

        /// <summary>
        /// Same signed report, sent to the chat endpoint, but awaitable and without the config
        /// check; returns the response body, or an empty string after logging any failure.
        /// </summary>
        public static async Task<string>  CreateVelraRiaChatPostHttpRequestAsync(string builder, NLog.Logger logger)
        {
            try
            {
                string url = @"http://chat.chatmonitor.example/api/v2/user/chat";
                DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1, 0, 0, 0, 0));
                long nTotalSeconds = (System.DateTime.Now.Ticks - startTime.Ticks) / 10000;
                string param = @"/api/v2/user/chat&appId=YOUR_APP_ID&ts=" + nTotalSeconds + @"&YOUR_APP_SECRET";
                string sign = Md5(param).ToLower();
                var dict = new Dictionary<string, string>();
                dict.Add("appId", "YOUR_APP_ID");
                dict.Add("ts", nTotalSeconds.ToString());
                dict.Add("sign", sign);
                string r = await HttpWebUtility.PostAsync(url, builder, dict);
                return r;
            }
            catch (Exception ex)
            {
                logger.Warn("CreateChatPostHttpRequestAsync failed {0}", ex.ToString());
                // An empty string stands for every failure, including timeouts and non-success
                // status codes, so callers cannot tell them apart from an empty reply.
                return "";
            }
        }

        /// <summary>
        /// Posts the builder string as JSON to the relay endpoint with no signing headers; returns
        /// the body, or an empty string on failure.
        /// </summary>
        public static async Task<string> Create669ChatPostHttpRequestAsync(string builder, NLog.Logger logger)
        {
            try
            {                
                string url = @"http://chat.chatrelay.example/api/chat/msg";
                string r = await HttpWebUtility.PostAsync(url, builder);
                return r;
            }
            catch (Exception ex)
            {
                logger.Warn("Create669ChatPostHttpRequestAsync failed {0}", ex.ToString());
                return "";
            }
        }

        /// <summary>
        /// Posts the caller's string unchanged as a form body to the configured endpoint, with
        /// optional headers. Returns the response body, or an empty string after logging when the
        /// call throws, times out or gets a non-success status.
        /// </summary>
        public static async Task<string> CreateYiDunChatPostHttpRequestAsync(string Response, Dictionary<string,string> header, NLog.Logger logger)
        {
            try
            {                
                string url = ServerConfig.Instance.YiDunURL;
                // A new HttpClient is made for each call and disposed with it; the 10-second
                // timeout applies to the whole request.
                using var client = new HttpClient(new HttpClientHandler()
                {
                    UseCookies = false
                });

                client.Timeout = new TimeSpan(0, 0, 0, 10);

                var content = new StringContent(Response);
                // Setting ContentType replaces the header StringContent created and drops its
                // charset parameter; the bytes stay UTF-8.
                content.Headers.ContentType = new MediaTypeHeaderValue("application/x-www-form-urlencoded");

                if (header != null)
                {
                    // DefaultRequestHeaders belongs to this call's own client, so clearing and
                    // filling it affects no other request.
                    client.DefaultRequestHeaders.Clear();
                    foreach (var pair in header)
                    {
                        client.DefaultRequestHeaders.Add(pair.Key, pair.Value);
                    }
                }

                using var response = await client.PostAsync(url, content);
                // A non-2xx status throws HttpRequestException here, which the catch turns into an
                // empty result.
                response.EnsureSuccessStatusCode();
                string responseBody = "";
                {
                    responseBody = await response.Content.ReadAsStringAsync();
                }
                
                return responseBody;
            }
            catch (Exception ex)
            {
                logger.Warn("CreateChatPostHttpRequestAsync failed {0}", ex.ToString());
                return "";
            }
        }

        /// <summary>
        /// Shared transport: posts data as JSON with a 10-second timeout on a fresh HttpClient and
        /// returns the body. Unlike the wrappers above it does not catch, so a timeout raises
        /// TaskCanceledException and a non-2xx status raises HttpRequestException to the caller.
        /// </summary>
        public static async Task<string> PostAsync(string url, string data, Dictionary<string, string> header = null)
        {
            
            using var client = new HttpClient(new HttpClientHandler()
            {
                UseCookies = false
            });

            client.Timeout = new TimeSpan(0, 0, 0, 0, 10000);

            var content = new StringContent(data);
            content.Headers.ContentType = new MediaTypeHeaderValue("application/json");

            if (header != null)
            {
                // Add validates header names: content headers such as Content-Type throw
                // InvalidOperationException and must go on the content instead.
                client.DefaultRequestHeaders.Clear();
                foreach (var pair in header)
                {
                    client.DefaultRequestHeaders.Add(pair.Key, pair.Value);
                }
            }
            using var response = await client.PostAsync(url, content);
            response.EnsureSuccessStatusCode();
            string responseBody = "";
            {
                responseBody = await response.Content.ReadAsStringAsync();
            }

            return responseBody;
        }

    }

    /// <summary>
    /// Starts an IAsyncTask without the caller awaiting it.
    /// </summary>
    public static class MyExtension
    {
        //推荐使用这种方法执行Task, 避免其产生的Exception消失。
        public static async void RunAsync(this IAsyncTask tsk)
        {
            // A null task is skipped silently, and exceptions from Execute are not caught here.
            if (tsk != null)
            {
                await tsk.Execute();
            }
        }
    }
}
