using System;
using Galvito.Server;
using Xunit;

namespace Galvito.Tests
{
    public class TimeConverterUtilTests
    {
        [Fact]
        public void ToUnixTimeTurnsAWindowsFileTimeIntoUnixMilliseconds()
        {
            // 2021-01-01T00:00:00.250Z as a Windows file time (100 ns ticks since 1601, UTC).
            long fileTime = new DateTime(2021, 1, 1, 0, 0, 0, 250, DateTimeKind.Utc).ToFileTimeUtc();
            // 1609459200 s * 1000 + 250 ms = 1609459200250.
            Assert.Equal(1609459200250L, TimeConverterUtil.ToUnixTime(fileTime));
        }

        [Fact]
        public void GetNowUnixTimeIsTheCurrentTimeInMilliseconds()
        {
            long before = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
            long now = TimeConverterUtil.GetNowUnixTime();
            long after = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
            // One millisecond either side of the two bracketing clock reads.
            Assert.InRange(now, before - 1, after + 1);
        }
    }
}
