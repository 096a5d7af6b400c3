using System;

namespace NORTATRO.PELDEZA.Server.Common
{
    public class BaseUtil
    {
        /// <summary>
        /// Whole units from begin to end: 1 days, 2 hours, 3 minutes, 4 seconds, otherwise
        /// milliseconds.
        /// </summary>
        public static long DateDiff(DateTime begin, DateTime end, int unit)
        {
            TimeSpan span = end - begin;
            switch (unit)
            {
                case 1: return (long)span.TotalDays;
                case 2: return (long)span.TotalHours;
                case 3: return (long)span.TotalMinutes;
                case 4: return (long)span.TotalSeconds;
                default: return (long)span.TotalMilliseconds;
            }
        }
    }
}
