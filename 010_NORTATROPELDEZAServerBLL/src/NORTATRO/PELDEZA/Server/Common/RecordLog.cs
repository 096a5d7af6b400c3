/*
 * Writes an interface call log record on a separate thread, so the database write runs apart from
 * the caller.
 */
using System;
using NORTATRO.PELDEZA.Model.DB;
using NORTATRO.PELDEZA.Server.DAL;
using System.Threading;

namespace NORTATRO.PELDEZA.Server.Common
{
    public class RecordLog
    {
        /// <summary>
        /// 接口调用日志记录
        /// </summary>
        /// <param name="invokingLogModel"></param>
        public static void insrtRecord(InvokingLogModel invokingLogModel)
        {
            QueueDAL dal = new QueueDAL();
            Thread thread = new Thread(() =>
            {
                // The stored record is a new InvokingLogModel with a fresh GUID as its ID and the
                // current local time as bigingTime. Only the input, output, message, serial number
                // and success flag are copied from the argument.
                Log.Guarded(() => dal.insertInvokingLog(new InvokingLogModel()
                {
                    bigingTime = DateTime.Now.ToString(),
                    ID = Guid.NewGuid().ToString(),
                    InputParam = invokingLogModel.InputParam,
                    Msg = invokingLogModel.Msg,
                    OutPram = invokingLogModel.OutPram,
                    SerialNumber = invokingLogModel.SerialNumber,
                    IsSuccess=invokingLogModel.IsSuccess
                }));
            });
            thread.Start();
            // The caller still pauses 50 ms after starting the thread, and the insert itself may
            // finish later.
            Thread.Sleep(50);
        }
    }
}
