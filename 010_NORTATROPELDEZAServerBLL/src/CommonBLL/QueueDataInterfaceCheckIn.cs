/*
 * Checks a patient in from a JSON request and returns the outcome as JSON, both through the out
 * parameter and as the return value. The request's card or patient ID is turned into a patient ID,
 * and that patient's queue records for the requested department are loaded. A record in state 6
 * goes through a revisit check-in. A given serial number selects one record, several records with
 * no serial number produce a pick list, and a single record is checked in. Records already in
 * state 1 only have their queue position fetched. Log entries are written on receipt, on an
 * exception and at the normal end of the method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORTATRO.PELDEZA.Server.DAL;
using System.Data;
using System.Data.SqlClient;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Server.Common;
using System.Data.Common;
using NORTATRO.PELDEZA.Model.DB;
using NORTATRO.PELDEZA.Model.Self;

namespace NORTATRO.PELDEZA.Server.BLL.CommonBLL
{
    public class QueueDataInterfaceCheckIn
    {
        /// <summary>
        /// Every return path serializes queueInterface, so OutJson and the return value are the
        /// same string; the early returns skip the closing log entry.
        /// </summary>
        public string webCheckIn(string JsonStr, out string OutJson)
        {

            // Response object filled along the way; each result row added to Rows describes one
            // queue record.
            CheckInInterfaceModel<WebReslutQueue> queueInterface = new CheckInInterfaceModel<WebReslutQueue>();
            ReturnSelfModel returnSelfModel = new ReturnSelfModel();
            // Reused per row in the pick list so rows for records not in state 1 report "0".
            string QueueSum = "0";
            SelfBLL bll = new SelfBLL();
            List<Search_Data_exchange_pati> listPatiID = null;
            try
            {
                // A malformed JsonStr throws here and lands in the catch block, which sets the
                // failure message.
                Queue queue = JsonHelper.DeserializeObject<Queue>(JsonStr);
                QueueDAL qdao = new QueueDAL();
                // Receipt is logged before any lookup, with the caller's serial number and raw
                // input.
                RecordLog.insrtRecord(new InvokingLogModel() { SerialNumber = queue.SerialNumber, Msg = "患者报到", InputParam = JsonStr, IsSuccess = "0" });
                List<Queue> list = new List<Queue>();
                string patid = string.Empty;
                //判断 配置文件 如果值为0 则用域名转换 1    直接用卡号查询 
                if (Config.CheckInDescriptionQuery("1100000") == "0")
                {
                    // Mapping branch: the first matching PatiID is used as the patient ID.
                    Search_Data_exchange_pati_DAL dao = new Search_Data_exchange_pati_DAL();
                    listPatiID = dao.GetPatiID(queue.PatiInfoID);
                    // With no match, patid stays empty and execution continues into the queue
                    // lookup below.
                    if (listPatiID.Count() == 0)
                    {
                        queueInterface.Msg = "卡号不存在，请联系his提供卡号信息！";
                        queueInterface.IsSuccess = false;
                    }
                    else
                    {
                        patid = listPatiID[0].PatiID;
                    }
                }
                else
                {
                    patid = queue.PatiInfoID;
                }

                // Only records in the requested department are kept, so records in other
                // departments are never checked in here.
                list = qdao.GetQueuePatinfoID(patid).Where(a => a.DepartmentID == queue.DepartmentID).ToList();
                // No record leaves nothing to check in, and the method returns the failure at
                // once.
                if (list.Count() == 0)
                {
                    queueInterface.Msg = "签到未成功，未查到您的挂号信息，请核实挂号信息或咨询导医！";
                    queueInterface.IsSuccess = false;
                    OutJson = oJson.GetJSON<CheckInInterfaceModel<WebReslutQueue>>(queueInterface);
                    return OutJson;
                }

                queueInterface.PatiInfoID = queue.PatiInfoID;
                // State 6 records get the revisit check-in through interfaceTreatmentCheckIn; only
                // the first such record is handled.
                if (list.Where(a => a.StateID == 6).Count() > 0)
                {
                    Queue myQueue = new Queue();
                    myQueue = list.Where(a => a.StateID == 6).ToList()[0];
                    ReturnSelfModel visit = bll.interfaceTreatmentCheckIn(myQueue);
                    queueInterface.PatiInfoID = myQueue.PatiInfoID;
                    queueInterface.PatiInfoName = myQueue.PatiInfoName;
                    // The revisit record is dropped so the remaining count decides the next step;
                    // for states 6 and 1, one record remains and processing continues to the
                    // normal path.
                    list.Remove(myQueue);
                    #region 复诊带返回信息
                    // Only the revisit record existed, so its result row is built and returned
                    // immediately; otherwise the visit result is not used further.
                    if (list.Count() == 0)
                    {
                        WebReslutQueue webReslutQueue = new WebReslutQueue();
                        queueInterface.IsSuccess = visit.IsSuccess;
                        queueInterface.Msg = visit.IsSuccess ? "复诊成功" : visit.Msg;
                        webReslutQueue.QueueNo = myQueue.PrintQueueNO.ToString();
                        webReslutQueue.DepartmentID = myQueue.DepartmentID;
                        webReslutQueue.DepartmentName = myQueue.DepartmentName;
                        webReslutQueue.DoctorID = myQueue.DoctorID;
                        webReslutQueue.DoctorName = myQueue.DoctorName;
                        webReslutQueue.SerialNumber = myQueue.SerialNumber;
                        webReslutQueue.StateID = myQueue.StateID.ToString();
                        // Queue position comes from GetQueueNo on the revisit record.
                        webReslutQueue.QueueSum = bll.GetQueueNo(myQueue).ToString();
                        queueInterface.Rows.Add(webReslutQueue);

                        OutJson = oJson.GetJSON<CheckInInterfaceModel<WebReslutQueue>>(queueInterface);
                        return OutJson;
                    }
                    #endregion
                }
                // A serial number picks the record directly by lookup, not from the
                // department-filtered list.
                if (!string.IsNullOrEmpty(queue.SerialNumber))
                {
                    Queue sQueue = qdao.GetQueueBySerNo(queue.SerialNumber);
                    if (sQueue != null)
                    {
                        // A state 1 record is not sent to CheckIn again; only its queue position
                        // is returned with a success flag.
                        if (sQueue.StateID == 1)
                        {
                            returnSelfModel.IsSuccess = true;
                            returnSelfModel.Msg = "查询成功";
                            returnSelfModel.QueueSum = bll.GetQueueNo(sQueue);
                        }
                        else
                        {
                            returnSelfModel = bll.CheckIn(sQueue);
                        }
                    }
                    else
                    {
                        // Unknown serial number: the message is returned without a result row.
                        queueInterface.Msg = "未查询到有效信息，流水号为：" + queue.SerialNumber;
                        OutJson = oJson.GetJSON<CheckInInterfaceModel<WebReslutQueue>>(queueInterface);
                        return OutJson;
                    }
                }
                else
                {
                    // Several records with no serial number: the caller must choose one, so
                    // nothing is checked in.
                    if (list.Count() > 1)
                    {
                        queueInterface.IsSuccess = true;
                        // IsSuccess true with CheckInIsOk false tells the caller the request
                        // worked but a selection is still needed.
                        queueInterface.CheckInIsOk = false;
                        queueInterface.Msg = "您存在多条记录，请选择其中一条进行报到";
                        for (int i = 0; i < list.Count(); i++)
                        {
                            // Overwritten on each pass, so the header holds the last record's
                            // patient fields.
                            queueInterface.PatiInfoID = list[i].PatiInfoID;
                            queueInterface.PatiInfoName = list[i].PatiInfoName;
                            QueueSum = "0";
                            if (list[i].StateID == 1)
                            {
                                QueueSum = bll.GetQueueNo(list[i]).ToString();
                            }
                            queueInterface.Rows.Add(new WebReslutQueue()
                            {
                                DepartmentID = list[i].DepartmentID,
                                DepartmentName = list[i].DepartmentName,
                                SerialNumber = list[i].SerialNumber,
                                StateID = list[i].StateID.ToString(),
                                DoctorID = list[i].DoctorID,
                                DoctorName = list[i].DoctorName,
                                QueueSum = QueueSum
                            });
                        }
                        OutJson = oJson.GetJSON<CheckInInterfaceModel<WebReslutQueue>>(queueInterface);
                        return OutJson;
                    }
                    else
                    {
                        // Exactly one record remains here, because an empty list returned earlier
                        // and larger lists returned above.
                        if (list[0].StateID == 1)
                        {
                            returnSelfModel.IsSuccess = true;
                            returnSelfModel.Msg = "查询成功";
                            returnSelfModel.QueueSum = bll.GetQueueNo(list[0]);
                        }
                        else
                        {
                            returnSelfModel = bll.CheckIn(list[0]);
                        }
                    }
                }

                // The outcome of CheckIn or the position query becomes the overall result, and
                // CheckIn success also sets CheckInIsOk.
                queueInterface.IsSuccess = returnSelfModel.IsSuccess;
                queueInterface.Msg = returnSelfModel.Msg;
                queueInterface.CheckInIsOk = returnSelfModel.IsSuccess;

                Queue todoqueue = new Queue();
                // The chosen record is read again by serial number so the row shows the state and
                // number stored after CheckIn.
                if (string.IsNullOrEmpty(queue.SerialNumber))
                {
                    todoqueue = qdao.GetQueueBySerNo(list[0].SerialNumber);
                }
                else
                {
                    todoqueue = qdao.GetQueueBySerNo(queue.SerialNumber);
                }
                queueInterface.PatiInfoID = todoqueue.PatiInfoID;
                queueInterface.PatiInfoName = todoqueue.PatiInfoName;
                WebReslutQueue queueResult = new WebReslutQueue();
                queueResult.QueueNo = todoqueue.PrintQueueNO.ToString();
                queueResult.DepartmentID = todoqueue.DepartmentID;
                queueResult.DepartmentName = todoqueue.DepartmentName;
                queueResult.DoctorID = todoqueue.DoctorID;
                queueResult.DoctorName = todoqueue.DoctorName;
                queueResult.SerialNumber = todoqueue.SerialNumber;
                queueResult.StateID = todoqueue.StateID.ToString();
                queueResult.QueueSum = returnSelfModel.QueueSum.ToString();
                queueInterface.Rows.Add(queueResult);
            }
            catch (Exception ex)
            {
                // The failure is logged with IsSuccess "1" and no serial number, since the request
                // may not have been parsed.
                RecordLog.insrtRecord(new InvokingLogModel() { SerialNumber = "", Msg = ex.ToString(), InputParam = JsonStr, IsSuccess = "1" });
                Log.Error("" + System.Reflection. MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());

                queueInterface.IsSuccess = false;
                queueInterface.CheckInIsOk = false;
                Log.Error("" + System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.Message.ToString() + (ex.InnerException != null ? "," + ex.InnerException.Message : ""));
                // The caller's message carries the method name, the exception message and any
                // inner exception message.
                queueInterface.Msg = "请求参数格式可能出错，请确认后重试！" + "" + System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.Message.ToString() + (ex.InnerException != null ? "," + ex.InnerException.Message : "");
            }
            // Runs after the try block, so exception cases reach it as well, with the fixed
            // message and the serialized response; the serial number comes from the first row, or
            // is empty.
            RecordLog.insrtRecord(new InvokingLogModel() { SerialNumber = queueInterface.Rows.Count > 0 ? queueInterface.Rows[0].SerialNumber : "", Msg = "报到成功", InputParam = JsonStr, IsSuccess = "0", OutPram = oJson.GetJSON<CheckInInterfaceModel<WebReslutQueue>>(queueInterface) });
            OutJson = oJson.GetJSON<CheckInInterfaceModel<WebReslutQueue>>(queueInterface);
            return OutJson;
        }
        /// <summary>
        /// One JsonHelper per instance serializes every response from this class.
        /// </summary>
        JsonHelper oJson = new JsonHelper();
    }
}
