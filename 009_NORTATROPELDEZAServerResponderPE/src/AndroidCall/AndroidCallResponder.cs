/*
 * Serves an Android calling client over HTTP: one entry method reads the "action" parameter and
 * hands the request to handlers that list departments or rooms, log a doctor into or out of a
 * room, change a password, return a filtered queue, or run a doctor call action. Each handler
 * reads its inputs from request.Params, calls data-access or business-layer classes, fills a
 * result model with IsSuccess, Msg and often TList, and sends it through the inherited
 * ResponseWrite. Login and logout both keep the MRoom record of who occupies a room and drive
 * CallBLL.Call followed by ProcessCall with an OperationType. Most handlers catch exceptions, log
 * the method name with the outer and inner messages, and answer with a generic failure message;
 * Call rethrows instead.
 */
using System;
using System.Web;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Server.DAL;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Server.CallInterface;
using CallInterfaceHelpModel = NORTATRO.PELDEZA.Server.CallInterface.CallInterfaceHelpModel;
using System.Reflection;
using NORTATRO.PELDEZA.Model.Call;
using RendaDex.Media.Serialization;
using NORTATRO.PELDEZA.Model.Responder;
using System.Collections.Generic;
using System.Linq;
using NORTATRO.PELDEZA.Server.BLL;
using NORTATRO.PELDEZA.Model.DB;

namespace NORTATRO.PELDEZA.Server.Responder.PELDEZA.AndroidCall
{
    /// <summary>
    /// Output goes through ResponseWrite from BaseResponder rather than through the response
    /// argument that each handler receives.
    /// </summary>
    public class AndroidCallResponder : BaseResponder
    {
        /// <summary>
        /// androidCall模块
        /// </summary>
        /// <param name="request"></param>
        /// <param name="response"></param>
        public void AndroidCallResponderMethod(HttpRequest request, HttpResponse response)
        {
            // Matching is case-sensitive and there is no default branch, so a missing or unknown
            // action, for example "Call" instead of "call", reaches no handler and nothing is
            // written.
            switch (request.Params.Get("action"))
            {
                case "getDeptByDoctorID":
                    GetDeptByDoctorID(request, response);
                    break;
                case "getRoomByDeptID":
                    GetRoomByDeptID(request, response);
                    break;
                case "androidCallLogin":
                    AndroidCallLogin(request, response);
                    break;
                case "changePassword":
                    ChangePassword(request, response);
                    break;
                case "logOut":
                    LogOut(request, response);
                    break;
                case "updateQueue":
                    UpdateQueue(request, response);
                    break;
                case "call":
                    Call(request, response);
                    break;
            }

        }
        /// <summary>
        /// 根据医生编码获取科室
        /// </summary>
        /// <param name="request"></param>
        /// <param name="response"></param>
        public void GetDeptByDoctorID(HttpRequest request, HttpResponse response)
        {
            // The value is passed to the DAL exactly as received, with no trimming or presence
            // check.
            string doctorID = request.Params.Get("doctorID");
            // On success only TList is filled; Msg and IsSuccess are set only in the catch, so a
            // successful reply carries whatever defaults the model starts with.
            CallInterfaceHelpModel.AndroidTReslutModel<Model.View.V_Employee_Department> reslut = new CallInterfaceHelpModel.AndroidTReslutModel<Model.View.V_Employee_Department>();

            try
            {
                EmployeeDal dal = new EmployeeDal();
                var deptlist = dal.GetDoctorAndDepartmentByEmployeeID(doctorID);
                reslut.TList.AddRange(deptlist);
            }
            catch (Exception ex)
            {
                // Builds a line such as "GetDeptByDoctorID():outer message,inner message"; the
                // comma and inner message are added only when an InnerException exists.
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.Message.ToString() + (ex.InnerException != null ? "," + ex.InnerException.Message : ""));
                reslut.Msg = "出错了！请联系管理员后重试！";
                reslut.IsSuccess = false;
            }

            // Runs on both the success and the failure path, so the client always gets a reply for
            // this action.
            ResponseWrite(reslut);
        }
        /// <summary>
        /// 根据科室编码获取诊室  
        /// </summary>
        /// <param name="request"></param>
        /// <param name="response"></param>
        public void GetRoomByDeptID(HttpRequest request, HttpResponse response)
        {
            string deptID = request.Params.Get("deptID");
            CallInterfaceHelpModel.AndroidTReslutModel<Room> reslut = new CallInterfaceHelpModel.AndroidTReslutModel<Room>();

            try
            {
                RoomDAL dal = new RoomDAL();
                // Loads the rooms that belong to the given department ID and copies them all into
                // the reply list.
                var roomlist = dal.GetByDepId(deptID);
                reslut.TList.AddRange(roomlist);
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.Message.ToString() + (ex.InnerException != null ? "," + ex.InnerException.Message : ""));
                reslut.Msg = "出错了！请联系管理员后重试！";
                reslut.IsSuccess = false;
            }

            ResponseWrite(reslut);
        }
        /// <summary>
        /// Android登录(工号登录)
        /// </summary>
        /// <param name="request"></param>
        /// <param name="response"></param>
        public void AndroidCallLogin(HttpRequest request, HttpResponse response)
        {
            // The department, doctor and room names are taken from the client as sent; they are
            // stored and logged below without being checked against the database.
            string doctorID = request.Params.Get("doctorID");
            string deptID = request.Params.Get("deptID");
            string roomID = request.Params.Get("roomID");
            string passWord = request.Params.Get("passWord");
            string deptName = request.Params.Get("deptName");
            string doctorName = request.Params.Get("doctorName");
            string roomName = request.Params.Get("roomName");
            CallInterfaceHelpModel.AndroidTReslutModel<Room> reslut = new CallInterfaceHelpModel.AndroidTReslutModel<Room>();
            QueueLogInfoDAL logInfoDal = new QueueLogInfoDAL();
            bool invokingResult = false;

            EmployeeDal dal = new EmployeeDal();
            // Only the first returned row is used afterwards, both for the password check and for
            // the employee type.
            var login = dal.GetDepListByEmployeeId(doctorID);
            if (login.Count() == 0)
            {
                reslut.Msg = "登录失败！未找到您的账号信息！";
                reslut.IsSuccess = false;
                ResponseWrite(reslut);
            }
            else
            {
                // The stored password is compared with plain string equality, so case and
                // surrounding spaces must match exactly.
                string dbPwd = login[0].Password;
                if (dbPwd != passWord)
                {
                    reslut.Msg = "密码错误，请确认密码后重试！";
                    reslut.IsSuccess = false;
                    ResponseWrite(reslut);
                }
                else
                {
                    MRoomDAL mdal = new MRoomDAL();
                    // Only employees whose EmployeeType is exactly "01" go on to room registration
                    // and automatic opening.
                    if (login[0].EmployeeType == "01")
                    {
                        //登录方法开始
                        if (mdal.GetLoginInfo(doctorID, deptID, roomID) == null)
                        {
                            // Reached only when GetLoginInfo finds no record for this doctor,
                            // department and room, so a repeated login neither inserts a second
                            // MRoom row nor writes a second CallLogin log entry.
                            Log.Debug("工号为" + doctorID + "(" + login[0].DoctorName + ")登录系统！");
                            // The insert outcome is kept in invokingResult; the reply's IsSuccess
                            // is decided by the opening step below, not by this value.
                            invokingResult = mdal.Insert(new MRoom()
                            {
                                DepartmentID = deptID,
                                DepartmentName = deptName,
                                RoomID = roomID,
                                RoomName = roomName,
                                DoctorID = doctorID,
                                DoctorName = doctorName
                            });
                            logInfoDal.InsertQueueLogInfo(new Model.BLL.HelpModel()
                            {
                                OperationType = OperationType.CallLogin.ToString(),
                                OperationID = doctorID,
                                OperationName = doctorName,
                                OperationLogin_DepID = deptID,
                                OperationLogin_DepName = deptName,
                                OperationLogin_RoomID = roomID,
                                OperationLogin_RoomName = roomName
                            });
                        }

                        //增加自动开诊
                        try
                        {
                            // Opening runs on every successful "01" login, including when the room
                            // record already existed, so each login triggers a CallCallIn
                            // operation.
                            CallBLL callBLL = new CallBLL();
                            Model.Queue queue = new Model.Queue();
                            queue.RoomID = roomID;
                            queue.RoomName = roomName;
                            queue.DepartmentID = deptID;
                            queue.DepartmentName = deptName;
                            queue.CallDoctorID = doctorID;
                            // Both CallDoctorID and DoctorID are set to the logged-in doctor, and
                            // CallRoomID mirrors RoomID, so the call is attributed to this doctor
                            // and this room.
                            queue.DoctorID = doctorID;
                            queue.DoctorName = doctorName;
                            queue.CallRoomID = roomID;
                            // Call builds the operation for CallCallIn from the queue data, and
                            // ProcessCall then carries out whatever Call returned; the two must
                            // run in this order.
                            callBLL.ProcessCall(callBLL.Call(queue, OperationType.CallCallIn, true));
                            // The CallCallIn log entry is written only if ProcessCall returned
                            // without throwing.
                            logInfoDal.InsertQueueLogInfo(new Model.BLL.HelpModel()
                            {
                                OperationType = OperationType.CallCallIn.ToString(),
                                OperationID = queue.CallDoctorID,
                                OperationName = queue.DoctorName,
                                OperationLogin_DepID = queue.DepartmentID,
                                OperationLogin_DepName = queue.DepartmentName,
                                OperationLogin_RoomID = queue.CallRoomID,
                                OperationLogin_RoomName = queue.RoomName
                            });

                            //返回执行状态结果
                            reslut.IsSuccess = true;
                            reslut.Msg = "开诊成功！";
                        }
                        catch (Exception ex)
                        {
                            // A failure here is caught on its own, so the MRoom row inserted above
                            // stays in place even though the reply reports that opening failed.
                            Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.Message.ToString() + (ex.InnerException != null ? "," + ex.InnerException.Message : ""));
                            reslut.Msg = "开诊失败，请联系管理员后重试！";
                            reslut.IsSuccess = false;
                        }
                        ResponseWrite(reslut);
                    }
                }
            }

        }
        /// <summary>
        /// 修改密码
        /// </summary>
        /// <param name="request"></param>
        /// <param name="response"></param>
        public void ChangePassword(HttpRequest request, HttpResponse response)
        {
            string doctorID = request.Params.Get("doctorID");
            string originalPassword = request.Params.Get("originalPassword");
            string newPassword = request.Params.Get("newPassword");
            CallInterfaceHelpModel.AndroidTReslutModel<Room> reslut = new CallInterfaceHelpModel.AndroidTReslutModel<Room>();
            PasswdDal dal = new PasswdDal();

            try
            {
                // When no row is found for the doctor, pwd[0] throws and the outer catch answers
                // with the generic error message.
                var pwd = dal.GetPwdByDocId(doctorID);
                string dbPwd = pwd[0].Password;

                // Exact string comparison; a mismatch stops here without touching the stored
                // password.
                if (dbPwd != originalPassword)
                {
                    reslut.Msg = "原密码错误，请重新填写！";
                    reslut.IsSuccess = false;
                }
                else
                {
                    // The inner catch takes any exception from the update without logging it and
                    // sends a message saying the change may not have taken effect, which differs
                    // from the generic error of the outer catch.
                    try
                    {
                        dal.UpdatePwdByDocId(doctorID, newPassword);
                        reslut.Msg = "密码修改成功，请重新登录！";
                        reslut.IsSuccess = true;
                    }
                    catch
                    {
                        reslut.Msg = "密码修改可能未成功，请核实！";
                        reslut.IsSuccess = false;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.Message.ToString() + (ex.InnerException != null ? "," + ex.InnerException.Message : ""));
                reslut.Msg = "出错了！请联系管理员后重试！";
                reslut.IsSuccess = false;
            }

            ResponseWrite(reslut);
        }
        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="request"></param>
        /// <param name="response"></param>
        public void LogOut(HttpRequest request, HttpResponse response)
        {
            // departmentID, roomID and doctorID together identify the MRoom record that is deleted
            // after the room operation.
            string departmentID = request.Params.Get("departmentID");//科室ID，用于退出时进行开诊操作
            string roomID = request.Params.Get("roomID");
            string doctorID = request.Params.Get("doctorID");
            MRoomDAL mRoomDAL = new MRoomDAL();
            RoomDAL roomDAL = new RoomDAL();
            CallInterfaceHelpModel.AndroidTReslutModel<Room> reslut = new CallInterfaceHelpModel.AndroidTReslutModel<Room>();
            // Starts false and becomes true only after both the call operation and the deletion
            // complete.
            reslut.IsSuccess = false;
            try
            {
                //退出前诊室自动开诊操作
                var q = new Model.Queue();
                CallBLL call = new CallBLL();
                q.CallRoomID = roomID;
                // The room name for the call is read from the room record, not from the request;
                // if the lookup yields no room, reading RoomName throws and the catch reports
                // failure.
                var room = roomDAL.GetByRoomId(roomID);
                q.RoomName = room.RoomName;
                q.RoomID = roomID;
                q.CallRoomID = roomID;
                q.DepartmentID = departmentID;
                // The CallLoginOut operation runs before the room record is removed.
                call.ProcessCall(call.Call(q, OperationType.CallLoginOut, true));

                // If the call step above throws, this deletion is skipped, the MRoom record
                // remains, and "操作失败！" is returned.
                mRoomDAL.Del(departmentID, roomID, doctorID);
                reslut.IsSuccess = true;
                reslut.Msg = "退出成功";
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.Message.ToString() + (ex.InnerException != null ? "," + ex.InnerException.Message : ""));
                reslut.IsSuccess = false;
                reslut.Msg = "操作失败！";
            }

            ResponseWrite(reslut);
        }
        /// <summary>
        /// 更新队列
        /// </summary>
        /// <param name="request"></param>
        /// <param name="response"></param>
        public void UpdateQueue(HttpRequest request, HttpResponse response)
        {
            string doctorID = request.Params.Get("doctorID");
            string deptID = request.Params.Get("departmentID");
            string roomID = request.Params.Get("roomID");
            string queueType = request.Params.Get("queueType");
            CallInterfaceHelpModel.AndroidTReslutModel<Model.Queue> reslut = new CallInterfaceHelpModel.AndroidTReslutModel<Model.Queue>();
            Param param = new Param();//存储参数
            try
            {
                param.EmployeeID = doctorID;
                param.DepartmentID = deptID;
                param.RoomID = roomID;
                // Convert.ToInt32 turns a missing queueType (null) into 0, which GetQueue maps to
                // an empty list; a non-numeric value throws and is answered with the generic
                // error.
                param.QueueType = Convert.ToInt32(queueType);
                List<Model.Queue> queueList = new List<Model.Queue>();
                List<Model.Queue> filterList = new List<Model.Queue>();
                queueList = GetQueue(param);
                // Rows with StateID 5 are kept only when this doctor is their CallDoctorID, and
                // they are appended after all other rows. Example: rows [A state 1, B state 5
                // called by doctor X, C state 5 called by doctor Y] requested by X give [A, B].
                filterList = queueList.Where(a => a.StateID != 5).ToList();
                filterList.AddRange(queueList.Where(a => a.StateID == 5 && a.CallDoctorID == doctorID).ToList());
                reslut.TList.AddRange(filterList);
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.Message.ToString() + (ex.InnerException != null ? "," + ex.InnerException.Message : ""));
                reslut.Msg = "出错了！请联系管理员后重试！";
                reslut.IsSuccess = false;
            }
            ResponseWrite(reslut);
        }
        /// <summary>
        /// 根据RoomID和队列类型获取队列
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public List<Model.Queue> GetQueue(Param param)
        {
            // Selects the query by QueueType; values 3 to 5 can merge in the queue of a follow-on
            // department taken from CallDepConfig.
            QueueDAL dal = new QueueDAL();
            List<Model.Queue> queueList;
            List<Model.Queue> manQueue;
            try
            {
                switch (param.QueueType)
                {
                    // Type 1 uses EmployeeID and DepartmentID; type 2 uses RoomID and
                    // DepartmentID.
                    case 1://根据DoctorID获取队列
                        queueList = dal.GetQueueByDoctorID(param.EmployeeID, param.DepartmentID);

                        break;
                    case 2://根据诊室获取队列
                        queueList = dal.GetQueueByRoomID(param.RoomID, param.DepartmentID);

                        break;
                    case 3://根据科室获取队列                 
                        manQueue = new List<Model.Queue>();
                        manQueue.AddRange(dal.GetOrdinaryQueueByDepId(param.DepartmentID));
                        // The next department is pulled in only when the own department has no row
                        // in QueueStatus.notCall. Example: own rows all already called and a
                        // config with NextDepID set give own rows followed by that department's
                        // ordinary queue; without a config only the own rows are returned.
                        if (manQueue.Where(a => a.StateID == (int)QueueStatus.notCall).Count() == 0)
                        {
                            CallDepConfigDAL configDal = new CallDepConfigDAL();
                            CallDepConfig config = configDal.Get(param.DepartmentID);
                            if (config != null)
                            {
                                manQueue.AddRange(dal.GetOrdinaryQueueByDepId(config.NextDepID));
                            }
                        }
                        queueList = manQueue;
                        break;
                    case 4://根据科室获取队列
                        manQueue = new List<Model.Queue>();
                        manQueue.AddRange(dal.GetOrdinaryQueueByDepId(param.DepartmentID));
                        // Same fallback as type 3, but the test counts only notCall rows whose
                        // PatiSex is "男", and the merged list is then filtered to that PatiSex, so
                        // rows from either department with any other value are dropped.
                        if (manQueue.Where(a => a.StateID == (int)QueueStatus.notCall && a.PatiSex == "男").Count() == 0)
                        {
                            CallDepConfigDAL configDal = new CallDepConfigDAL();
                            CallDepConfig config = configDal.Get(param.DepartmentID);
                            if (config != null)
                            {
                                manQueue.AddRange(dal.GetOrdinaryQueueByDepId(config.NextDepID));
                            }
                        }
                        queueList = manQueue.Where(a => a.PatiSex == "男").ToList();

                        break;
                    case 5://根据科室获取队列

                        manQueue = new List<Model.Queue>();
                        manQueue.AddRange(dal.GetOrdinaryQueueByDepId(param.DepartmentID));
                        // Mirror of type 4 for PatiSex "女": the fallback test and the final filter
                        // both use that value.
                        if (manQueue.Where(a => a.StateID == (int)QueueStatus.notCall && a.PatiSex == "女").Count() == 0)
                        {
                            CallDepConfigDAL configDal = new CallDepConfigDAL();
                            CallDepConfig config = configDal.Get(param.DepartmentID);
                            if (config != null)
                            {
                                manQueue.AddRange(dal.GetOrdinaryQueueByDepId(config.NextDepID));
                            }
                        }
                        queueList = manQueue.Where(a => a.PatiSex == "女").ToList();
                        break;
                    case 6:
                        // Type 6 also reads DoctorID and IsOrdinary, which UpdateQueue never sets,
                        // so when called from there they hold Param's default values.
                        queueList = dal.GetQueueByMix(param.DepartmentID, param.RoomID, param.DoctorID, param.IsOrdinary);//检查队列待前方数据源的调整调用此接口
                        break;
                    default:
                        // Any other QueueType, including 0 from a missing parameter, yields an
                        // empty list instead of an error.
                        queueList = new List<Model.Queue>();
                        break;
                }
            }
            catch (Exception ex)
            {
                // Exceptions go back to the caller; UpdateQueue's catch logs them and sends the
                // generic error.
                throw ex;
            }
            return queueList;
        }

        /// <summary>
        /// Deserializes the "param" JSON into a CallJson, sets its department from the room record,
        /// and passes it to DoctorActionBLL, whose return message is sent back to the client.
        /// </summary>
        public void Call(HttpRequest request, HttpResponse response)
        {
            BLLRetrunMsg retrunMsg = new BLLRetrunMsg();
            RoomDAL roomDAL = new RoomDAL();
            try
            {

                string operationType = request.Params.Get("operationType");
                string param = request.Params.Get("param");
                CallJson callJson =RendaDex.Media.Serialization.JsonHelper.DeserializeObject<CallJson>(param);
                // DepId is always overwritten with the room's DepartmentID, so a department given
                // in the client JSON has no effect.
                Room room = roomDAL.GetByRoomId(callJson.RoomId);
                callJson.DepId = room.DepartmentID;

                retrunMsg = new BLL.CommonBLL.DoctorActionBLL().DoProcessDoctorBLL(callJson);
                // The raw JSON text from the request is echoed back in JsonStr alongside the
                // business-layer result.
                retrunMsg.JsonStr = param;
            }
            catch (Exception)
            {
                // Unlike the other handlers, a failure here writes no reply; the exception passes
                // to the caller with its original stack trace.
                throw;
            }

            ResponseWrite(retrunMsg);
            return;
        }
    }

}
