/*
 * Restores pre-meal examination queue entries. It asks QueueDAL for the patient IDs to restore
 * and, if there are any, hands each one to DoctorBLL.ReStoreQueue, in order, on a new thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Server.DAL;

namespace NORTATRO.PELDEZA.Server.BLL
{
    /// <summary>
    /// 饭前体检服务
    /// </summary>
    public class PhyexamBeforeMealBLL
    {
        /// <summary>
        /// 饭前体检队列重新恢复
        /// </summary>
        /// <param name="OutJson"></param>
        public void BeforeMealRestQueue(out string OutJson)
        {
            // OutJson is never set to anything else, so the caller gets no status either way.
            OutJson = string.Empty;

            try
            {
                #region
                QueueDAL oQueueDAL = new QueueDAL();
                List<string> RestQueuePatiIDList = oQueueDAL.GetBeforeMealRestQueuePatiInfo();
                if (RestQueuePatiIDList.Count() > 0)
                {
                    CommonBLL.DoctorBLL oDoctorBLL = new NORTATRO.PELDEZA.Server.BLL.CommonBLL.DoctorBLL();

                    // The loop runs on its own thread, so the method does not wait for it. An
                    // exception thrown inside the loop is not caught by the surrounding try.
                    Thread thread = new Thread(() =>
                    {
                    foreach (var patiinfoId in RestQueuePatiIDList)
                        {
                            // Every ID is restored with an empty string as the second argument.
                            oDoctorBLL.ReStoreQueue(patiinfoId, "");
                    }
                }
                );
                    thread.Start();
                    // Pauses briefly after starting the thread; the method then returns whether or
                    // not the loop has finished.
                    Thread.Sleep(50);
                }

                #endregion
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "()" + ":" + ex.ToString());
            }
        }
    }
}
