using System;

namespace Core.Utilities.Helper.Date
{
    public static class DateHelper
    {
        /// <summary>
        /// Seconds since 1970-01-01 UTC, as local time.
        /// </summary>
        public static DateTime UnixTimestampToDateTime(double unixTimestamp)
        {
            // Example: 86400 gives 1970-01-02 00:00 UTC, which is then shifted to the machine's
            // local time zone.
            return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(unixTimestamp).ToLocalTime();
        }

        public static DateTime Now()
        {
            return DateTime.Now;
        }
    }
}
