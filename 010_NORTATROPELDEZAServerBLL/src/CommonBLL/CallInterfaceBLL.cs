/*
 * Handles a call request from a clinic-room terminal. The JSON is deserialized into CallJson, the
 * room and doctor are resolved from the database, and the request is then either a sign-out or a
 * sign-in followed by the call itself. Sign-in keeps the mRoom table pointing each doctor at the
 * room they last called from. Sign-out removes that row and sends a room sign-out notice through
 * CallBLL. When Config.IsCrossRegionalCall returns 1, the queue entry named by SerNo is first
 * moved to the calling room's department, and the call is then handed to DoctorActionBLL, whose
 * reply becomes the response.
 */
using System.Collections.Generic;
using System.Linq;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.Call;
using NORTATRO.PELDEZA.Model.DB;
using NORTATRO.PELDEZA.Model.Responder;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Server.CallInterface;
using NORTATRO.PELDEZA.Server.DAL;
using System.Reflection;
using System;
namespace NORTATRO.PELDEZA.Server.BLL.CommonBLL
{
    public class CallInterfaceBLL
    {
        DoctorActionBLL oDoctorActionBLL = new DoctorActionBLL();
        JsonHelper oJson = new JsonHelper();
        /// <summary>
        /// The checks run in this order: the room must exist, then the doctor, then ModelId must be
        /// valid. Each failure returns immediately with its message and skips the closing log
        /// record.
        /// </summary>
        public void DoCall(string callJsonStr, out string OutJson)
        {
            BLLRetrunMsg response = new BLLRetrunMsg();
            response.JsonStr = callJsonStr;
            try
            {
                RoomDAL oRoomDAL = new RoomDAL();
                CallJson oCallJson = JsonHelper.DeserializeObject<CallJson>(callJsonStr);

                // The entry record is written before any lookup, so even rejected calls leave a
                // record keyed by SerNo.
                RecordLog.insrtRecord(new InvokingLogModel() { SerialNumber = oCallJson.SerNo, Msg = "呼叫接口调入", InputParam = callJsonStr, IsSuccess = "0", OutPram = "" });

                // The room is found by its call-room ID. From here on, the room's own RoomID and
                // department are used.
                Room callRoom = oRoomDAL.GetByCallRoomId(oCallJson.RoomId);
                if (callRoom == null)
                {
                    response.Msg = "诊室信息不存在，请联系管理员进行维护！";
                    OutJson = oJson.GetJSON<BLLRetrunMsg>(response);
                    return;
                }

                Employee callEmployee = null;
                EmployeeDal callEmployeeDao = new EmployeeDal();
                // "DrugDoctor" is not a staff code; it selects the first doctor the DAL returns
                // for the room's department. Any other value must match a doctor within that
                // department.
                if (oCallJson.DoctorId == "DrugDoctor")
                {
                    callEmployee = callEmployeeDao.GetTop1DoctorByDepId(callRoom.DepartmentID);
                }
                else
                {
                    callEmployee = callEmployeeDao.GetDepListBId(oCallJson.DoctorId, callRoom.DepartmentID);
                }
                if (callEmployee == null)
                {
                    response.Msg = "医生信息不存在，请联系管理员进行维护！";
                    OutJson = oJson.GetJSON<BLLRetrunMsg>(response);
                    return;
                }

                // ModelId must be present and no greater than 3.
                if (oCallJson.ModelId == null || oCallJson.ModelId > 3)
                {
                    response.Msg = "ModelId参数有误！请指定呼叫号源后重试!";//1为医生叫号,2诊区叫号,3多医生叫号
                    OutJson = oJson.GetJSON<BLLRetrunMsg>(response);
                    return;
                }
                // BtnState "SignOut" only signs out and makes no call. Any other value, including
                // null, signs in and then calls.
                if (oCallJson.BtnState == "SignOut")//签退
                {
                    response.IsSuccess = SignOut(callRoom, callEmployee);
                }
                else
                {
                    //签到即签入到mRoom表  
                    Login(callRoom, callEmployee);

                    // The request's names and IDs are replaced with database values, and RoomId is
                    // switched from the call-room ID to the room's own RoomID before the request
                    // is passed on.
                    oCallJson.DepId = callRoom.DepartmentID;
                    oCallJson.DepName = callRoom.DepartmentName;
                    oCallJson.DoctorName = callEmployee.DoctorName;
                    oCallJson.RoomName = callRoom.RoomName;
                    oCallJson.RoomId = callRoom.RoomID;

                    if (Config.IsCrossRegionalCall(callRoom.DepartmentID) == 1 && !string.IsNullOrEmpty(oCallJson.SerNo))
                    {

                        // ModelId 2 also moves the queue entry to this room, and 1 assigns it to
                        // this doctor. Any other accepted value changes only the department.
                        if (oCallJson.ModelId == 2)//叫诊区
                        {
                            QueueDAL oQueueDAL = new QueueDAL();
                            Queue oQueue = oQueueDAL.GetQueueBySerialNumber(oCallJson.SerNo);
                            oQueue.DepartmentID = callRoom.DepartmentID;
                            oQueue.DepartmentName = callRoom.DepartmentName;
                            oQueue.RoomName = callRoom.RoomName;
                            oQueue.RoomID = callRoom.RoomID;
                            oQueueDAL.UpdateQueue(oQueue);
                        }
                        else if (oCallJson.ModelId == 1)//叫医生 
                        {
                            QueueDAL oQueueDAL = new QueueDAL();
                            Queue oQueue = oQueueDAL.GetQueueBySerialNumber(oCallJson.SerNo);
                            oQueue.DepartmentID = callRoom.DepartmentID;
                            oQueue.DepartmentName = callRoom.DepartmentName;
                            oQueue.DoctorID = callEmployee.DoctorID;
                            oQueue.DoctorName = callEmployee.DoctorName;
                            oQueueDAL.UpdateQueue(oQueue);
                        }
                        else //多医生呼叫
                        {
                            QueueDAL oQueueDAL = new QueueDAL();
                            Queue oQueue = oQueueDAL.GetQueueBySerialNumber(oCallJson.SerNo);
                            oQueue.DepartmentID = callRoom.DepartmentID;
                            oQueue.DepartmentName = callRoom.DepartmentName; 
                            oQueueDAL.UpdateQueue(oQueue);
                        }
                    }

                    // The response object is replaced by DoctorActionBLL's result, which is why
                    // JsonStr is set again below.
                    response = oDoctorActionBLL.DoProcessDoctorBLL(oCallJson);
                }


            }
            catch (System.Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + " 详细错误信息：" + ex.ToString());
                // The reply text includes the full exception string, stack trace included.
                response.Msg = "callJsonStr参数数据有误，请核对文档后重试！" + MethodBase.GetCurrentMethod().Name + "()   详细错误信息:" + ex.ToString();
                RecordLog.insrtRecord(new InvokingLogModel() { SerialNumber = "", Msg = "呼叫接口调用失败", InputParam = callJsonStr, IsSuccess = "1", OutPram = response.Msg });
            }

            response.JsonStr = callJsonStr;
            // This record is written both on the normal path and after the catch block, but not
            // after the early returns above.
            RecordLog.insrtRecord(new InvokingLogModel() { SerialNumber = "", Msg = "呼叫接口调用成功", InputParam = callJsonStr, IsSuccess = "0", OutPram = callJsonStr });

            OutJson = oJson.GetJSON<BLLRetrunMsg>(response);
        }

        /// <summary>
        /// Compares only the first mRoom row for the doctor. If it has the same department and
        /// room, it is left as is; if either differs, the doctor's row is deleted by doctor ID and
        /// replaced; if there is no row, one is inserted. Always returns true when it completes,
        /// and failures propagate to DoCall.
        /// </summary>
        private bool Login(Room callRoom, Employee callEmployee)
        {
            try
            {
                MRoomDAL oMRoomDAL = new MRoomDAL();
                var mRoomAll = oMRoomDAL.GetListByDoctorId(callEmployee.DoctorID);
                if (mRoomAll.Count() > 0)
                {
                    if (mRoomAll[0].DepartmentID != callRoom.DepartmentID || mRoomAll[0].RoomID != callRoom.RoomID)
                    {
                        oMRoomDAL.Del(mRoomAll[0].DoctorID);
                        oMRoomDAL.Insert(new MRoom()
                        {
                            DepartmentID = callRoom.DepartmentID,
                            DepartmentName = callRoom.DepartmentName,
                            RoomID = callRoom.RoomID,
                            RoomName = callRoom.RoomName,
                            DoctorID = callEmployee.DoctorID,
                            DoctorName = callEmployee.DoctorName
                        });
                    }
                }
                else
                {
                    oMRoomDAL.Insert(new MRoom()
                    {
                        DepartmentID = callRoom.DepartmentID,
                        DepartmentName = callRoom.DepartmentName,
                        RoomID = callRoom.RoomID,
                        RoomName = callRoom.RoomName,
                        DoctorID = callEmployee.DoctorID,
                        DoctorName = callEmployee.DoctorName
                    });
                }
                return true;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        //删除mroom表，签退时调用
        private bool SignOut(Room callRoom, Employee callEmployee)
        {
            // Removes the mRoom row matching department, room and doctor. It then builds a Queue
            // carrying only the room ID, as both RoomID and CallRoomID, plus the room name, and
            // passes it to CallBLL as an OperationRoomSignOut call. Exceptions propagate to
            // DoCall, so IsSuccess is set true only when every step completes.
            try
            {
                MRoomDAL oMRoomDAL = new MRoomDAL();
                oMRoomDAL.Del(callRoom.DepartmentID, callRoom.RoomID,callEmployee.DoctorID);

                //发送签退udp通知
                CallBLL callbll = new CallBLL();
                Queue q = new Queue();
                q.RoomID = callRoom.RoomID;
                q.CallRoomID = callRoom.RoomID;
                RoomDAL rdal = new RoomDAL();
                // The room is read again by RoomID to supply the name shown in the sign-out
                // notice.
                Room room = rdal.GetByRoomId(q.RoomID);
                q.RoomName = room.RoomName;
                callbll.ProcessCall(
                    callbll.Call(q, OperationType.OperationRoomSignOut, true)
                    );
                return true;
            }
            catch (System.Exception)
            {
                throw;
            }
        }
    }
}
