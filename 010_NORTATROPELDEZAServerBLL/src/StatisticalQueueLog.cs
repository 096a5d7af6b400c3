using System.Threading;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.DB;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Server.DAL;

namespace NORTATRO.PELDEZA.Server.BLL
{
    /// <summary>
    /// Records call log entries without blocking the caller; each call starts one new thread.
    /// </summary>
    public class StatisticalQueueLog
    {
        /// <summary>
        /// 插入叫号日志信息
        /// </summary>
        /// <param name="statisticalQueue"></param>
        public static void insrtStatisticalQueueLog(StatisticalQueue statisticalQueue)
        {
            ViewQueueDAL queueDAL = new ViewQueueDAL();
            // The write runs on its own foreground thread so the caller does not wait on the
            // database; a failure inside it is caught on that thread and does not reach the caller.
            Thread t = new Thread(() =>
            {
                Log.Guarded(() => queueDAL.InsertStatisticalQueue(statisticalQueue));
            });
            t.Start();
            // Pauses the calling thread about 50 ms after starting the write; the write is not
            // awaited, so it may still be running when this method returns.
            Thread.Sleep(50);
        }

        /// <summary>
        /// 更新叫号日志信息
        /// </summary>
        /// <param name="statisticalQueue"></param>
        public static void UpdateStatisticalQueueLog(StatisticalQueue statisticalQueue)
        {
            ViewQueueDAL queueDAL = new ViewQueueDAL();
            // Same pattern as the insert: the update runs on a separate thread and its outcome is
            // not reported back.
            Thread t = new Thread(() =>
            {
                Log.Guarded(() => queueDAL.UpdateStatisticalQueue(statisticalQueue));
            });
            t.Start();
            Thread.Sleep(50);
        }
    }
}
