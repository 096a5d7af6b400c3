using System;
using System.Threading;

namespace NORTATRO.PELDEZA.Server.BLL
{
    /// <summary>
    /// 新ID生成. It sits in the DAL assembly because the DAL calls it (NurseRoomDal) and the BLL
    /// references the DAL; its namespace stays the one its callers name.
    /// </summary>
    public class IDHelperBLL
    {
        private static long last;

        /// <summary>
        /// A key that increases with every call in this process (the current ticks, or one more
        /// than the last key).
        /// </summary>
        public static long NewID()
        {
            while (true)
            {
                long previous = Interlocked.Read(ref last);
                long id = Math.Max(DateTime.Now.Ticks, previous + 1);
                if (Interlocked.CompareExchange(ref last, id, previous) == previous)
                    return id;
            }
        }
    }
}
