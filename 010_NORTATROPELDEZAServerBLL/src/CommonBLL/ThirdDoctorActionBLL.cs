/*
 * Turns a doctor's queue actions from a CallJson request into call orders and sends them through
 * CallBLL.ProcessCall. DoProcessDoctorBLL dispatches on BtnState. Each patient action builds a
 * list of Queue rows in one of two ways: from GetQueue, whose source and filter depend on ModelId,
 * or from the single row found by SerNo. DoctorHelpBLL converts that list into CallOrderJson
 * orders. Per-department Config settings decide how many patients are picked and whether one
 * action chains into another (a call after treatment end or pass, pre-call reminders after a
 * call). The begin, end and login actions instead send one identity-only order and write a queue
 * log row.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using NORTATRO.PELDEZA.Model;

using NORTATRO.PELDEZA.Server.DAL;
using NORTATRO.PELDEZA.Interface;
using NORTATRO.PELDEZA.Server.CallInterface;

using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Model.Responder;
using NORTATRO.PELDEZA.Model.BLL;
using NORTATRO.PELDEZA.Model.DB;
using NORTATRO.PELDEZA.Model.Exchange;
using NORTATRO.PELDEZA.Model.Call;

namespace NORTATRO.PELDEZA.Server.BLL.CommonBLL
{
    /// <summary>
    /// Keeps no request state of its own; the three helpers below are created with the object and
    /// shared by every handler on it.
    /// </summary>
    public class ThirdDoctorActionBLL
    {
        /// <summary>
        /// Used two ways: ProcessCall sends lists of CallOrderJson, and Call builds the orders for
        /// the begin, end and login actions.
        /// </summary>
        private CallBLL callInterface = new CallBLL();
        /// <summary>
        /// Converts selected Queue rows into the CallOrderJson orders for each patient action
        /// (pre-call, call, recall, end, regression, pass).
        /// </summary>
        private DoctorHelpBLL oDoctorHelpBLL = new DoctorHelpBLL();
        /// <summary>
        /// Serves lookups by serial number, inserts of new rows, and the per-doctor, per-room and
        /// per-department queue loads used by GetQueue.
        /// </summary>
        private QueueDAL oQueueDal = new QueueDAL();

        /// <summary>
        /// Matches BtnState case-sensitively, so a null or unknown value falls to default and
        /// returns IsSuccess false with a message to check the parameters. No exception is caught
        /// here except to rethrow it, so failures from the handlers reach the caller; Call is the
        /// exception, since it catches its own errors.
        /// </summary>
        public BLLRetrunMsg DoProcessDoctorBLL(CallJson calljson)
        {
            BLLRetrunMsg result = new BLLRetrunMsg();
            try
            {
                // Operator identity taken from the request. Every handler receives it, and
                // OpenVisit, Stop and LoginVisit also store it as a queue log row.
                HelpModel LogInfo = new HelpModel()
                {
                    OperationID = calljson.DoctorId,
                    OperationName = calljson.DoctorName,
                    OperationLogin_DepID = calljson.DepId,
                    OperationLogin_DepName = calljson.DepName,
                    OperationLogin_RoomID = calljson.RoomId,
                    OperationLogin_RoomName = calljson.RoomName
                };
                switch (calljson.BtnState)
                {
                    case "PreCall":
                        result = PreCall(calljson, LogInfo);
                        break;
                    case "Call":
                        result = Call(calljson, LogInfo);
                        break;
                    case "CallAgain":
                        result = CallAgain(calljson, LogInfo);
                        break;
                    case "TreatmentEnd":
                        result = TreatmentEnd(calljson, LogInfo);
                        break;
                    case "Regression":
                        result = Regression(calljson, LogInfo);
                        break;
                    case "Pass":
                        result = Pass(calljson, LogInfo);
                        break;
                    // The three session actions report success whenever their method returns
                    // without throwing; they have no failure message of their own.
                    case "BeginTreatment":
                        OpenVisit(LogInfo);
                        result.IsSuccess = true;
                        break;
                    case "EndTreatment":
                        Stop(LogInfo);
                        result.IsSuccess = true;
                        break;
                    case "Login":
                        LoginVisit(LogInfo);
                        result.IsSuccess = true;
                        break;
                    default:
                        result.IsSuccess = false;
                        result.Msg = "请求的参数有误，请检查后重试！";
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        //预约提醒
        public BLLRetrunMsg PreCall(CallJson calljson, HelpModel LogInfo)
        {
            // With no SerNo, reminds the first PreCallCount distinct patients among state 1 rows
            // from GetQueue. With a SerNo, reminds only that one row. Either way it returns
            // IsSuccess false with a message when nothing is found.
            BLLRetrunMsg result = new BLLRetrunMsg();
            result.IsSuccess = false;
            try
            {
                List<Queue> queueDataList = new List<Queue>();
                if (string.IsNullOrEmpty(calljson.SerNo))
                {
                    var Data = GetQueue(calljson);
                    // Example with count 2 and state 1 rows for patients A, A, B, C: first A is
                    // added, the second A is skipped, B is added, and the loop breaks, so C is
                    // never looked at. A count of 0 or below adds nothing and leads to the
                    // no-patient message.
                    var count = Config.PreCallCount(calljson.DepId);
                    foreach(var item in Data.Where(a=>a.StateID == 1).ToList())
                    {
                        if (queueDataList.Count < count)
                        {
                            // Keeps only the first row per PatiInfoID, in the order GetQueue
                            // returned them, so one patient with several rows is reminded once.
                            if(queueDataList.Where(a=>a.PatiInfoID == item.PatiInfoID).ToList().Count()==0)
                            {
                                queueDataList.Add(item);
                                if (queueDataList.Count == count)
                                {
                                    break;
                                }
                            }                            
                        }
                    }

                    if (queueDataList.Count() == 0)
                    {
                        result.Msg = "没有患者可以进行呼叫了。";
                        return result;
                    }
                }
                else
                {
                    // This path ignores state, doctor and queue model; any row with that serial
                    // number is reminded.
                    Queue queueData = oQueueDal.GetQueueDataBySerialNumber(calljson.SerNo);
                    if (queueData != null)
                    {
                        queueDataList.Add(queueData);
                    }
                    else
                    {
                        result.Msg = "呼叫系统中没有找到该患者的信息。";
                        return result;
                    }
                }

                // The success message is set only after ProcessCall returns; a throw here
                // propagates through the catch below.
                callInterface.ProcessCall(oDoctorHelpBLL.PreCall(queueDataList, LogInfo));
                result.IsSuccess = true;
                result.Msg = "呼叫成功！";
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            return result;
        }
        //叫号
        public BLLRetrunMsg Call(CallJson calljson, HelpModel LogInfo)
        {
            // Picks who to call next and sends one combined batch of orders. Errors are caught at
            // the end and returned in Msg.
            BLLRetrunMsg result = new BLLRetrunMsg();
            result.IsSuccess = false;
            string depId = calljson.DepId;
            try
            {
                List<CallOrderJson> callOrderData = new List<CallOrderJson>();
                var Data = GetQueue(calljson);

                // The busy check runs only when IsCallCount is false. If this doctor has state 5
                // rows and IsCallToTreatmentEnd is 0, the call is refused and the message names
                // the first such patient. Otherwise those rows are ended first.
                if (!Config.IsCallCount(depId))
                {
                    var ZXing = Data.Where(a => a.StateID == 5 && a.CallDoctorID == calljson.DoctorId).ToList();
                    if (ZXing.Count() > 0)
                    {
                        if (Config.IsCallToTreatmentEnd(depId) == 0)
                        {
                            result.Msg = string.Format("患者:{0}({1})正在就诊，如需呼叫下一位患者，请诊结或者过号后重试！", ZXing[0].PatiInfoName, ZXing[0].PrintQueueNO);
                            return result;
                        }
                        else
                        {
                            // These end orders are not sent yet. They go out with the new call
                            // orders at the final ProcessCall, or alone at the early exit below
                            // when no one is waiting.
                            callOrderData.AddRange(oDoctorHelpBLL.TreatmentEnd(ZXing, LogInfo));
                        }
                    }
                }

                List<Queue> callQueue = new List<Queue>();
                if (string.IsNullOrEmpty(calljson.SerNo))
                {
                    // When no state 1 row exists, any end orders gathered above are still sent
                    // before returning, so ending the current patient is not dropped.
                    if (Data.Where(a => a.StateID == 1).ToList().Count() == 0)
                    {
                        if (callOrderData.Count > 0)
                        {
                            callInterface.ProcessCall(callOrderData);
                        }
                        result.Msg = "没有患者可进行叫号了！";
                        return result;
                    }

                    if (Config.IsCallCount(depId))
                    {
                        // Same first-N distinct-patient selection as PreCall, with N from
                        // CallCount. Example: with N 1 and state 1 rows for B, B, C, only B's
                        // first row is called.
                        var count = Config.CallCount(depId);
                        foreach (var item in Data.Where(a => a.StateID == 1).ToList())
                        {
                            if (callQueue.Count < count)
                            {
                                if (callQueue.Where(a=>a.PatiInfoID==item.PatiInfoID).ToList().Count()==0)
                                {
                                    callQueue.Add(item);
                                    if (callQueue.Count == count)
                                    {
                                        break;
                                    }
                                }                                
                            }
                        }
                    }
                    else
                    {
                        // Without call counting, only the first state 1 row is taken, with no
                        // per-patient check needed.
                        callQueue.AddRange(Data.Where(a => a.StateID == 1).Take(1).ToList());
                    }
                }
                else
                {
                    // SerNo path: call that exact row, creating it when it is missing and no
                    // medical-technology or pharmacy id is given.
                    Queue queueData = oQueueDal.GetQueueDataBySerialNumber(calljson.SerNo);
                    if (queueData == null)
                    {
                        // A request that names a missing serial number together with either id
                        // fails with the not-found message. Only a plain doctor call may create
                        // the row.
                        if (string.IsNullOrEmpty(calljson.MedicalTechnology) && string.IsNullOrEmpty(calljson.PharmacyId))
                        {
                            DateTime time = DateTime.Now;
                            // The new row is stored already in state 5 and assigned to this
                            // doctor. Convert.ToInt32 turns a null QueueNO into 0, and non-numeric
                            // text throws FormatException, which ends in the catch below with
                            // IsSuccess false.
                            Queue queue = new Queue()
                            {
                                QueueID = Guid.NewGuid().ToString(),
                                PatiInfoID = calljson.Patiid,
                                PatiInfoName = calljson.PatiName,
                                SerialNumber = calljson.SerNo,
                                QueueOrderType = "A",
                                StateID = 5,
                                QueueNO = Convert.ToInt32(calljson.QueueNO),
                                PrintQueueNO = calljson.QueueNO,
                                SourceID = "040100100",
                                IsOrdinary = 0,
                                CallDoctorID = calljson.DoctorId,
                                DepartmentID = calljson.DepId,
                                DepartmentName = calljson.DepName,
                                DoctorID = calljson.DoctorId,
                                DoctorName = calljson.DoctorName,
                                ValidDate = time.ToString(),
                                RegDate = time.ToString(),
                                Treatmentbegintime = time.ToString(),
                                IsDelete = 0,
                            };
                            // The row is inserted before any order is built or sent.
                            oQueueDal.InsertQueue(queue);
                            queueData = queue;

                            // Added to Data so the next step finds it by SerialNumber and does not
                            // add it a second time.
                            Data.Add(queue);
                        }
                        else
                        {
                            result.Msg = "呼叫系统中没有找到该患者的信息。";
                            return result;
                        }
                    }

                    // Makes sure the called row is part of the queue list handed to
                    // DoctorHelpBLL.Call, adding it only when no row with the same SerialNumber is
                    // already there.
                    if (Data.Count == 0)
                    {
                        Data.Add(queueData);
                    }
                    else
                    {
                        if (Data.Where(a => a.SerialNumber == calljson.SerNo).ToList().Count == 0)
                        {
                            Data.Add(queueData);
                        }                        
                    }

                    // Sets the room on the in-memory row; nothing in this method saves the change.
                    queueData.CallRoomID = calljson.RoomId;
                    if (!string.IsNullOrEmpty(queueData.CallDoctorID))
                    {
                        // Refuses only when the row is already in state 5 under a different doctor
                        // and DepartmentType is not "3". A row with an empty CallDoctorID skips
                        // the check.
                        if (queueData.StateID == 5 && calljson.DoctorId != queueData.CallDoctorID && calljson.DepartmentType != "3")
                        {
                            result.Msg = "该患者已被其他医生或者护士进行叫号！";
                            return result;
                        }
                    }
                    callQueue.Add(queueData);
                }

                // DoctorHelpBLL.Call receives the whole queue list plus the selected rows,
                // appended after any end orders from the busy check.
                callOrderData.AddRange(oDoctorHelpBLL.Call(Data, callQueue, LogInfo));

                // With IsCallToPreCall set to 1, also reminds the next PreCallCount distinct
                // patients. This uses StateID as Data holds it after DoctorHelpBLL.Call returns.
                if (Config.IsCallToPreCall(depId) == 1)
                {
                    List<Queue> PreCallList = new List<Queue>();
                    var counts = Config.PreCallCount(depId);
                    // Excludes by PatiInfoID, so any other row belonging to a patient just called
                    // is also skipped.
                    foreach (var itempre in Data.Where(a => a.StateID == 1 && !callQueue.Select(x => x.PatiInfoID).ToArray().Contains<string>(a.PatiInfoID)).ToList())
                    {
                        if (PreCallList.Count < counts)
                        {
                            if (PreCallList.Where(a=>a.PatiInfoID==itempre.PatiInfoID).ToList().Count()==0)
                            {
                                PreCallList.Add(itempre);
                                if (PreCallList.Count == counts)
                                {
                                    break;
                                }
                            }                            
                        }
                    }


                    callOrderData.AddRange(oDoctorHelpBLL.PreCall(PreCallList, LogInfo));
                }

                // One ProcessCall sends everything gathered: end orders, call orders and any
                // reminders, in that order.
                callInterface.ProcessCall(callOrderData);
                result.IsSuccess = true;
                result.Msg = "呼叫成功！";
            }
            catch (System.Exception ex)
            {
                // Unlike the other handlers, failures here are logged and returned as IsSuccess
                // false with the exception text in Msg, not thrown.
                Log.Error(System.Reflection.MethodInfo.GetCurrentMethod().Name + "():" + ex.ToString());
                result.Msg = ex.ToString();
            }
            return result;
        }
        //重呼
        public BLLRetrunMsg CallAgain(CallJson calljson, HelpModel LogInfo)
        {
            // Recalls this doctor's state 5 rows from GetQueue, one per PatiInfoID. SerNo plays no
            // part here.
            BLLRetrunMsg result = new BLLRetrunMsg();
            result.IsSuccess = false;
            try
            {
                List<Queue> callQueue = new List<Queue>();
                var Data = GetQueue(calljson).Where(a => a.StateID == 5 && a.CallDoctorID == calljson.DoctorId).ToList();
                foreach (var item in Data)
                {
                    if (callQueue.Where(a=>a.PatiInfoID==item.PatiInfoID).ToList().Count()==0)
                    {
                        callQueue.Add(item);
                    }                    
                }

                if (callQueue.Count() == 0)
                {
                    result.Msg = "没有患者可以进行重呼。";
                    return result;
                }

                callInterface.ProcessCall(oDoctorHelpBLL.CallAgain(callQueue, LogInfo));
                result.IsSuccess = true;
                result.Msg = "呼叫成功！";
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }
        //诊结
        public BLLRetrunMsg TreatmentEnd(CallJson calljson, HelpModel LogInfo)
        {
            // Ends treatment for the row named by SerNo, whatever its state or doctor, or
            // otherwise for every state 5 row of this doctor, with no per-patient check. It may
            // then call the next patient.
            BLLRetrunMsg result = new BLLRetrunMsg();
            result.IsSuccess = false;
            try
            {
                List<CallOrderJson> callOrderData = new List<CallOrderJson>();
                var Data = GetQueue(calljson);
                List<Queue> callQueue = new List<Queue>();
                if (string.IsNullOrEmpty(calljson.SerNo))
                {
                    callQueue.AddRange(Data.Where(a => a.StateID == 5 && a.CallDoctorID == calljson.DoctorId).ToList());

                }
                else
                {
                    Queue queueData = oQueueDal.GetQueueDataBySerialNumber(calljson.SerNo);
                    if (queueData != null)
                    {
                        callQueue.Add(queueData);
                    }
                    else
                    {
                        result.Msg = "呼叫系统中没有找到该患者的信息。";
                        return result;
                    }
                }

                if (callQueue.Count() > 0)
                {
                    callOrderData.AddRange(oDoctorHelpBLL.TreatmentEnd(callQueue, LogInfo));
                }
                else
                {
                    result.Msg = "没有可以诊结的患者。";
                    return result;
                }

                // End orders are sent before the follow-up call is attempted, so they go out even
                // when the follow-up finds no one.
                callInterface.ProcessCall(callOrderData);

                // The follow-up call uses Data as loaded before the end orders and picks rows the
                // same way Call does without a SerNo.
                if (Config.IsTreatmentEndToCall(calljson.DepId) == 1)
                {
                    List<CallOrderJson> callOrder = new List<CallOrderJson>();
                    List<Queue> callQueuelist = new List<Queue>();

                    if (Data.Where(a => a.StateID == 1).ToList().Count() == 0)
                    {
                        // IsSuccess stays false here even though the end orders were already sent
                        // above; Pass reports success in the same case.
                        result.Msg = "没有患者可进行叫号了！";
                        return result;
                    }
                    if (Config.IsCallCount(calljson.DepId))
                    {
                        var count = Config.CallCount(calljson.DepId);
                        foreach (var item in Data.Where(a => a.StateID == 1).ToList())
                        {
                            if (callQueuelist.Count < count)
                            {
                                if(callQueuelist.Where(a=>a.PatiInfoID ==item.PatiInfoID).ToList().Count()==0)
                                {
                                    callQueuelist.Add(item);
                                    if (callQueuelist.Count == count)
                                    {
                                        break;
                                    }
                                }                                
                            }
                        }
                    }
                    else
                    {
                        callQueuelist.AddRange(Data.Where(a => a.StateID == 1).Take(1).ToList());
                    }

                    callOrder.AddRange(oDoctorHelpBLL.Call(Data, callQueuelist, LogInfo));
                    // Call orders go in a second ProcessCall, separate from the end orders.
                    callInterface.ProcessCall(callOrder);
                }
                result.IsSuccess = true;
                result.Msg = "诊结成功！";
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }
        //归队
        public BLLRetrunMsg Regression(CallJson calljson, HelpModel LogInfo)
        {
            // Same row selection as TreatmentEnd, but the rows get regression orders and nothing
            // is chained after them.
            BLLRetrunMsg result = new BLLRetrunMsg();
            result.IsSuccess = false;
            try
            {
                List<CallOrderJson> callOrderData = new List<CallOrderJson>();
                var Data = GetQueue(calljson);
                List<Queue> callQueue = new List<Queue>();
                if (string.IsNullOrEmpty(calljson.SerNo))
                {
                    callQueue.AddRange(Data.Where(a => a.StateID == 5 && a.CallDoctorID == calljson.DoctorId).ToList());
                }
                else
                {
                    Queue queueData = oQueueDal.GetQueueDataBySerialNumber(calljson.SerNo);
                    if (queueData != null)
                    {
                        callQueue.Add(queueData);
                    }
                    else
                    {
                        result.Msg = "呼叫系统中没有找到该患者的信息。";
                        return result;
                    }
                }

                if (callQueue.Count() > 0)
                {
                    callOrderData.AddRange(oDoctorHelpBLL.Regression(callQueue, LogInfo));
                }
                else
                {
                    result.Msg = "没有可以归队的患者。";
                    return result;
                }

                callInterface.ProcessCall(callOrderData);
                result.IsSuccess = true;
                result.Msg = "归队成功！";
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }
        //过号
        public BLLRetrunMsg Pass(CallJson calljson, HelpModel LogInfo)
        {
            // Same row selection as TreatmentEnd. Pass orders are held and sent in one batch with
            // any follow-up call orders.
            BLLRetrunMsg result = new BLLRetrunMsg();
            result.IsSuccess = false;
            try
            {
                List<CallOrderJson> callOrderData = new List<CallOrderJson>();
                var Data = GetQueue(calljson);
                List<Queue> callQueue = new List<Queue>();
                if (string.IsNullOrEmpty(calljson.SerNo))
                {
                    callQueue.AddRange(Data.Where(a => a.StateID == 5 && a.CallDoctorID == calljson.DoctorId).ToList());
                }
                else
                {
                    Queue queueData = oQueueDal.GetQueueDataBySerialNumber(calljson.SerNo);
                    if (queueData != null)
                    {
                        callQueue.Add(queueData);
                    }
                    else
                    {
                        result.Msg = "呼叫系统中没有找到该患者的信息。";
                        return result;
                    }
                }

                if (callQueue.Count() > 0)
                {
                    callOrderData.AddRange(oDoctorHelpBLL.Pass(callQueue, LogInfo));
                }
                else
                {
                    result.Msg = "没有可以过号的患者。";
                    return result;
                }

                // With IsPassToCall set to 1, the next patient is called using the same count
                // rules as Call.
                if (Config.IsPassToCall(calljson.DepId) == 1)
                {
                    List<Queue> callQueuelist = new List<Queue>();

                    // When no one waits, the held pass orders are sent and the result counts as a
                    // success, with a no-patient message.
                    if (Data.Where(a => a.StateID == 1).ToList().Count() == 0)
                    {
                        callInterface.ProcessCall(callOrderData);
                        result.IsSuccess = true;
                        result.Msg = "没有患者可进行叫号了！";
                        return result;
                    }
                    if (Config.IsCallCount(calljson.DepId))
                    {
                        var count = Config.CallCount(calljson.DepId);
                        foreach (var item in Data.Where(a => a.StateID == 1).ToList())
                        {
                            if (callQueuelist.Count < count)
                            {
                                if(callQueuelist.Where(a=>a.PatiInfoID==item.PatiInfoID).ToList().Count()==0)
                                {
                                    callQueuelist.Add(item);
                                    if (callQueuelist.Count == count)
                                    {
                                        break;
                                    }
                                }                                
                            }
                        }
                    }
                    else
                    {
                        callQueuelist.AddRange(Data.Where(a => a.StateID == 1).Take(1).ToList());
                    }

                    callOrderData.AddRange(oDoctorHelpBLL.Call(Data, callQueuelist, LogInfo));
                }

                // Sends pass orders first, then any call orders, in one batch.
                callInterface.ProcessCall(callOrderData);
                result.IsSuccess = true;
                result.Msg = "过号成功！";
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        //开始诊疗
        public void OpenVisit(HelpModel LogInfo)
        {
            // Builds a row carrying only department, doctor and room identity. The CallBLL order
            // for BeginTreatment is sent first; the log row is written only if sending returns.
            try
            {
                Queue queueData = new Queue
                {
                    DepartmentID = LogInfo.OperationLogin_DepID,
                    CallDoctorID = LogInfo.OperationID,
                    DoctorName = LogInfo.OperationName,
                    CallRoomID = LogInfo.OperationLogin_RoomID,
                    RoomName = LogInfo.OperationLogin_RoomName
                };

                callInterface.ProcessCall(callInterface.Call(queueData, OperationType.BeginTreatment, true));

                QueueLogInfoDAL opaqueLogInfoDAL = new QueueLogInfoDAL();
                opaqueLogInfoDAL.InsertQueueLogInfo(LogInfo);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //停诊
        public void Stop(HelpModel LogInfo)
        {
            // Same steps as OpenVisit, using EndTreatment and false for CallBLL.Call's last
            // argument.
            try
            {
                Queue queueData = new Queue
                {
                    DepartmentID = LogInfo.OperationLogin_DepID,
                    CallDoctorID = LogInfo.OperationID,
                    DoctorName = LogInfo.OperationName,
                    CallRoomID = LogInfo.OperationLogin_RoomID,
                    RoomName = LogInfo.OperationLogin_RoomName
                };

                callInterface.ProcessCall(callInterface.Call(queueData, OperationType.EndTreatment, false));

                QueueLogInfoDAL opaqueLogInfoDAL = new QueueLogInfoDAL();
                opaqueLogInfoDAL.InsertQueueLogInfo(LogInfo);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Loads the working queue by ModelId: by doctor, by room, or otherwise from the
        /// department's ordinary queue, filtered by the flag. A ModelId that matches none of the
        /// flags returns an empty list even when ordinary rows were loaded.
        /// </summary>
        private List<Queue> GetQueue(CallJson call)
        {
            try
            {
                List<Queue> Data = new List<Queue>();
                if (call.ModelId == (int)QueueModelFlag.按医生分队列)
                {
                    Data.AddRange(oQueueDal.GetQueueByDoctorID(call.DoctorId, call.DepId));
                }
                else if (call.ModelId == (int)QueueModelFlag.按诊室分队列)
                {
                    Data.AddRange(oQueueDal.GetQueueByRoomID(call.RoomId, call.DepId));

                }
                else
                {
                    List<Queue> ordinaryData = oQueueDal.GetOrdinaryQueueByDepId(call.DepId);

                    // The fallback runs only when the department has no state 1 row. It appends
                    // the NextDepID department's ordinary rows to the current ones and goes one
                    // step only, never further along that chain.
                    if (ordinaryData.Where(a => a.StateID == 1).Count() == 0)
                    {
                        CallDepConfigDAL callDepConfigDAL = new CallDepConfigDAL();
                        CallDepConfig call_config = callDepConfigDAL.Get(call.DepId);
                        if (call_config != null)
                        {
                            ordinaryData.AddRange(oQueueDal.GetOrdinaryQueueByDepId(call_config.NextDepID));
                        }
                    }


                    if (ordinaryData.Count() > 0)
                    {
                        if (call.ModelId == (int)QueueModelFlag.科室公用不分队列)    //顺序叫号 
                        {
                            Data.AddRange(ordinaryData);
                        }
                        else if (call.ModelId == (int)QueueModelFlag.男优先)
                        {
                            // An exact match on PatiSex; rows with any other or empty value are
                            // left out entirely, not just placed later.
                            Data.AddRange(ordinaryData.Where(a => a.PatiSex == "男").ToList());
                        }
                        else if (call.ModelId == (int)QueueModelFlag.女优先)
                        {
                            Data.AddRange(ordinaryData.Where(a => a.PatiSex == "女").ToList());
                        }
                    }
                }

                return Data;
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }

        //登录
        public void LoginVisit(HelpModel LogInfo)
        {
            // Same steps as OpenVisit, using DoctorLogin. It also logs the error before
            // rethrowing.
            try
            {
                Queue queueData = new Queue
                {
                    DepartmentID = LogInfo.OperationLogin_DepID,
                    CallDoctorID = LogInfo.OperationID,
                    DoctorName = LogInfo.OperationName,
                    CallRoomID = LogInfo.OperationLogin_RoomID,
                    RoomName = LogInfo.OperationLogin_RoomName
                };

                callInterface.ProcessCall(callInterface.Call(queueData, OperationType.DoctorLogin, true));

                QueueLogInfoDAL opaqueLogInfoDAL = new QueueLogInfoDAL();
                opaqueLogInfoDAL.InsertQueueLogInfo(LogInfo);
            }
            catch (Exception ex)
            {
                Log.Error(System.Reflection.MethodInfo.GetCurrentMethod().Name + "():" + ex.ToString());
                throw ex;
            }
        }

    }
}
