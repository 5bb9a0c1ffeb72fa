/*
 * Converts the current time, or a Windows file time, to milliseconds since 1970-01-01 UTC.
 */
using System;

namespace Galvito.Server
{
    public static class TimeConverterUtil
    {
        /// <summary>
        /// 获取当前时间戳
        /// </summary>
        public static long GetNowUnixTime()
        {
            // Fractional seconds are scaled before rounding; for example, 1.5 seconds after the
            // epoch gives 1500.
            return Convert.ToInt64((DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalSeconds * 1000);
        }

        /// <summary>
        /// 转换时间戳
        /// </summary>
        public static long ToUnixTime(long time)
        {
            // FromFileTime yields local time and ToUniversalTime brings it back to UTC; the file
            // time 116444736000000000 is the epoch itself and gives 0.
            TimeSpan ts = DateTime.FromFileTime(time).ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, 0);
            return Convert.ToInt64(ts.TotalSeconds * 1000);
        }
    }
}
