// Stand-in for the ladder server, a separate program that no registry serves. It takes the messages
// that LadderNetwork posts to ServerConfig.LadderAddr and posts its answers, the LG_ messages that
// LadderSystem's handlers take, to the game server's ladder path. It pairs two applicants for a
// solo match (GL_ApplySoloMatch): each gets LGC_LadderMatchComplete naming the other, the first
// one's server gets LG_SoloMatchStart, and an applicant already waiting or in a match is refused
// with LG_ApplySoloMatch_Ret 98. GLG_SoloMatchReady and GLG_SoloMatchEnd go back as they came; an
// end frees the pair. It keeps each player's last score and data from GL_ApplySoloMatch and
// GL_UpdatePlayerLadder1v1Score, answers CGL_RequstLadderRank with LGC_RetLadderRank (every kept
// player, highest score first) and CGL_RequstCharDetail with LGC_RetCharDetail (the target's kept
// data; an unknown target gets no answer). Other messages are taken and left unanswered. The
// messages are read and built by name (this project has no reference to the protocol), coded by
// the server's functions.
// The server starts it beside itself with --ladder-stand-in (MainClass).
namespace Shark.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Net.Http;
    using System.Threading.Tasks;

    public static class LadderStandIn
    {
        private static readonly HttpClient s_Http = new HttpClient();
        private static readonly object s_Lock = new object();
        private static readonly HashSet<long> s_Busy = new HashSet<long>();
        private static dynamic s_Waiting;
        private static readonly Dictionary<long, (int Score, long Power, string Server, string Platform, dynamic Data)> s_Players =
            new Dictionary<long, (int Score, long Power, string Server, string Platform, dynamic Data)>();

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
                        s_Players[(long)msg.Charguid] = (msg.Score, msg.CombatPower, msg.ServerName, msg.PlatformName, msg.Fulldata);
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
                    case "GL_UpdatePlayerLadder1v1Score":
                        s_Players[(long)msg.Guid] = (msg.Score, msg.CombatPower, msg.ServerName, msg.PlatformName, msg.FullUserData);
                        break;
                    case "CGL_RequstLadderRank":
                        dynamic rank = Make(msg, "LGC_RetLadderRank");
                        rank.SeasonId = msg.SeasonId;
                        rank.MyCharGuid = msg.MyCharGuid;
                        foreach (var player in s_Players.OrderByDescending(p => p.Value.Score))
                        {
                            dynamic unit = Make(msg, "LadderPlayerUnit");
                            unit.Rank = rank.Rank.Count + 1;
                            unit.CharName = player.Value.Data.basedata.Name ?? "";
                            unit.MenpaiExtra = player.Value.Data.basedata.MenPai;
                            unit.FightScore = player.Value.Power;
                            unit.PlatformName = player.Value.Platform ?? "";
                            unit.ServerName = player.Value.Server ?? "";
                            unit.LadderScore = player.Value.Score;
                            unit.CharGuid = player.Key;
                            unit.JingJie = player.Value.Data.basedata.m_RealmBigLevel;
                            unit.Sex = player.Value.Data.basedata.sex;
                            rank.Rank.Add(unit);
                        }
                        answers.Add(rank);
                        break;
                    case "CGL_RequstCharDetail":
                        if (s_Players.TryGetValue((long)msg.TargetCharGuid, out var target))
                        {
                            dynamic detail = Make(msg, "LGC_RetCharDetail");
                            detail.CharData = target.Data;
                            detail.MyCharGuid = msg.MyCharGuid;
                            answers.Add(detail);
                        }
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
