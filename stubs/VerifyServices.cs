// Stand-in for the outside sign-in (account verify) and billing (payment verify) services that
// VerifyAccountTask, AppStorePaymentVerifyTask and YSDKPaymentVerifyTask call under
// ServerConfig.VerifyServiceHost: a tiny HttpListener on 127.0.0.1. Sign-in answers success in the
// form the code reads when a token is sent; billing always answers unpaid.
namespace Shark.Stubs
{
    using System.IO;
    using System.Net;
    using System.Text;
    using System.Threading.Tasks;

    public static class VerifyServices
    {
        // prefix such as "http://127.0.0.1:18090/"; stop the listener that is returned when done.
        public static HttpListener Start(string prefix)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Task.Run(async () =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try
                    {
                        ctx = await listener.GetContextAsync();
                    }
                    catch
                    {
                        return;
                    }
                    string form = new StreamReader(ctx.Request.InputStream).ReadToEnd();
                    string token = System.Web.HttpUtility.ParseQueryString(form)["token"] ?? ctx.Request.QueryString["token"];
                    string body = Answer(ctx.Request.Url.AbsolutePath, !string.IsNullOrEmpty(token));
                    if (body == null)
                    {
                        ctx.Response.StatusCode = 404;
                    }
                    else
                    {
                        byte[] data = Encoding.UTF8.GetBytes(body);
                        ctx.Response.OutputStream.Write(data, 0, data.Length);
                    }
                    ctx.Response.Close();
                }
            });
            return listener;
        }

        private static string Answer(string path, bool hasToken)
        {
            switch (path)
            {
                case "/verifyReceipt":
                    return "{\"status\":21002}";    // App Store: the receipt data is not valid
                case "/mpay/pay_m":
                case "/mpay/cancel_pay_m":
                    return "{\"ret\":1018,\"msg\":\"unpaid\"}";    // YSDK: any ret but 0/1002215/1004 is a failure
                case "/v2/checkUserInfo":
                    return hasToken ? "1" : "0";
                case "/game/verify/token":
                    return hasToken ? "{\"code\":1}" : "{\"code\":0}";
                default:
                    return null;
            }
        }
    }
}
