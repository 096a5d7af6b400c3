/*
 * Sets the machine's local clock through the Win32 SetLocalTime call, copying each part of a
 * DateTime into the SYSTEMTIME layout that the call reads.
 */
namespace NORTATRO.PELDEZA.Client.Common
{
    using System;
    using System.Runtime.InteropServices;

    public class SysTime
    {
        [DllImport("Kernel32.dll")]
        private static extern bool SetLocalTime(ref SYSTEMTIME lpSystemTime);

        public void SetSysTime(DateTime date)
        {
            // DayOfWeek counts Sunday as 0, which matches the numbering SYSTEMTIME uses.
            SYSTEMTIME lpSystemTime = new SYSTEMTIME {
                wYear = Convert.ToUInt16(date.Year),
                wMonth = Convert.ToUInt16(date.Month),
                wDayOfWeek = Convert.ToUInt16(date.DayOfWeek),
                wDay = Convert.ToUInt16(date.Day),
                wHour = Convert.ToUInt16(date.Hour),
                wMinute = Convert.ToUInt16(date.Minute),
                wSecond = Convert.ToUInt16(date.Second),
                wMilliseconds = Convert.ToUInt16(date.Millisecond)
            };
            try
            {
                // The catch only covers exceptions from reaching the native function; a refused
                // change comes back as a false return value, which is not checked.
                SetLocalTime(ref lpSystemTime);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The field order must stay as it is, because native code reads this struct as eight
        /// consecutive 16-bit values.
        /// </summary>
        private struct SYSTEMTIME
        {
            public ushort wYear;
            public ushort wMonth;
            public ushort wDayOfWeek;
            public ushort wDay;
            public ushort wHour;
            public ushort wMinute;
            public ushort wSecond;
            public ushort wMilliseconds;
        }
    }
}
