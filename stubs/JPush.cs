// Stand-in for the JPush C# client (cn.jpush.api, not served by any registry). JPush's service is
// not reachable from here, so the clients do the work in process: JPushClient keeps each push it
// sends in Pushed, and ScheduleClient keeps the schedules of its app key in a table it pages and
// deletes from, as the service would.
namespace cn.jpush.api.common
{
    using System;
    using System.Net;

    public class APIRequestException : Exception
    {
        public APIRequestException(HttpStatusCode status, int errorCode, string errorMessage) : base(errorMessage)
        {
            Status = status;
            ErrorCode = errorCode;
            ErrorMessage = errorMessage;
        }

        public HttpStatusCode Status { get; private set; }
        public int ErrorCode { get; private set; }
        public string ErrorMessage { get; private set; }
    }

    public class APIConnectionException : Exception
    {
        public APIConnectionException(string message) : base(message) { }
    }
}

namespace cn.jpush.api.common.resp
{
    public class BaseResult
    {
        /// <summary>
        /// Always true in this stub; JPush's client reports whether the response status was 200 OK.
        /// </summary>
        public bool isResultOK() { return true; }
    }
}

namespace cn.jpush.api.push.notification
{
    public class IosNotification
    {
        public int badge;

        public IosNotification setBadge(int badge)
        {
            this.badge = badge;
            return this;
        }
    }

    public class Notification
    {
        public string alert;
        public IosNotification IosNotification;

        public Notification setAlert(string alert)
        {
            this.alert = alert;
            return this;
        }
    }
}

namespace cn.jpush.api.push.mode
{
    using System.Collections.Generic;
    using cn.jpush.api.push.notification;

    public class Platform
    {
        public bool allPlatform;

        public static Platform all() { return new Platform { allPlatform = true }; }
    }

    // Audiences of different kinds must all match (AND), as JPush combines them.
    public class Audience
    {
        public List<string> tags = new List<string>();
        public List<string> registrationIds = new List<string>();

        public static Audience s_tag(params string[] values) { return new Audience().tag(values); }
        public static Audience s_registrationId(params string[] values) { return new Audience().registrationId(values); }

        public Audience tag(params string[] values)
        {
            tags.AddRange(values);
            return this;
        }

        public Audience registrationId(params string[] values)
        {
            registrationIds.AddRange(values);
            return this;
        }
    }

    public class Options
    {
        public int sendno;
        public long time_to_live = 86400;
        public bool apns_production;
    }

    public class PushPayload
    {
        public Platform platform;
        public Audience audience;
        public Notification notification;
        public Options options = new Options();

        public void ResetOptionsTimeToLive(long timeToLive) { options.time_to_live = timeToLive; }
        public int GetSendno() { return options.sendno; }
    }
}

namespace cn.jpush.api.schedule
{
    using System;
    using System.Collections.Generic;
    using System.Net;
    using cn.jpush.api.common;
    using cn.jpush.api.push;
    using cn.jpush.api.push.mode;

    public class TriggerPayload
    {
        public string time;
        public string start, end, time_unit;
        public int frequency;
        public string[] point;

        // A single push at time, "yyyy-MM-dd HH:mm:ss".
        public TriggerPayload(string time)
        {
            this.time = time;
        }

        // A push every frequency time_units (DAY, WEEK, MONTH) at time "HH:mm:ss", on the days in point, between start and end.
        public TriggerPayload(string start, string end, string time, string time_unit, int frequency, string[] point)
        {
            this.start = start;
            this.end = end;
            this.time = time;
            this.time_unit = time_unit;
            this.frequency = frequency;
            this.point = point;
        }
    }

    public class SchedulePayload
    {
        public string schedule_id;
        public string name;
        public bool enabled;
        public TriggerPayload trigger;
        public PushPayload push;

        public SchedulePayload() { }

        public SchedulePayload(string name, bool enabled, TriggerPayload trigger, PushPayload push)
        {
            this.name = name;
            this.enabled = enabled;
            this.trigger = trigger;
            this.push = push;
        }

        public void setPushPayload(PushPayload push) { this.push = push; }
        public void setTrigger(TriggerPayload trigger) { this.trigger = trigger; }
        public void setEnabled(bool enabled) { this.enabled = enabled; }
        public void setName(string name) { this.name = name; }
    }

    public class ScheduleClient
    {
        private const int PageSize = 50;
        private static readonly Dictionary<string, List<SchedulePayload>> s_schedules =
            new Dictionary<string, List<SchedulePayload>>();
        private readonly List<SchedulePayload> m_schedules;

        /// <summary>
        /// The master secret is ignored here; JPush's service authenticates every call with the app
        /// key and master secret and rejects a wrong pair.
        /// </summary>
        public ScheduleClient(string appKey, string masterSecret)
        {
            lock (s_schedules)
            {
                if (!s_schedules.TryGetValue(appKey, out m_schedules))
                    s_schedules[appKey] = m_schedules = new List<SchedulePayload>();
            }
        }

        public ScheduleResult sendSchedule(SchedulePayload payload)
        {
            payload.schedule_id = Guid.NewGuid().ToString();
            lock (m_schedules)
                m_schedules.Add(payload);
            return new ScheduleResult { schedule_id = payload.schedule_id, name = payload.name };
        }

        // Pages count from 1; a page past the end holds no schedules.
        public getScheduleResult getSchedule(int page)
        {
            lock (m_schedules)
            {
                int skip = (page - 1) * PageSize;
                int count = Math.Max(0, Math.Min(PageSize, m_schedules.Count - skip));
                return new getScheduleResult
                {
                    total_count = m_schedules.Count,
                    total_pages = (m_schedules.Count + PageSize - 1) / PageSize,
                    page = page,
                    schedules = count > 0 ? m_schedules.GetRange(skip, count).ToArray() : new SchedulePayload[0],
                };
            }
        }

        public ScheduleResult deleteSchedule(string scheduleId)
        {
            lock (m_schedules)
            {
                if (m_schedules.RemoveAll(s => s.schedule_id == scheduleId) == 0)
                    throw new APIRequestException(HttpStatusCode.NotFound, 404, "schedule not found: " + scheduleId);
            }
            return new ScheduleResult { schedule_id = scheduleId };
        }
    }
}

namespace cn.jpush.api.push
{
    using cn.jpush.api.common.resp;
    using cn.jpush.api.schedule;

    public class MessageResult : BaseResult
    {
        public long msg_id;
        public int sendno;
    }

    public class ScheduleResult : BaseResult
    {
        public string schedule_id;
        public string name;

        public override string ToString() { return "schedule_id=" + schedule_id + " name=" + name; }
    }

    public class getScheduleResult : BaseResult
    {
        public int total_count;
        public int total_pages;
        public int page;
        public SchedulePayload[] schedules;
    }
}

namespace cn.jpush.api
{
    using System.Collections.Concurrent;
    using System.Threading;
    using cn.jpush.api.push;
    using cn.jpush.api.push.mode;

    public class JPushClient
    {
        private static long s_lastMessageId;

        public JPushClient(string appKey, string masterSecret) { }

        // The pushes this client has sent, oldest first.
        public ConcurrentQueue<PushPayload> Pushed { get; } = new ConcurrentQueue<PushPayload>();

        /// <summary>
        /// Never throws here, while JPush's client throws APIRequestException when the service
        /// rejects a push and APIConnectionException when it cannot be reached; msg_id comes from a
        /// process-wide counter, not from the service.
        /// </summary>
        public MessageResult SendPush(PushPayload payload)
        {
            Pushed.Enqueue(payload);
            return new MessageResult { msg_id = Interlocked.Increment(ref s_lastMessageId), sendno = payload.GetSendno() };
        }
    }
}
