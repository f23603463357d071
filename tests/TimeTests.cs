namespace SharkTests
{
    using System;
    using Shark;
    using Xunit;

    public class TimeTests
    {
        // The callers turn server time into a date as new DateTime(GetServerTime() * 10000)
        // (chat SendTime, mails, guilds, GM ban answers): it must give now, not year 57.
        [Fact]
        public void ServerTimeTimesTenThousandIsTheTicksOfNow()
        {
            DateTime before = DateTime.Now.AddMilliseconds(-1);
            DateTime server = new DateTime(ServerHelper.GetServerTime() * 10000);
            Assert.InRange(server, before, DateTime.Now);
        }
    }
}
