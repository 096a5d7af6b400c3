using System;
using System.Collections.Generic;
using System.Linq;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.BLL;
using NORTATRO.PELDEZA.Model.Exchange;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Server.DAL;

namespace NORTATRO.PELDEZA.Server.CallInterface
{
    /// <summary>
    /// 医生辅助：改写被操作队列行的状态（1 排队，2 过号，5 就诊中，6 诊结），记队列操作日志，
    /// 返回要发给终端的呼叫指令（由调用方交给 CallBLL.ProcessCall）。
    /// </summary>
    public class DoctorHelpBLL
    {
        private CallBLL callInterface = new CallBLL();

        private QueueDAL oQueueDal = new QueueDAL();

        /// <summary>
        /// 叫号：callQueue 里的患者及其在 queue 中同一患者的排队行一起改为就诊中
        /// </summary>
        public List<CallOrderJson> Call(List<Queue> queue, List<Queue> callQueue, HelpModel LogInfo)
        {
            List<CallOrderJson> list = new List<CallOrderJson>();
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            foreach (Queue item in callQueue)
            {
                List<Queue> upQueues = queue.Where(a => a.PatiInfoID == item.PatiInfoID && a.StateID == 1 && a.SerialNumber != item.SerialNumber).ToList();
                upQueues.Insert(0, item);
                foreach (Queue q in upQueues)
                {
                    q.StateID = 5;
                    q.CallCount = (q.CallCount ?? 0) + 1;
                    q.Treatmentbegintime = now;
                    q.CallDoctorID = LogInfo.OperationID ?? q.CallDoctorID;
                    q.CallRoomID = LogInfo.OperationLogin_RoomID ?? q.CallRoomID;
                }

                // 同一患者的几行一起改，只呼叫一次
                if (DB.ExecuteUpdate("sql", upQueues))
                {
                    list.AddRange(Send(item, LogInfo, OperationType.CALL, true));
                }
            }

            return list;
        }

        /// <summary>
        /// 待叫：提醒患者准备，队列状态不变
        /// </summary>
        public List<CallOrderJson> PreCall(List<Queue> queue, HelpModel LogInfo)
        {
            List<CallOrderJson> list = new List<CallOrderJson>();
            foreach (Queue item in queue)
            {
                item.CallRoomID = LogInfo.OperationLogin_RoomID ?? item.CallRoomID;
                list.AddRange(Send(item, LogInfo, OperationType.PreCall, true));
            }

            return list;
        }

        /// <summary>
        /// 诊结：就诊中的患者改为已诊（QueueDAL.TreatmentEnd 只改状态和诊结时间）
        /// </summary>
        public List<CallOrderJson> TreatmentEnd(List<Queue> queue, HelpModel LogInfo)
        {
            List<CallOrderJson> list = new List<CallOrderJson>();
            foreach (Queue item in queue)
            {
                if (oQueueDal.TreatmentEnd(item.SerialNumber))
                {
                    item.StateID = 6;
                    list.AddRange(Send(item, LogInfo, OperationType.FINISH, false));
                }
            }

            return list;
        }

        /// <summary>
        /// 重呼：再播报一次，呼叫次数加一
        /// </summary>
        public List<CallOrderJson> CallAgain(List<Queue> queue, HelpModel LogInfo)
        {
            foreach (Queue item in queue)
            {
                item.CallCount = (item.CallCount ?? 0) + 1;
            }

            return Save(queue, LogInfo, OperationType.CALL, true);
        }

        /// <summary>
        /// 归队：就诊中的患者回到排队
        /// </summary>
        public List<CallOrderJson> Regression(List<Queue> queue, HelpModel LogInfo)
        {
            foreach (Queue item in queue)
            {
                item.StateID = 1;
            }

            return Save(queue, LogInfo, OperationType.Regression, false);
        }

        /// <summary>
        /// 过号：患者改为已过号，过号次数加一（护士站过号返回再排回队列）
        /// </summary>
        public List<CallOrderJson> Pass(List<Queue> queue, HelpModel LogInfo)
        {
            foreach (Queue item in queue)
            {
                item.StateID = 2;
                item.PassCount = (item.PassCount ?? 0) + 1;
                item.PassNumberTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }

            return Save(queue, LogInfo, OperationType.PASS, true);
        }

        /// <summary>
        /// 写回队列行，再逐行记日志、生成呼叫指令
        /// </summary>
        private List<CallOrderJson> Save(List<Queue> queue, HelpModel LogInfo, OperationType type, bool isPlay)
        {
            List<CallOrderJson> list = new List<CallOrderJson>();
            if (queue.Count > 0 && DB.ExecuteUpdate("sql", queue))
            {
                foreach (Queue item in queue)
                {
                    list.AddRange(Send(item, LogInfo, type, isPlay));
                }
            }

            return list;
        }

        /// <summary>
        /// 记一行的操作日志，生成它的呼叫指令
        /// </summary>
        private List<CallOrderJson> Send(Queue item, HelpModel LogInfo, OperationType type, bool isPlay)
        {
            new QueueLogInfoDAL().InsertQueueLogInfo(QueueLog(item, LogInfo, type));
            return callInterface.Call(item, type, isPlay);
        }

        /// <summary>
        /// 队列操作日志（QueueLogInfo）的一条：队列行的患者、科室、诊室、医生，加操作人和操作类型
        /// </summary>
        public static HelpModel QueueLog(Queue item, HelpModel LogInfo, OperationType type)
        {
            return new HelpModel
            {
                PatiInfoID = item.PatiInfoID,
                SerialNumber = item.SerialNumber,
                PatiName = item.PatiInfoName,
                DepartmentID = item.DepartmentID,
                DepartmentName = item.DepartmentName,
                RoomID = item.RoomID,
                RoomName = item.RoomName,
                DoctorID = item.DoctorID,
                DoctorName = item.DoctorName,
                OperationType = type.ToString(),
                OperationID = LogInfo.OperationID,
                OperationName = LogInfo.OperationName,
                OperationLogin_DepID = LogInfo.OperationLogin_DepID,
                OperationLogin_DepName = LogInfo.OperationLogin_DepName,
                OperationLogin_RoomID = LogInfo.OperationLogin_RoomID,
                OperationLogin_RoomName = LogInfo.OperationLogin_RoomName,
                OperationBeforeQueueNo = item.QueueNO,
                OperationAfterQueueNo = item.QueueNO
            };
        }
    }
}
