/*
 * Copies current queue rows into a history table on a schedule. InitQueueHistory makes sure the
 * table exists and, if the configuration switch is on, starts a thread that loops for as long as
 * the switch stays on. On each pass, if the time is inside the configured window, it calls
 * Transfer, which reads every queue row and inserts or updates each one in the history table. It
 * then sleeps for the configured number of minutes. IsOnTime handles windows that cross midnight.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Server.DAL;
using NORTATRO.PELDEZA.Model.DB;

namespace NORTATRO.PELDEZA.Server.BLL
{
    public class QueueHistoryBLL
    {
        /// <summary>
        /// 程序启动 初始化队列
        /// </summary>
        public static void InitQueueHistory(string TcpIP = "", int TcpPort = -1)
        {
            //1 检查QueueHistory表是否存在，如果没有则创建
            var oDAL = new QueueHistoryDAL();
            // The table check runs even when the switch is off; only the sync thread depends on
            // the switch.
            oDAL.CreateQueueHistory();
            //2 判断开关是否开启
            if (!Config.OpenQueueHistoryTable(string.Empty))
                return;

            //3 开启线程时刻判断是否在时间点内，如果在则开始同步
            Thread thread = new Thread(() =>
            {
                // The switch is re-read on every pass, so turning it off stops the thread after
                // its current sleep ends.
                while (Config.OpenQueueHistoryTable(string.Empty))
                {
                    try
                    {
                        if (IsOnTime())
                        {
                            Log.Info("已在规定时间，正在执行同步患者数据到患者历史表");
                            Transfer();
                        }
                        Log.Info("暂停{0}分钟再来执行", Config.QueueHistoryIntervalTime(string.Empty).ToString());
                        // Minutes are converted to milliseconds. For example, an interval of 5
                        // gives 5 * 60 * 1000 = 300000 ms.
                        Thread.Sleep(Config.QueueHistoryIntervalTime(string.Empty) * 60 * 1000); //按配置的间隔分钟暂停
                    }
                    catch (Exception ex)
                    {
                        Log.Error(MethodBase.GetCurrentMethod().Name + "()" + ":" + ex.ToString());
                        try
                        {
                            Thread.Sleep(Config.QueueHistoryIntervalTime(string.Empty) * 60 * 1000); //按配置的间隔分钟暂停
                        }
                        catch (Exception exSleep)
                        {
                            Log.Error(MethodBase.GetCurrentMethod().Name + "()" + ":" + exSleep.ToString());
                            // If the interval setting itself cannot be read, the thread falls back
                            // to a one-minute pause so the loop never spins without waiting.
                            Thread.Sleep(60 * 1000); //间隔读不出时暂停一分钟
                        }
                    }
                }
            });
            thread.Start();
        }

        /// <summary>
        /// 执行插入历史记录
        /// </summary>
        private static void Transfer()
        {
            try
            {
                var oDAL = new QueueHistoryDAL();
                var oQueueData = oDAL.GetAllQueue();
                oQueueData.ForEach(item =>
                    {
                        // Rows are written one at a time. An exception on one row skips the
                        // remaining rows and the count log, and is caught below.
                        oDAL.InsertOrUpdateQueueHistory(item);
                    });
                Log.Info("已经同步或更新{0}条数据到Queue_History表",oQueueData.Count());
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "()" + ":" + ex.ToString());
            }
        }

        /// <summary>
        /// 判断是否到执行时间
        /// </summary>
        /// <returns></returns>
        static bool IsOnTime()
        {
            // Convert.ToDateTime on a time-only string gives today's date at that time, so start
            // and end are both anchored to today.
            var oStartTime = Convert.ToDateTime(Config.QueueHistoryStartTime(string.Empty));
            var oEndTime = Convert.ToDateTime(Config.QueueHistoryEndTime(string.Empty));
            // For a window from 22:00 to 06:00: at 23:00 the end moves to 06:00 tomorrow, so the
            // check is true. At 03:00 the start moves to 22:00 yesterday, so it is true. At 12:00
            // the start also moves to yesterday, but 12:00 is after 06:00, so it is false.
            if (oStartTime > oEndTime)
            {
                if (DateTime.Now > oStartTime)
                {
                    oEndTime = oEndTime.AddDays(1);
                }
                else
                {
                    oStartTime = oStartTime.AddDays(-1);
                }
            }
            // Both comparisons are strict, so the exact start and end instants count as outside
            // the window.
            if (oStartTime < DateTime.Now && DateTime.Now < oEndTime)
                return true;
            else
                return false;
        }
    }
}
