// Shapes of the JSON bodies ChatService posts to the chat monitors (YiDun bizParams, the 10004
// chat check, the 669 report). The code names them c, d, f, ... in the global namespace; each
// takes its values in order and is only serialized.

/// <summary>YiDun bizParams: the message's guid and its text.</summary>
public class c<T1, T2>
{
    public T1 dataId { get; }
    public T2 content { get; }
    public c(T1 dataId, T2 content) { this.dataId = dataId; this.content = content; }
}

/// <summary>Chat part of the 10004 check: text, channel id, 1 public / 2 guild, channel.</summary>
public class d<T1, T2, T3, T4>
{
    public T1 content { get; }
    public T2 channelId { get; }
    public T3 chatType { get; }
    public T4 channel { get; }
    public d(T1 content, T2 channelId, T3 chatType, T4 channel)
    {
        this.content = content; this.channelId = channelId; this.chatType = chatType; this.channel = channel;
    }
}

/// <summary>Sender of the 10004 check.</summary>
public class f<T1, T2, T3, T4, T5, T6>
{
    public T1 accountId { get; }
    public T2 roleId { get; }
    public T3 roleName { get; }
    public T4 roleLevel { get; }
    public T5 vipLevel { get; }
    public T6 rpays { get; }
    public f(T1 accountId, T2 roleId, T3 roleName, T4 roleLevel, T5 vipLevel, T6 rpays)
    {
        this.accountId = accountId; this.roleId = roleId; this.roleName = roleName;
        this.roleLevel = roleLevel; this.vipLevel = vipLevel; this.rpays = rpays;
    }
}

/// <summary>Server of the 10004 check.</summary>
public class g<T1, T2>
{
    public T1 serverId { get; }
    public T2 serverName { get; }
    public g(T1 serverId, T2 serverName) { this.serverId = serverId; this.serverName = serverName; }
}

/// <summary>Device of the 10004 check.</summary>
public class h<T1, T2, T3, T4, T5>
{
    public T1 ip { get; }
    public T2 pf { get; }
    public T3 imei { get; }
    public T4 idfa { get; }
    public T5 did { get; }
    public h(T1 ip, T2 pf, T3 imei, T4 idfa, T5 did)
    {
        this.ip = ip; this.pf = pf; this.imei = imei; this.idfa = idfa; this.did = did;
    }
}

/// <summary>Position of the 10004 check.</summary>
public class j<T1, T2>
{
    public T1 posId { get; }
    public T2 posName { get; }
    public j(T1 posId, T2 posName) { this.posId = posId; this.posName = posName; }
}

/// <summary>The 10004 check request.</summary>
public class m<T1, T2, T3, T4, T5, T6, T7>
{
    public T1 type { get; }
    public T2 chat { get; }
    public T3 role { get; }
    public T4 server { get; }
    public T5 device { get; }
    public T6 position { get; }
    public T7 requestId { get; }
    public m(T1 type, T2 chat, T3 role, T4 server, T5 device, T6 position, T7 requestId)
    {
        this.type = type; this.chat = chat; this.role = role; this.server = server;
        this.device = device; this.position = position; this.requestId = requestId;
    }
}

/// <summary>One chat line of the 669 report.</summary>
public class q<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14>
{
    public T1 serverId { get; }
    public T2 account { get; }
    public T3 vip { get; }
    public T4 roleId { get; }
    public T5 roleName { get; }
    public T6 level { get; }
    public T7 targetId { get; }
    public T8 targetName { get; }
    public T9 targetLevel { get; }
    public T10 time { get; }
    public T11 content { get; }
    public T12 channel { get; }
    public T13 ip { get; }
    public T14 imei { get; }
    public q(T1 serverId, T2 account, T3 vip, T4 roleId, T5 roleName, T6 level, T7 targetId, T8 targetName,
        T9 targetLevel, T10 time, T11 content, T12 channel, T13 ip, T14 imei)
    {
        this.serverId = serverId; this.account = account; this.vip = vip; this.roleId = roleId;
        this.roleName = roleName; this.level = level; this.targetId = targetId; this.targetName = targetName;
        this.targetLevel = targetLevel; this.time = time; this.content = content; this.channel = channel;
        this.ip = ip; this.imei = imei;
    }
}

/// <summary>The 669 report: game id, time, lines, signature.</summary>
public class u<T1, T2, T3, T4>
{
    public T1 gameId { get; }
    public T2 time { get; }
    public T3 data { get; }
    public T4 sign { get; }
    public u(T1 gameId, T2 time, T3 data, T4 sign)
    {
        this.gameId = gameId; this.time = time; this.data = data; this.sign = sign;
    }
}
