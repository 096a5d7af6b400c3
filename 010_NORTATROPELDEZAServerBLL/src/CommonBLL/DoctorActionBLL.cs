/*
 * Handles a doctor's button actions in a patient call queue. DoProcessDoctorBLL maps the request's
 * button state to one handler. Each handler loads entries through GetQueue or a single record by
 * serial number, and picks entries by StateID: 1 for waiting entries, 5 for entries held by the
 * requesting doctor. DoctorHelpBLL turns the chosen entries into CallOrderJson orders, and
 * CallBLL.ProcessCall sends them. Per-department Config switches decide whether a call first ends
 * the current patient, how many patients are called or pre-called, and whether ending or passing a
 * patient calls the next one. The three instance fields are created once per object and shared by
 * every handler.
 */
namespace NORTATRO.PELDEZA.Server.BLL.CommonBLL
{
    #region 引用

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using NORTATRO.PELDEZA.Model;
    using NORTATRO.PELDEZA.Model.BLL;
    using NORTATRO.PELDEZA.Model.Call;
    using NORTATRO.PELDEZA.Model.DB;
    using NORTATRO.PELDEZA.Model.Exchange;
    using NORTATRO.PELDEZA.Model.Responder;
    using NORTATRO.PELDEZA.Server.CallInterface;
    using NORTATRO.PELDEZA.Server.Common;
    using NORTATRO.PELDEZA.Server.DAL;

    #endregion

    /// <summary>
    /// 医生动作逻辑处理类
    /// </summary>
    public class DoctorActionBLL
    {
        #region 变量

        /// <summary>
        /// 呼叫接口BLL实例
        /// </summary>
        private CallBLL callInterface = new CallBLL();

        /// <summary>
        /// 医生辅助BLL实例
        /// </summary>
        private DoctorHelpBLL oDoctorHelpBLL = new DoctorHelpBLL();

        /// <summary>
        /// 队列操作实例
        /// </summary>
        private QueueDAL oQueueDal = new QueueDAL();
        #endregion

        #region 业务处理

        /// <summary>
        /// 医生操作业务逻辑
        /// </summary>
        /// <param name="calljson">医生呼叫实体</param>
        /// <returns>BLL层返回对象</returns>
        public BLLRetrunMsg DoProcessDoctorBLL(CallJson calljson)
        {
            // Each queue handler replaces msg with its own result. Only the two void actions and
            // the default branch set IsSuccess here.
            BLLRetrunMsg msg = new BLLRetrunMsg();
            try
            {
                // 记录当前操作记录 医生辅助BLL
                HelpModel logInfo = new HelpModel
                {
                    OperationID = calljson.DoctorId,
                    OperationName = calljson.DoctorName,
                    OperationLogin_DepID = calljson.DepId,
                    OperationLogin_DepName = calljson.DepName,
                    OperationLogin_RoomID = calljson.RoomId,
                    OperationLogin_RoomName = calljson.RoomName,
                };
                // logInfo is built once from the request's doctor, department and room, and is
                // passed to every handler. BtnState is matched as an exact, case-sensitive string,
                // and a null state falls through to default.
                switch (calljson.BtnState)
                {
                    // 待叫
                    case "PreCall":
                        msg = this.PreCall(calljson, logInfo);
                        break;

                    // 叫号
                    case "Call":
                        msg = this.Call(calljson, logInfo);
                        break;

                    // 重呼
                    case "CallAgain":
                        msg = this.CallAgain(calljson, logInfo);
                        break;

                    // 诊结
                    case "TreatmentEnd":
                        msg = this.TreatmentEnd(calljson, logInfo);
                        break;

                    // 归队
                    case "Regression":
                        msg = this.Regression(calljson, logInfo);
                        break;

                    // 过号
                    case "Pass":
                        msg = this.Pass(calljson, logInfo);
                        break;

                    // 开始就诊
                    case "BeginTreatment":
                        // BeginTreatment and EndTreatment report success whenever OpenVisit or
                        // Stop returns without throwing. Their exceptions reach the catch below.
                        this.OpenVisit(logInfo);
                        msg.IsSuccess = true;
                        break;

                    // 就诊结束
                    case "EndTreatment":
                        this.Stop(logInfo);
                        msg.IsSuccess = true;
                        break;

                    // An unrecognised or null button state sends no order and returns a failure
                    // message.
                    default:
                        msg.IsSuccess = false;
                        msg.Msg = "请求的参数有误，请检查后重试！";
                        break;
                }
            }
            catch (Exception ex)
            {
                // Failures propagate to the caller. Call is the only handler that catches its own
                // exceptions and turns them into a failure message.
                throw ex;
            }

            return msg;
        }

        /// <summary>
        /// 待叫
        /// </summary>
        /// <param name="calljson">医生呼叫实体</param>
        /// <param name="LogInfo">记录当前操作记录LogInfo</param>
        /// <returns>BLL层返回对象</returns>
        public BLLRetrunMsg PreCall(CallJson calljson, HelpModel LogInfo)
        {
            BLLRetrunMsg msg = new BLLRetrunMsg();
            // Starts as a failure so that every early return reports IsSuccess false.
            msg.IsSuccess = false;
            try
            {
                List<Queue> preCallQueue = new List<Queue>();
                // With no serial number, candidates come from GetQueue. With one, only that record
                // is pre-called, whatever its state, department or doctor.
                if (string.IsNullOrEmpty(calljson.SerNo))
                {
                    List<Queue> queue = GetQueue(calljson);
                    // The per-department PreCallCount caps how many distinct patients are
                    // pre-called in one request.
                    int precallCount = Config.PreCallCount(calljson.DepId);
                    // Walks the waiting entries in GetQueue order and skips a PatiInfoID that is
                    // already chosen, so a patient with several entries is pre-called once.
                    // Example: count 2 and waiting entries for A, A, B, C give [A, B], and the
                    // loop breaks after B. A count of 0 or less adds nothing, and the method then
                    // returns the no-patient message.
                    foreach (var item in queue.Where(a => a.StateID == 1).ToList())
                    {
                        if (preCallQueue.Count < precallCount)
                        {
                            if (preCallQueue.Where(a => a.PatiInfoID == item.PatiInfoID).ToList().Count() == 0)
                            {
                                preCallQueue.Add(item);
                                if (preCallQueue.Count == precallCount)
                                {
                                    break;
                                }
                            }
                        }
                        else
                        {
                            continue;
                        }
                    }

                    if (preCallQueue.Count() == 0)
                    {
                        msg.Msg = "没有患者可以进行呼叫了。";
                        return msg;
                    }
                }
                else
                {
                    // The serial-number lookup goes straight to the DAL and is not limited to the
                    // doctor's queue.
                    Queue queue = oQueueDal.GetQueueBySerialNumber(calljson.SerNo);
                    if (queue != null)
                    {
                        preCallQueue.Add(queue);
                    }
                    else
                    {
                        msg.Msg = "呼叫系统中没有找到该患者的信息。";
                        return msg;
                    }
                }

                // Success is reported only after ProcessCall returns without throwing.
                this.callInterface.ProcessCall(this.oDoctorHelpBLL.PreCall(preCallQueue, LogInfo));

                msg.IsSuccess = true;
                msg.Msg = "呼叫成功！";
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return msg;
        }

        /// <summary>
        /// 叫号
        /// </summary>
        /// <param name="calljson">医生呼叫实体</param>
        /// <param name="LogInfo">记录当前操作记录LogInfo</param>
        /// <returns>BLL层返回对象</returns>
        public BLLRetrunMsg Call(CallJson calljson, HelpModel LogInfo)
        {
            BLLRetrunMsg msg = new BLLRetrunMsg();
            // Starts as a failure, so every refusal below returns IsSuccess false.
            msg.IsSuccess = false;
            string depId = calljson.DepId;
            try
            {
                List<CallOrderJson> list = new List<CallOrderJson>();
                // The queue is read once and reused for auto-ending, selection and auto pre-call.
                // Entries ended or called in this request keep their old StateID in this list.
                List<Queue> queue = GetQueue(calljson);

                // 开关
                if (Config.IsCallCount(depId) == false)
                {
                    // 叫号
                    /*===================begin对当前就诊的患者诊结=======================================*/
                    // 叫号时，是否自动诊结
                    if (Config.IsCallToTreatmentEnd(depId) == 0)
                    {
                        // 手动诊结，不能点叫号
                        List<Queue> treatmentingQueue = (from a in queue where a.StateID == 5 && a.CallDoctorID == calljson.DoctorId select a).ToList();
                        // This whole block is skipped when IsCallCount is on for the department.
                        // With IsCallToTreatmentEnd at 0 and IsAgainCall at 0, a state-5 entry
                        // held by this doctor blocks the call, and the message names the first
                        // such entry. With IsAgainCall non-zero, the call goes ahead and that
                        // entry is left untouched.
                        if (treatmentingQueue.Count() > 0)
                        {
                            // 不自动诊结，并且不自动重呼
                            if (Config.IsAgainCall(depId) == 0)
                            {
                                msg.Msg = string.Format("患者:{0}({1})正在就诊，如需呼叫下一位患者，请诊结或者过号后重试！", treatmentingQueue[0].PatiInfoName, treatmentingQueue[0].PrintQueueNO);
                                return msg;
                            }
                        }
                    }
                    else
                    {
                        // When IsCallToTreatmentEnd is non-zero, every state-5 entry of this
                        // doctor is ended first. Its end orders wait in list and are sent together
                        // with the call orders later.
                        List<Queue> treatmentingQueue = (from a in queue where a.StateID == 5 && a.CallDoctorID == calljson.DoctorId select a).ToList();
                        if (treatmentingQueue.Count() > 0)
                        {
                            list.AddRange(this.oDoctorHelpBLL.TreatmentEnd(treatmentingQueue, LogInfo));

                            foreach (var q in treatmentingQueue)
                            {
                                // Stamps EndTime on each ended entry's statistics row, using the
                                // entry's CallDoctorID as the doctor.
                                StatisticalQueueLog.UpdateStatisticalQueueLog(new StatisticalQueue()
                                {
                                    SerialNumber = q.SerialNumber,
                                    EndTime = DateTime.Now,
                                    DoctorID = q.CallDoctorID,
                                    DoctorName = q.DoctorName,
                                    DepartmentID = q.DepartmentID,
                                    DepartmentName = q.DepartmentName,
                                    RoomID = q.RoomID,
                                    RoomName = q.RoomName
                                });
                            }
                        }
                    }
                }

                List<Queue> callQueue = new List<Queue>();
                // Without a serial number the next patients are chosen from the waiting entries.
                // With one, that specific record is validated and called.
                if (string.IsNullOrEmpty(calljson.SerNo))
                {
                    #region 叫号
                    // When nobody is waiting, any end orders built above are still sent before the
                    // failure is returned, so the automatic treatment end is not lost.
                    if (queue.Where(a => a.StateID == 1).ToList().Count() == 0)
                    {
                        if (list.Count > 0)
                        {
                            callInterface.ProcessCall(list);
                        }

                        msg.Msg = "没有患者可进行叫号了！";
                        return msg;
                    }

                    // With IsCallCount on, up to CallCount distinct patients are called together,
                    // with the same PatiInfoID de-duplication as PreCall. With it off, only one
                    // entry is called.
                    if (Config.IsCallCount(depId))
                    {
                        int callCount = Config.CallCount(depId);
                        foreach (var item in queue.Where(a => a.StateID == 1).ToList())
                        {
                            if (callQueue.Count < callCount)
                            {
                                if (callQueue.Where(a => a.PatiInfoID == item.PatiInfoID).ToList().Count() == 0)
                                {
                                    callQueue.Add(item);
                                    if (callQueue.Count == callCount)
                                    {
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                continue;
                            }
                        }
                    }
                    else
                    {
                        // Takes the first waiting entry in GetQueue order. An empty result cannot
                        // happen here because the check above already returned.
                        callQueue.AddRange(queue.Where(a => a.StateID == 1).ToList().Take(1).ToList());
                    }
                    #endregion

                }
                else
                {
                    // A serial number lets the doctor call a patient out of order, subject to the
                    // checks below.
                    Queue item = oQueueDal.GetQueueBySerialNumber(calljson.SerNo);
                    if (item == null)
                    {
                        msg.Msg = "呼叫系统中没有找到该患者的信息。";
                        return msg;
                    }

                    // Sets CallRoomID to the requesting room on the in-memory record only. This
                    // happens before the checks, and the record then goes to DoctorHelpBLL.Call.
                    item.CallRoomID = calljson.RoomId;

                    // The record must belong to the requesting department. A record from another
                    // department is refused even if it exists.
                    if (item.DepartmentID != calljson.DepId)
                    {
                        msg.Msg = "呼叫科室中没有找到该患者的信息。";
                        return msg;
                    }

                    // A state-5 record held by another doctor is refused. One held by the same
                    // doctor is simply called again, and any other state is accepted.
                    if (item.StateID == 5 && calljson.DoctorId != item.CallDoctorID)
                    {
                        msg.Msg = "该患者已被其他医生或者护士进行叫号！";
                        return msg;
                    }

                    callQueue.Add(item);
                }

                // Writes statistics for each chosen entry. If ViewQueueDAL finds no statistics row
                // for the entry, one is inserted. CallTime is then updated for every entry, new or
                // not.
                foreach (var item in callQueue)
                {
                    ViewQueueDAL dal = new ViewQueueDAL();
                    List<StatisticalQueue> dt = new List<StatisticalQueue>();
                    dt = dal.StatisticalQueues(new StatisticalQueue()
                    {
                        SerialNumber = item.SerialNumber,
                        EndTime = DateTime.Now,
                        DoctorID = item.CallDoctorID,
                        DoctorName = item.DoctorName,
                        DepartmentID = item.DepartmentID,
                        DepartmentName = item.DepartmentName,
                        RoomID = item.RoomID,
                        RoomName = item.RoomName
                    });
                    if (dt.Count == 0)
                    {
                        // The inserted row uses operation type Checking and a new Guid id.
                        // DateTime.Parse throws on an unreadable CheckInTime, which sends control
                        // to the catch below before any order is sent. Statistics rows already
                        // written for earlier entries are not undone by this method.
                        StatisticalQueueLog.insrtStatisticalQueueLog(new StatisticalQueue()
                        {

                            QueueOrderType = item.QueueOrderType,
                            SerialNumber = item.SerialNumber,
                            QueuePatiInfoID = item.PatiInfoID,
                            PatiInfoName = item.PatiInfoName,
                            CheckInTime = DateTime.Parse(item.CheckInTime),
                            DepartmentID = item.DepartmentID,
                            DepartmentName = item.DepartmentName,
                            RoomID = item.RoomID,
                            RoomName = item.RoomName,
                            DoctorID = item.DoctorID,
                            DoctorName = item.DoctorName,
                            QueueOperationType = "Checking",
                            ID = Guid.NewGuid().ToString(),
                            RecordingTime = DateTime.Now
                        });
                    }
                    StatisticalQueueLog.UpdateStatisticalQueueLog(new StatisticalQueue()
                    {
                        SerialNumber = item.SerialNumber,
                        CallTime = DateTime.Now,
                        DoctorID = item.CallDoctorID,
                        DoctorName = item.DoctorName,
                        DepartmentID = item.DepartmentID,
                        DepartmentName = item.DepartmentName,
                        RoomID = item.RoomID,
                        RoomName = item.RoomName
                    });
                }

                // DoctorHelpBLL.Call receives the full loaded queue as well as the chosen entries.
                list.AddRange(this.oDoctorHelpBLL.Call(queue, callQueue, LogInfo));

                // 叫号时，自动待叫
                if (Config.IsCallToPreCall(depId) == 1)
                {
                    // Auto pre-call when IsCallToPreCall is 1: takes the next waiting patients,
                    // excluding every PatiInfoID just called, up to PreCallCount. Example: called
                    // [A], waiting A, B, C, D and a count of 2 give [B, C].
                    List<Queue> preCallQueue = new List<Queue>();
                    int precallCount = Config.PreCallCount(depId);
                    foreach (var item in queue.Where(a => a.StateID == 1 && !(from x in callQueue.ToArray() select x.PatiInfoID).Contains(a.PatiInfoID)).ToList())
                    {
                        if (preCallQueue.Count < precallCount)
                        {
                            if (preCallQueue.Where(a => a.PatiInfoID == item.PatiInfoID).ToList().Count() == 0)
                            {
                                preCallQueue.Add(item);
                                if (preCallQueue.Count == precallCount)
                                {
                                    break;
                                }
                            }
                        }
                        else
                        {
                            continue;
                        }
                    }

                    list.AddRange(this.oDoctorHelpBLL.PreCall(preCallQueue, LogInfo));
                }
                // A single ProcessCall sends end, call and pre-call orders in the order they were
                // added.
                callInterface.ProcessCall(list);

                msg.IsSuccess = true;
                msg.Msg = "呼叫成功！";
            }
            catch(Exception ex)
            {
                // Unlike the other handlers, exceptions here are logged with the method name and
                // returned as a failure message instead of being rethrown.
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                msg.Msg = "呼叫失败，请联系管理员后重试！";
            }
            return msg;
        }

        /// <summary>
        /// 重呼
        /// </summary>
        /// <param name="calljson">医生呼叫实体</param>
        /// <param name="LogInfo">记录当前操作记录LogInfo</param>
        /// <returns>BLL层返回对象<returns>
        public BLLRetrunMsg CallAgain(CallJson calljson, HelpModel LogInfo)
        {
            BLLRetrunMsg msg = new BLLRetrunMsg();
            msg.IsSuccess = false;
            // Records whether the requested serial number belongs to one of this doctor's state-5
            // entries. The recall is allowed only when it does.
            bool isCallyNow = false;
            try
            {
                List<Queue> callQueue = new List<Queue>();
                // Deduplicates by PatiInfoID. The flag is checked only when an entry is added, so
                // a duplicate entry of an already-chosen patient cannot set it.
                foreach (var item in GetQueue(calljson).Where(a => a.StateID == 5 && a.CallDoctorID == calljson.DoctorId).ToList())
                {
                    if (callQueue.Where(a => a.PatiInfoID == item.PatiInfoID).ToList().Count() == 0)
                    {
                        callQueue.Add(item);
                        if (calljson.SerNo == item.SerialNumber)
                        {
                            isCallyNow = true;
                        }
                    }
                }

                // When the doctor holds no state-5 entry, there is nothing to recall.
                if (callQueue.Count() == 0)
                {
                    msg.Msg = "没有患者可以进行重呼。";
                    return msg;
                }

                // An empty or non-matching serial number is refused with a message naming the
                // first of the doctor's state-5 entries.
                if (isCallyNow == false)
                {
                    msg.Msg = string.Format("患者:{0}({1})正在就诊，如需呼叫下一位患者，请诊结或者过号后重试！", callQueue[0].PatiInfoName, callQueue[0].PrintQueueNO);
                    return msg;
                }

                // Every one of the doctor's state-5 patients is recalled, not only the entry whose
                // serial number matched.
                callInterface.ProcessCall(this.oDoctorHelpBLL.CallAgain(callQueue, LogInfo));

                msg.IsSuccess = true;
                msg.Msg = "呼叫成功！";
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return msg;
        }

        /// <summary>
        /// 诊结
        /// </summary>
        /// <param name="calljson">医生呼叫实体</param>
        /// <param name="LogInfo">记录当前操作记录LogInfo</param>
        /// <returns>BLL层返回对象<returns>
        public BLLRetrunMsg TreatmentEnd(CallJson calljson, HelpModel LogInfo)
        {
            BLLRetrunMsg msg = new BLLRetrunMsg();
            msg.IsSuccess = false;
            try
            {
                List<CallOrderJson> list = new List<CallOrderJson>();
                List<Queue> queue = GetQueue(calljson);
                List<Queue> treatmentingQueue = new List<Queue>();

                // Without a serial number, every state-5 entry of this doctor is ended. With one,
                // only that record is ended, whatever its state or owner.
                if (string.IsNullOrEmpty(calljson.SerNo))
                {
                    treatmentingQueue.AddRange((from a in queue where a.StateID == 5 && a.CallDoctorID == calljson.DoctorId select a).ToList());
                }
                else
                {
                    Queue treatmentQueue = oQueueDal.GetQueueBySerialNumber(calljson.SerNo);
                    if (treatmentQueue != null)
                    {
                        treatmentingQueue.Add(treatmentQueue);
                    }
                    else
                    {
                        msg.Msg = "呼叫系统中没有找到该患者的信息。";
                        return msg;
                    }
                }

                // If there is nothing to end, the method returns a failure before sending
                // anything.
                if (treatmentingQueue.Count() > 0)
                {
                    list.AddRange(oDoctorHelpBLL.TreatmentEnd(treatmentingQueue, LogInfo));

                    foreach (var q in treatmentingQueue)
                    {
                        // Stamps EndTime on each ended entry's statistics row, in the same way as
                        // the automatic end inside Call.
                        StatisticalQueueLog.UpdateStatisticalQueueLog(new StatisticalQueue()
                        {
                            SerialNumber = q.SerialNumber,
                            EndTime = DateTime.Now,
                            DoctorID = q.CallDoctorID,
                            DoctorName = q.DoctorName,
                            DepartmentID = q.DepartmentID,
                            DepartmentName = q.DepartmentName,
                            RoomID = q.RoomID,
                            RoomName = q.RoomName
                        });
                    }
                }
                else
                {
                    msg.Msg = "没有可以诊结的患者。";
                    return msg;
                }

                // End orders are sent before the auto-call decision. So if auto-call finds nobody
                // waiting below, the end has already gone out even though the method reports
                // failure.
                callInterface.ProcessCall(list);

                // 诊结后是否呼叫
                if (Config.IsTreatmentEndToCall(calljson.DepId) == 1)
                {
                    // Auto call after ending when IsTreatmentEndToCall is 1. Selection uses the
                    // same rules as Call on the queue loaded before the end. Unlike Call, no
                    // statistics rows are written and CallRoomID is not set.
                    List<CallOrderJson> callList = new List<CallOrderJson>();
                    List<Queue> callQueue = new List<Queue>();
                    if (queue.Where(a => a.StateID == 1).ToList().Count() == 0)
                    {
                        msg.Msg = "没有患者可进行叫号了！";
                        return msg;
                    }

                    if (Config.IsCallCount(calljson.DepId))
                    {
                        int callCount = Config.CallCount(calljson.DepId);
                        foreach (var item in queue.Where(a => a.StateID == 1).ToList())
                        {
                            if (callQueue.Count < callCount)
                            {
                                if (callQueue.Where(a => a.PatiInfoID == item.PatiInfoID).ToList().Count() == 0)
                                {
                                    callQueue.Add(item);
                                    if (callQueue.Count == callCount)
                                    {
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                continue;
                            }
                        }
                    }
                    else
                    {
                        callQueue.AddRange(queue.Where(a => a.StateID == 1).ToList().Take(1).ToList());
                    }

                    callList.AddRange(oDoctorHelpBLL.Call(queue, callQueue, LogInfo));
                    // Call orders go out in a second ProcessCall, after the end orders.
                    callInterface.ProcessCall(callList);
                }

                msg.IsSuccess = true;
                msg.Msg = "诊结成功！";
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return msg;
        }

        /// <summary>
        /// 归队
        /// </summary>
        /// <param name="calljson">医生呼叫实体</param>
        /// <param name="LogInfo">记录当前操作记录LogInfo</param>
        /// <returns>BLL层返回对象</returns>
        public BLLRetrunMsg Regression(CallJson calljson, HelpModel LogInfo)
        {
            BLLRetrunMsg msg = new BLLRetrunMsg();
            msg.IsSuccess = false;
            try
            {
                List<CallOrderJson> list = new List<CallOrderJson>();
                List<Queue> queue = GetQueue(calljson);
                List<Queue> passQueue = new List<Queue>();

                // Entry selection matches TreatmentEnd: all of this doctor's state-5 entries, or
                // the one record named by serial number.
                if (string.IsNullOrEmpty(calljson.SerNo))
                {
                    passQueue.AddRange((from a in queue where a.StateID == 5 && a.CallDoctorID == calljson.DoctorId select a).ToList());
                }
                else
                {
                    Queue passQuery = oQueueDal.GetQueueBySerialNumber(calljson.SerNo);
                    if (passQuery != null)
                    {
                        passQueue.Add(passQuery);
                    }
                    else
                    {
                        msg.Msg = "呼叫系统中没有找到该患者的信息。";
                        return msg;
                    }
                }

                // If no entry is found, the method returns a failure and sends nothing.
                if (passQueue.Count() > 0)
                {
                    list.AddRange(oDoctorHelpBLL.Regression(passQueue, LogInfo));
                }
                else
                {
                    msg.Msg = "没有可以归队的患者。";
                    return msg;
                }

                // Return-to-queue writes no statistics rows, and it never triggers an automatic
                // call.
                callInterface.ProcessCall(list);

                msg.IsSuccess = true;
                msg.Msg = "归队成功！";
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return msg;
        }

        /// <summary>
        /// 过号
        /// </summary>
        /// <param name="calljson">医生呼叫实体</param>
        /// <param name="LogInfo">记录当前操作记录LogInfo</param>
        /// <returns>BLL层返回对象</returns>
        public BLLRetrunMsg Pass(CallJson calljson, HelpModel LogInfo)
        {
            BLLRetrunMsg msg = new BLLRetrunMsg();
            msg.IsSuccess = false;
            try
            {
                List<CallOrderJson> list = new List<CallOrderJson>();
                List<Queue> queue = GetQueue(calljson);
                List<Queue> passQueue = new List<Queue>();

                // Entry selection matches TreatmentEnd: all of this doctor's state-5 entries, or
                // the one named record.
                if (string.IsNullOrEmpty(calljson.SerNo))
                {
                    passQueue.AddRange((from a in queue where a.StateID == 5 && a.CallDoctorID == calljson.DoctorId select a).ToList());
                }
                else
                {
                    Queue passQuery = oQueueDal.GetQueueBySerialNumber(calljson.SerNo);
                    if (passQuery != null)
                    {
                        passQueue.Add(passQuery);
                    }
                    else
                    {
                        msg.Msg = "呼叫系统中没有找到该患者的信息。";
                        return msg;
                    }
                }

                // If no entry is found, the method returns a failure and sends nothing.
                if (passQueue.Count() > 0)
                {
                    list.AddRange(oDoctorHelpBLL.Pass(passQueue, LogInfo));
                }
                else
                {
                    msg.Msg = "没有可以过号的患者。";
                    return msg;
                }

                // 过号后是否呼叫
                if (Config.IsPassToCall(calljson.DepId) == 1)
                {
                    // Auto call after passing when IsPassToCall is 1, using the same count rules
                    // as Call on the queue loaded before the pass.
                    List<Queue> callQueue = new List<Queue>();
                    // Unlike TreatmentEnd, an empty waiting list still sends the pass orders and
                    // reports success.
                    if (queue.Where(a => a.StateID == 1).ToList().Count() == 0)
                    {
                        callInterface.ProcessCall(list);
                        msg.IsSuccess = true;
                        msg.Msg = "过号成功！";
                        return msg;
                    }

                    if (Config.IsCallCount(calljson.DepId))
                    {
                        int callCount = Config.CallCount(calljson.DepId);
                        foreach (var item in queue.Where(a => a.StateID == 1).ToList())
                        {
                            if (callQueue.Count < callCount)
                            {
                                if (callQueue.Where(a => a.PatiInfoID == item.PatiInfoID).ToList().Count() == 0)
                                {
                                    callQueue.Add(item);
                                    if (callQueue.Count == callCount)
                                    {
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                continue;
                            }
                        }
                    }
                    else
                    {
                        callQueue.AddRange(queue.Where(a => a.StateID == 1).ToList().Take(1).ToList());
                    }

                    // Call orders are appended after the pass orders, so both go out in one
                    // ProcessCall.
                    list.AddRange(oDoctorHelpBLL.Call(queue, callQueue, LogInfo));
                }

                callInterface.ProcessCall(list);

                msg.IsSuccess = true;
                msg.Msg = "过号成功！";
            }
            catch(Exception ex)
            {
                throw ex;
            }
            return msg;
        }

        /// <summary>
        /// 开始就诊
        /// </summary>
        /// <param name="LogInfo">记录当前操作记录LogInfo</param>
        public void OpenVisit(HelpModel LogInfo)
        {
            try
            {
                // Builds a Queue that carries only the operator's department, doctor and room.
                // CallBLL.Call turns it into orders with OperationType.开诊 and flag true, and
                // ProcessCall sends them.
                callInterface.ProcessCall(this.callInterface.Call(new Queue()
                {
                    DepartmentID = LogInfo.OperationLogin_DepID,
                    CallDoctorID = LogInfo.OperationID,
                    DoctorName = LogInfo.OperationName,
                    CallRoomID = LogInfo.OperationLogin_RoomID,
                    RoomName = LogInfo.OperationLogin_RoomName,
                }, OperationType.开诊, true));

                // 插入表QueueLogInfo(队列操作日志)            
                var oQueueLogInfoDAL = new QueueLogInfoDAL();
                // The operation log is written only after the send returns, so a failed send
                // leaves no log row.
                oQueueLogInfoDAL.InsertQueueLogInfo(LogInfo);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 就诊结束
        /// </summary>
        /// <param name="LogInfo">记录当前操作记录LogInfo</param>
        public void Stop(HelpModel LogInfo)
        {
            try
            {
                // Mirrors OpenVisit, but with OperationType.停诊 and flag false.
                callInterface.ProcessCall(this.callInterface.Call(new Queue()
                {
                    DepartmentID = LogInfo.OperationLogin_DepID,
                    CallDoctorID = LogInfo.OperationID,
                    DoctorName = LogInfo.OperationName,
                    CallRoomID = LogInfo.OperationLogin_RoomID,
                    RoomName = LogInfo.OperationLogin_RoomName,
                }, OperationType.停诊, false));

                // 插入表QueueLogInfo(队列操作日志)        
                var oQueueLogInfoDAL = new QueueLogInfoDAL();
                // As in OpenVisit, the operation log is written only after the send has returned
                // without throwing.
                oQueueLogInfoDAL.InsertQueueLogInfo(LogInfo);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 方法
        /// <summary>
        /// 模式
        /// </summary>
        /// <param name="call">医生呼叫实体</param>
        /// <returns>队列集合</returns>
        public List<Queue> GetQueue(CallJson call)
        {
            try
            {
                List<Queue> queues = new List<Queue>();
                // ModelId picks the source: the doctor's own queue, the room's queue, or the
                // department's ordinary queue for every other mode.
                if (call.ModelId == (int)QueueModelFlag.按医生分队列)
                {
                    queues.AddRange(oQueueDal.GetQueueByDoctorID(call.DoctorId, call.DepId));
                }
                else if (call.ModelId == (int)QueueModelFlag.按诊室分队列)
                {
                    queues.AddRange(oQueueDal.GetQueueByRoomID(call.RoomId, call.DepId));
                }
                else
                {
                    // 取科室普通科
                    List<Queue> orderQueues = oQueueDal.GetOrdinaryQueueByDepId(call.DepId);
                    // If the department's ordinary queue has no waiting entry, the queue of the
                    // NextDepID configured for it is appended. The original entries stay, and only
                    // one such hop is made.
                    if (orderQueues.Where(a => a.StateID == 1).Count() == 0)
                    {
                        var dalCallDepConfigDAL = new CallDepConfigDAL();
                        CallDepConfig depConfig = dalCallDepConfigDAL.Get(call.DepId);
                        if (depConfig != null)
                        {
                            orderQueues.AddRange(oQueueDal.GetOrdinaryQueueByDepId(depConfig.NextDepID));
                        }
                    }

                    // Shared mode keeps every entry. The 男优先 and 女优先 modes keep only entries whose
                    // PatiSex is 男 or 女 respectively. Any other ModelId returns an empty list.
                    if (orderQueues.Count() > 0)
                    {
                        if (call.ModelId == (int)QueueModelFlag.科室公用不分队列)
                        {
                            queues.AddRange(orderQueues);
                        }
                        else if (call.ModelId == (int)QueueModelFlag.男优先)
                        {
                            queues.AddRange(orderQueues.Where(a => a.PatiSex == "男").ToList());
                        }
                        else if (call.ModelId == (int)QueueModelFlag.女优先)
                        {
                            queues.AddRange(orderQueues.Where(a => a.PatiSex == "女").ToList());
                        }
                    }
                }

                // Entries keep the order the DAL returned them in, and every "first waiting entry"
                // choice elsewhere depends on that order.
                return queues;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

    }
}
