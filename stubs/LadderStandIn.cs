// Stand-in for the ladder server, a separate program that no registry serves. It takes the messages
// that LadderNetwork posts to ServerConfig.LadderAddr and posts its answers, the LG_ messages that
// LadderSystem's handlers take, to the game server's ladder path. It pairs two applicants for a
// solo match (GL_ApplySoloMatch): each gets LGC_LadderMatchComplete naming the other, the first
// one's server gets LG_SoloMatchStart, and an applicant already waiting or in a match is refused
// with LG_ApplySoloMatch_Ret 98. GLG_SoloMatchReady and GLG_SoloMatchEnd go back as they came; an
// end frees the pair. Other messages are taken and left unanswered. The messages are read and
// built by name (this project has no reference to the protocol), coded by the server's functions.
// The server starts it beside itself with --ladder-stand-in (MainClass).
namespace Shark.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Net;
    using System.Net.Http;
    using System.Threading.Tasks;

    public static class LadderStandIn
    {
        private static readonly HttpClient s_Http = new HttpClient();
        private static readonly object s_Lock = new object();
        private static readonly HashSet<long> s_Busy = new HashSet<long>();
        private static dynamic s_Waiting;

        // address: where it listens (LadderAddr, e.g. http://127.0.0.1:8832/ladder); gameUrl: the
        // game server's ladder path. Stop the listener that is returned when done.
        public static HttpListener Start(string address, string gameUrl, Func<byte[], object> decode, Func<object, byte[]> encode)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(new Uri(address).GetLeftPart(UriPartial.Authority) + "/");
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
                    MemoryStream body = new MemoryStream();
                    ctx.Request.InputStream.CopyTo(body);
                    ctx.Response.Close();
                    object msg = decode(body.ToArray());
                    List<object> answers = msg == null ? new List<object>() : Answer(msg);
                    foreach (object answer in answers)
                    {
                        await s_Http.PostAsync(gameUrl, new ByteArrayContent(encode(answer)));
                    }
                }
            });
            return listener;
        }

        private static List<object> Answer(dynamic msg)
        {
            List<object> answers = new List<object>();
            lock (s_Lock)
            {
                switch ((string)msg.GetType().Name)
                {
                    case "GL_ApplySoloMatch":
                        if (s_Busy.Contains((long)msg.Charguid))
                        {
                            dynamic ret = Make(msg, "LG_ApplySoloMatch_Ret");
                            ret.Session = msg.Session;
                            ret.Result = 98;
                            answers.Add(ret);
                        }
                        else if (s_Waiting == null)
                        {
                            s_Waiting = msg;
                            s_Busy.Add((long)msg.Charguid);
                        }
                        else
                        {
                            dynamic host = s_Waiting;
                            s_Waiting = null;
                            s_Busy.Add((long)msg.Charguid);
                            answers.Add(Complete(host, msg));
                            answers.Add(Complete(msg, host));
                            answers.Add(Start(host, msg));
                        }
                        break;
                    case "GLG_SoloMatchEnd":
                        s_Busy.Remove((long)msg.HostGuid);
                        s_Busy.Remove((long)msg.GuestGuid);
                        answers.Add(msg);
                        break;
                    case "GLG_SoloMatchReady":
                        answers.Add(msg);
                        break;
                }
            }
            return answers;
        }

        private static dynamic Make(dynamic like, string name)
        {
            Type type = like.GetType();
            return Activator.CreateInstance(type.Assembly.GetType(type.Namespace + "." + name));
        }

        // The match found, told to me: the target is the other applicant.
        private static dynamic Complete(dynamic me, dynamic target)
        {
            dynamic msg = Make(me, "LGC_LadderMatchComplete");
            msg.MyGuid = me.Charguid;
            msg.TargetGuid = target.Charguid;
            msg.TargerServerid = target.ServerId;
            msg.TargetServerName = target.ServerName;
            msg.TargetPlatformName = target.PlatformName;
            msg.TargetName = target.Fulldata.basedata.Name;
            msg.TargetProfession = target.Fulldata.basedata.MenPai;
            msg.TargetLvl = target.Fulldata.basedata.Level;
            msg.TargetCombatPower = target.CombatPower;
            return msg;
        }

        private static dynamic Start(dynamic host, dynamic guest)
        {
            dynamic msg = Make(host, "LG_SoloMatchStart");
            msg.HostIp = host.ServerIp;
            msg.HostInternalIp = host.InternalServerIp;
            msg.HostPort = host.port;
            msg.HostCharguid = host.Charguid;
            msg.HostSession = host.Session;
            msg.GuestIp = guest.ServerIp;
            msg.GuestInternalIp = guest.InternalServerIp;
            msg.guestPort = guest.port;
            msg.GuestSession = guest.Session;
            msg.GuestServerName = guest.ServerName;
            msg.GuestData = guest.Fulldata;
            msg.GuildData = guest.GuildData;
            return msg;
        }
    }
}
