/*
 * Receives call, login and sign-out requests from outside systems as XML text and turns them into
 * doctor actions on the local queue and calling system. DoCall handles general clinic requests,
 * MedicalTechnologyCall handles medical-technology calls, and DrugCall handles pharmacy-window
 * calls. Each one reads values through XPath expressions stored in BasedNode.config, checks the
 * hospital code, room, department and doctor against local data, and then passes a CallJson to
 * DoctorActionBLL.DoProcessDoctorBLL. Every outcome, success or error, comes back through the out
 * parameter as a small Response XML holding ErrCode and ErrMsg. The constructor must load
 * BasedNode.config before any request method runs, because all field extraction depends on it.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Xml;
using System.Linq.Expressions;
using System.Configuration;
using System.Web;
using System.Linq;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.Call;
using NORTATRO.PELDEZA.Model.PELDEZAService;
using NORTATRO.PELDEZA.Model.Responder;
using NORTATRO.PELDEZA.Server.BLL.CommonBLL;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Server.DAL;

namespace NORTATRO.PELDEZA.Server.BLL.CommonBLL
{
    /// <summary>
    /// Each instance keeps its own BasedNode.config mapping and the hospital-check switch, both
    /// read once when the instance is built. IsOpenHospitalConfig comes from the main AppSettings
    /// through Convert.ToBoolean: a missing key gives false, and text that is not a boolean throws
    /// while the instance is being created.
    /// </summary>
    public class ThirdCallInterfaceBLL
    {
        /// <summary>
        /// 医生操作BLL
        /// </summary>
        private DoctorActionBLL oDoctorActionBLL = new DoctorActionBLL();
        /// <summary>
        /// Json操作
        /// </summary>
        private JsonHelper oJson = new JsonHelper();
        /// <summary>
        /// 自定义配置
        /// </summary>
        private System.Configuration.Configuration BasedNodeConfig = null;
        /// <summary>
        /// 配置开关
        /// </summary>
        private bool IsOpenHospitalConfig = Convert.ToBoolean(ConfigurationManager.AppSettings["IsOpenHospitalConfig"]);

        /// <summary>
        /// Opens BasedNode.config from the application base directory as a separate configuration,
        /// so the XPath mappings can change without touching the main config file. If the file is
        /// absent, the error is only logged and BasedNodeConfig stays null.
        /// </summary>
        public ThirdCallInterfaceBLL()
        {
            string path = AppDomain.CurrentDomain.BaseDirectory + @"\BasedNode.config";
            if (File.Exists(path))
            {
                ExeConfigurationFileMap fileMap = new ExeConfigurationFileMap();
                fileMap.ExeConfigFilename = path;
                // OpenMappedExeConfiguration with ConfigurationUserLevel.None reads the mapped
                // file as a machine-level exe config, and XpathData later reads its appSettings
                // section.
                BasedNodeConfig = ConfigurationManager.OpenMappedExeConfiguration(fileMap, ConfigurationUserLevel.None);
            }
            else
            {
                // From this point every XpathData or mt_XpathData call dereferences a null
                // BasedNodeConfig and throws. The request methods catch that exception and report
                // it in ErrMsg.
                Log.Error("配置文件不存在");
            }
        }

        /// <summary>
        /// 呼叫
        /// </summary>
        /// <param name="callJsonStr"></param>
        /// <param name="OutJson"></param>
        public void DoCall(string callJsonStr, out string OutJson)
        {
            // Handles a general call request. Mode chooses the action: 0 logs a doctor into a
            // room, -1 signs the doctor out, and 1 to 3 issue a call. The checks run in this
            // order: hospital code, room, department, doctor. The first failed check writes its
            // own error Response and returns early. Any exception is caught and reported through
            // reply.Msg.
            RoomDAL oRoomDAL = new RoomDAL();
            Room callRoom = new Room();
            DepartmentDAL oDepartment = new DepartmentDAL();
            BLLRetrunMsg reply = new BLLRetrunMsg();
            reply.JsonStr = callJsonStr;
            string ErrCode = string.Empty;
            string ErrMessage = string.Empty;
            try
            {
                if (string.IsNullOrEmpty(callJsonStr))
                {
                    ErrMessage = "传入登录或呼叫数据为空";
                    OutJson = string.Format(@"<Response>
                                <ErrCode>-1</ErrCode >
                                <ErrMsg>{0}</ErrMsg>
                                </Response>", reply.Msg);
                }
                CallJson callJson = new CallJson();
                XmlDocument xmlDoc = new XmlDocument();
                // Clearing XmlResolver stops LoadXml from fetching external DTDs or entities named
                // in the incoming text.
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(callJsonStr);
                // Every field goes through XpathData, which looks up the configured XPath by key.
                // A node missing from the request gives null rather than an error.
                callJson.HospitalId = XpathData(xmlDoc, "CallHospitalCode");
                callJson.DepName = XpathData(xmlDoc, "call_area");//呼叫位置 科室名称
                callJson.DepId = XpathData(xmlDoc, "call_areaid");//科室号
                callJson.RoomId = XpathData(xmlDoc, "IPaddress"); //调用接口传输过来的诊室id
                callJson.PharmacyId = XpathData(xmlDoc, "windowdr");//药房为药窗 swsq_call_windowdr 医技为诊室IP
                callJson.DoctorName = XpathData(xmlDoc, "doctor_call_name");//医生名称
                callJson.QueueNO = XpathData(xmlDoc, "call_no");//呼叫排队序号 自动生成呼叫号
                callJson.PatiName = XpathData(xmlDoc, "pat_name");//病人姓名
                callJson.Patiid = XpathData(xmlDoc, "pat_id");//病人id
                callJson.DoctorId = XpathData(xmlDoc, "login_id");//医生id
                callJson.SerNo = XpathData(xmlDoc, "call_admno");//挂号序号
                callJson.MedicalTechnology = XpathData(xmlDoc, "MedicalTechnology");
                // If Mode is missing, ModelId defaults to 1, which is an ordinary call. Text that
                // is not numeric makes Convert.ToInt32 throw, and the catch below handles it.
                var Mode = XpathData(xmlDoc, "Mode");
                if (string.IsNullOrEmpty(Mode))
                {
                    callJson.ModelId = 1;
                }
                else
                {
                    callJson.ModelId = Convert.ToInt32(Mode);
                }
                Department callDepartment;
                Employee callEmployee;
                EmployeeDal oEmployeeDal;
                // With the switch on, the request's hospital code must be present and must compare
                // equal to the HospitalId app setting. For example, a setting of "01" with a
                // request code of "02" is rejected. If the setting itself is missing, CompareTo is
                // called on null and throws into the catch.
                if (IsOpenHospitalConfig)
                {
                    string HospitalId = ConfigurationManager.AppSettings["HospitalId"];
                    if (string.IsNullOrEmpty(callJson.HospitalId) || HospitalId.CompareTo(callJson.HospitalId) != 0)
                    {
                        ErrMessage = "当前医院院区编码不存在或错误，请联系管理员进行维护！";
                        ErrCode = "-1";
                        OutJson = string.Format(@"<Response>
                            <ErrCode>{0}</ErrCode >
                            <ErrMsg>{1}</ErrMsg>
                            </Response>", ErrCode, ErrMessage);
                        return;
                    }
                }
                // Modes 0 and 1 find the room by the IPaddress value. Other modes first try
                // windowdr. Failing that, if MedicalTechnology is set, they use the room key with
                // "consulting" appended, so "R12" becomes "R12consulting". With neither value
                // present, the room is treated as not found.
                if (callJson.ModelId == 1 || callJson.ModelId == 0)
                {
                    callRoom = oRoomDAL.GetByCallRoomId(callJson.RoomId);
                }
                else
                {
                    if (!string.IsNullOrEmpty(callJson.PharmacyId))
                    {
                        callRoom = oRoomDAL.GetByCallRoomId(callJson.PharmacyId);
                    }
                    else if (!string.IsNullOrEmpty(callJson.MedicalTechnology))
                    {
                        callRoom = oRoomDAL.GetByCallRoomId(callJson.RoomId + "consulting");
                    }
                    else
                    {
                        callRoom = null;
                    }
                }
                // The error names the pharmacy window whenever one was supplied, even when the
                // lookup had actually used the room key.
                if (callRoom == null)
                {
                    if (!string.IsNullOrEmpty(callJson.PharmacyId))
                    {
                        ErrMessage = "诊室ip为：" + callJson.PharmacyId + "诊室信息不存在，请联系管理员进行维护！";
                        ErrCode = "-1";
                        OutJson = string.Format(@"<Response>
                            <ErrCode>{0}</ErrCode >
                            <ErrMsg>{1}</ErrMsg>
                            </Response>", ErrCode, ErrMessage);
                        return;
                    }
                    else
                    {
                        ErrMessage = "诊室ip为：" + callJson.RoomId + "诊室信息不存在，请联系管理员进行维护！";
                        ErrCode = "-1";
                        OutJson = string.Format(@"<Response>
                            <ErrCode>{0}</ErrCode >
                            <ErrMsg>{1}</ErrMsg>
                            </Response>", ErrCode, ErrMessage);
                        return;
                    }
                }

                //科室信息表
                callDepartment = oDepartment.GetByDeptId(callJson.DepId);
                if (callDepartment == null)
                {
                    ErrMessage = "科室id为：" + callJson.DepId + "科室信息不存在，请联系管理员进行维护！";
                    ErrCode = "-1";
                    OutJson = string.Format(@"<Response>
                            <ErrCode>{0}</ErrCode >
                            <ErrMsg>{1}</ErrMsg>
                            </Response>", ErrCode, ErrMessage);
                    return;
                }
                //医生信息
                callEmployee = null;
                oEmployeeDal = new EmployeeDal();
                // For departments of type "3", the doctor is the one GetTop1DoctorByDepId finds
                // for that department, and login_id is ignored. For every other department, the
                // lookup uses both login_id and the department id.
                if (callDepartment != null && callDepartment.DepartmentType == "3")
                {
                    callEmployee = oEmployeeDal.GetTop1DoctorByDepId(callJson.DepId);
                }
                else
                {
                    callEmployee = oEmployeeDal.GetDepListBId(callJson.DoctorId, callJson.DepId);
                    // For medical-technology requests only, an unknown doctor is created on the
                    // fly from the request values. The name falls back to a fixed placeholder, so
                    // the request can continue rather than fail.
                    if (!string.IsNullOrEmpty(callJson.MedicalTechnology) && callEmployee == null)
                    {
                        Employee emp = new Employee
                        {
                            DepartmentID = callJson.DepId,
                            DepartmentName = callJson.DepName,
                            DoctorID = callJson.DoctorId,
                            DoctorName = string.IsNullOrEmpty(callJson.DoctorName) ? "默认姓名" : callJson.DoctorName,
                            EmployeeType = "01",
                            Password = "",
                            IsVisit = 3
                        };
                        oEmployeeDal.InsertEmployeee(emp);
                        callEmployee = emp;
                    }
                }
                // This check also covers type "3" departments that have no doctor at all.
                if (callEmployee == null)
                {
                    ErrMessage = "医生信息不存在，请联系管理员进行维护！";
                    ErrCode = "-1";
                    OutJson = string.Format(@"<Response>
                            <ErrCode>{0}</ErrCode >
                            <ErrMsg>{1}</ErrMsg>
                            </Response>", ErrCode, ErrMessage);
                    return;
                }
                // Login applies only to departments not of type "3". A mode-0 request for a type
                // "3" department skips this block and carries on as an ordinary call, because 0
                // passes the range check below.
                if (callJson.ModelId == 0)
                {
                    if (callDepartment != null && callDepartment.DepartmentType != "3")
                    {
                        // The room is rebound to the requesting department and saved before Login
                        // runs. Login then reads callRoom.DepartmentID when it writes the
                        // doctor-room binding.
                        callRoom.DepartmentID = callJson.DepId;
                        callRoom.DepartmentName = callJson.DepName;
                        oRoomDAL.UpdateRoom(callRoom);
                        bool IsSucce = Login(callRoom, callEmployee);
                        callJson.BtnState = "Login";
                        // DoProcessDoctorBLL is told about the login, but the Response is built
                        // only from the result of Login, and the reply from this call is not used.
                        // Login either returns true or throws, and a throw goes to the catch
                        // below.
                        reply = oDoctorActionBLL.DoProcessDoctorBLL(callJson);
                        if (IsSucce)
                        {
                            ErrCode = "0";
                            ErrMessage = "登录成功";
                        }
                        else
                        {
                            ErrCode = "-1";
                            ErrMessage = "登录失败";
                        }
                        OutJson = string.Format(@"<Response>
                            <ErrCode>{0}</ErrCode >
                            <ErrMsg>{1}</ErrMsg>
                            </Response>", ErrCode, ErrMessage);
                        return;
                    }
                }
                // Sign-out does not check the department type and returns straight after SignOut.
                // Its ErrCode follows SignOut's result in the same way that login does.
                if (callJson.ModelId == -1)
                {
                    bool IsSucce = SignOut(callRoom, callEmployee);
                    if (IsSucce)
                    {
                        ErrCode = "0";
                        ErrMessage = "退出成功";
                    }
                    else
                    {
                        ErrCode = "-1";
                        ErrMessage = "退出失败";
                    }
                    OutJson = string.Format(@"<Response>
                            <ErrCode>{0}</ErrCode >
                            <ErrMsg>{1}</ErrMsg>
                            </Response>", ErrCode, ErrMessage);
                    return;
                }
                // Any button state other than "TreatmentEnd", including null or empty, becomes
                // "Call". DoCall reads no button state from the request.
                if (callJson.BtnState != "TreatmentEnd" || callJson.BtnState == null || callJson.BtnState == "")
                {
                    //默认呼叫按钮
                    callJson.BtnState = "Call";
                }
                // Modes 0 and -1 have already been handled above when they apply. This check
                // rejects modes above 3 before the call is dispatched.
                if (callJson.ModelId == null || callJson.ModelId > 3)
                {
                    ErrMessage = "Model参数有误！请指定呼叫号源后重试!";
                    ErrCode = "-1";
                    OutJson = string.Format(@"<Response>
                            <ErrCode>{0}</ErrCode >
                            <ErrMsg>{1}</ErrMsg>
                            </Response>", ErrCode, ErrMessage);
                    return;
                }
                // A department name containing 急诊 (emergency) forces mode 3. If call_area was
                // missing, DepName is null, Contains throws, and the catch reports the error.
                if (callJson.DepName.Contains("急诊"))
                {
                    callJson.ModelId = 3;
                }
                // The ids and names sent to DoProcessDoctorBLL come from the local Room record.
                // RoomId changes from the IP-style key used for the lookup to the local RoomID.
                callJson.DepId = callRoom.DepartmentID;//此处为了防止他医院传入的科室id在本院存在，而且用户确实是对应断开科室
                callJson.DepName = callRoom.DepartmentName;//此处为了防止他医院传入的科室id在本院存在，而且用户确实是对应断开科室					
                callJson.DoctorName = callEmployee.DoctorName;
                callJson.RoomName = callRoom.RoomName;
                callJson.RoomId = callRoom.RoomID;
                callJson.DepartmentType = callDepartment != null ? callDepartment.DepartmentType : "";
                // The outcome of this call decides the final Response: IsSuccess maps to ErrCode
                // 0, anything else to -1, and Msg becomes ErrMsg.
                reply = oDoctorActionBLL.DoProcessDoctorBLL(callJson);
            }
            catch (Exception ex)
            {
                // The method name and the full exception text are both logged and placed in
                // ErrMsg, so the caller sees the exception details.
                Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                reply.Msg = "callJsonStr参数数据有误，请核对文档后重试！" + System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString();
            }
            reply.JsonStr = callJsonStr;
            // Only the reply's IsSuccess and Msg reach the output. Early-return branches never get
            // here, because they build their own Response.
            int isSuccess = reply.IsSuccess ? 0 : -1;
            OutJson = string.Format(@"<Response>
                                <ErrCode>{0}</ErrCode >
                                <ErrMsg>{1}</ErrMsg>
                                </Response>", isSuccess, reply.Msg);
        }

        /// <summary>
        /// 医技呼叫
        /// </summary>
        /// <param name="MedicalTechnologyData"></param>
        /// <param name="OutJson"></param>
        public void MedicalTechnologyCall(string MedicalTechnologyData, out string OutJson)
        {
            // Handles a medical-technology call. Besides the patient being called, it also brings
            // the window's waiting list up to date. It fixes ModelId at 2, writes all those
            // patients to the queue through CommonExtension.InsertOrUpdateQueue, and only then
            // dispatches the call.
            RoomDAL oRoomDAL = new RoomDAL();
            Room callRoom = new Room();
            DepartmentDAL oDepartment = new DepartmentDAL();
            BLLRetrunMsg reply = new BLLRetrunMsg();
            reply.JsonStr = MedicalTechnologyData;
            string ErrCode = string.Empty;
            string ErrMessage = string.Empty;
            List<QueueInterfaceModel> listData = new List<QueueInterfaceModel>();
            CommonExtension oCommonExtension = new CommonExtension();
            // The time is captured once, so every queue entry built for this request shares the
            // same ValidDate and AppointmentTime.
            var ValidDate = DateTime.Now.ToString();
            try
            {
                if (string.IsNullOrEmpty(MedicalTechnologyData))
                {
                    ErrMessage = "呼叫数据为空";
                    OutJson = string.Format(@"<Response>
                                <ErrCode>-1</ErrCode >
                                <ErrMsg>{0}</ErrMsg>
                                </Response>", reply.Msg);
                }
                CallJson callJson = new CallJson();
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(MedicalTechnologyData);
                callJson.HospitalId = XpathData(xmlDoc, "mt_HospitalCode");
                callJson.DepName = XpathData(xmlDoc, "mt_dept_name");//科室名称
                callJson.DepId = XpathData(xmlDoc, "mt_dept_id");//科室号
                callJson.DoctorId = XpathData(xmlDoc, "login_id");//医生id
                callJson.DoctorName = XpathData(xmlDoc, "doctor_call_name");//医生名称
                callJson.RoomId = XpathData(xmlDoc, "IPaddress"); //调用接口传输过来的诊室id
                callJson.RoomName = XpathData(xmlDoc, "mt_call_room"); //调用接口传输过来的诊室名称
                callJson.QueueNO = XpathData(xmlDoc, "mt_call_no");//呼叫排队序号 自动生成呼叫号
                callJson.PatiName = XpathData(xmlDoc, "mt_call_name");//病人姓名
                callJson.Patiid = XpathData(xmlDoc, "mt_call_patid");//病人id
                callJson.SerNo = XpathData(xmlDoc, "mt_call_admid");//挂号序号
                // Mode is not read from the request here. It is always 2.
                callJson.ModelId = 2;
                //等候病人
                for (int i = 1; i < Convert.ToInt16(BasedNodeConfig.AppSettings.Settings["mt_wait_Count"].Value); i++)
                {
                    // The loop runs from 1 up to one less than mt_wait_Count, so a setting of 4
                    // builds waiting entries for indexes 1, 2 and 3. Each entry has StateID "1",
                    // and an entry is still added when its nodes are missing, with null patient
                    // fields. After the loop, the patient being called is appended with StateID
                    // "5".
                    QueueInterfaceModel model = new QueueInterfaceModel();
                    model.RoomName = callJson.RoomName;//呼叫诊室
                    model.RoomID = callJson.RoomId;//诊室编码
                    model.DepartmentName = callJson.DepName;//科室名称
                    model.DepartmentID = callJson.DepId;//科室编码
                    model.Doctor = callJson.DoctorName;//医生名称
                    model.DoctorID = callJson.DoctorId;//医生编码
                    model.StateID = "1";//等候
                    model.IsOrdinary = "0";//普通号
                    model.ValidDate = ValidDate;//顺序号有效日期
                    model.QueueOrderType = "A";//特殊类型号
                    model.EmergencyLevel = "0";//危重程度
                    model.AppointmentTime = ValidDate;//号的日期
                    // mt_XpathData puts the loop index into the configured path, so each waiting
                    // entry reads its own repeated node.
                    model.Patiid = mt_XpathData(xmlDoc, "mt_wait_patid", i);//病历号
                    model.SerialNo = mt_XpathData(xmlDoc, "mt_wait_no", i);//序号
                    model.PatiName = mt_XpathData(xmlDoc, "mt_wait_name", i);//病人名称
                    model.SerialNumber = mt_XpathData(xmlDoc, "mt_wait_admid", i);//唯一流水号挂号序号
                    listData.Add(model);
                }
                //正在就诊患者
                listData.Add(new QueueInterfaceModel
                {
                    RoomName = callJson.RoomName,//呼叫诊室
                    RoomID = callJson.RoomId,//诊室编码
                    DepartmentName = callJson.DepName,//科室名称
                    DepartmentID = callJson.DepId,//科室编码
                    Doctor = callJson.DoctorName,//医生名称
                    DoctorID = callJson.DoctorId,//医生编码
                    StateID = "5",
                    IsOrdinary = "0",//普通号
                    ValidDate = ValidDate,//顺序号有效日期
                    QueueOrderType = "A",//特殊类型号
                    EmergencyLevel = "0",//危重程度
                    AppointmentTime = ValidDate,//号的日期
                    Patiid = callJson.Patiid,//病历号
                    SerialNo = callJson.QueueNO,//序号
                    PatiName = callJson.PatiName,//病人名称
                    SerialNumber = callJson.SerNo,//挂号序号
                });
                // The queue list is already built at this point but is not saved until every check
                // below has passed. A rejected request therefore leaves the queue unchanged.
                if (IsOpenHospitalConfig)
                {
                    string HospitalId = ConfigurationManager.AppSettings["HospitalId"];
                    if (string.IsNullOrEmpty(callJson.HospitalId) || HospitalId.CompareTo(callJson.HospitalId) != 0)
                    {
                        ErrMessage = "当前医院院区编码不存在或错误，请联系管理员进行维护！";
                        ErrCode = "-1";
                        OutJson = string.Format(@"<Response>
                            <ErrCode>{0}</ErrCode >
                            <ErrMsg>{1}</ErrMsg>
                            </Response>", ErrCode, ErrMessage);
                        return;
                    }
                }
                // Unlike DoCall, the room is always found by the IPaddress value, with no fallback
                // to a window or a consulting suffix.
                callRoom = oRoomDAL.GetByCallRoomId(callJson.RoomId);
                if (callRoom == null)
                {
                    ErrMessage = "诊室ip为：" + callJson.RoomId + "诊室信息不存在，请联系管理员进行维护！";
                    ErrCode = "-1";
                    OutJson = string.Format(@"<Response>
                            <ErrCode>{0}</ErrCode >
                            <ErrMsg>{1}</ErrMsg>
                            </Response>", ErrCode, ErrMessage);
                    return;
                }

                //科室信息表
                Department callDepartment = oDepartment.GetByDeptId(callJson.DepId);
                if (callDepartment == null)
                {
                    ErrMessage = "科室id为：" + callJson.DepId + "科室信息不存在，请联系管理员进行维护！";
                    ErrCode = "-1";
                    OutJson = string.Format(@"<Response>
                            <ErrCode>{0}</ErrCode >
                            <ErrMsg>{1}</ErrMsg>
                            </Response>", ErrCode, ErrMessage);
                    return;
                }
                //医生信息
                Employee callEmployee = null;
                EmployeeDal oEmployeeDal = new EmployeeDal();
                // The doctor must already exist for this login id and department. No employee is
                // created here, even though this is a medical-technology request.
                callEmployee = oEmployeeDal.GetDepListBId(callJson.DoctorId, callJson.DepId);
                if (callEmployee == null)
                {
                    ErrMessage = "医生信息不存在，请联系管理员进行维护！";
                    ErrCode = "-1";
                    OutJson = string.Format(@"<Response>
                            <ErrCode>{0}</ErrCode >
                            <ErrMsg>{1}</ErrMsg>
                            </Response>", ErrCode, ErrMessage);
                    return;
                }
                // No button state is read from the request, so the value becomes "Call" unless
                // CallJson already held "TreatmentEnd".
                if (callJson.BtnState != "TreatmentEnd" || callJson.BtnState == null || callJson.BtnState == "")
                {
                    //默认呼叫按钮
                    callJson.BtnState = "Call";
                }
                //更新患者就诊列表
                bool IsQueueSuccess;
                string QueueMsg;
                // The queue is updated before the call is dispatched, so DoProcessDoctorBLL works
                // against the current waiting list. The success flag and message are not used in
                // building the Response.
                oCommonExtension.InsertOrUpdateQueue(listData, out IsQueueSuccess, out QueueMsg);
                callJson.DepId = callRoom.DepartmentID;//此处为了防止他医院传入的科室id在本院存在，而且用户确实是对应断开科室
                callJson.DepName = callRoom.DepartmentName;//此处为了防止他医院传入的科室id在本院存在，而且用户确实是对应断开科室					
                callJson.DoctorName = callEmployee.DoctorName;
                callJson.RoomName = callRoom.RoomName;
                callJson.RoomId = callRoom.RoomID;
                callJson.DepartmentType = callDepartment != null ? callDepartment.DepartmentType : "";
                // As in DoCall, the final Response reflects only this reply. Only an exception
                // from the queue update would change the result.
                reply = oDoctorActionBLL.DoProcessDoctorBLL(callJson);
            }
            catch (Exception ex)
            {
                Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                reply.Msg = "callJsonStr参数数据有误，请核对文档后重试！" + System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString();
            }
            reply.JsonStr = MedicalTechnologyData;
            int isSuccess = reply.IsSuccess ? 0 : -1;
            OutJson = string.Format(@"<Response>
                                <ErrCode>{0}</ErrCode >
                                <ErrMsg>{1}</ErrMsg>
                                </Response>", isSuccess, reply.Msg);
        }

        /// <summary>
        /// 药房呼叫
        /// </summary>
        /// <param name="DrugData"></param>
        /// <param name="OutJson"></param>
        public void DrugCall(string DrugData, out string OutJson)
        {
            // Handles a pharmacy-window call. It builds a single queue entry of type "E" for the
            // patient being called, checks the hospital, window room and department, picks the
            // department's doctor, updates the queue, and dispatches the call with ModelId 2.
            RoomDAL oRoomDAL = new RoomDAL();
            Room callRoom = new Room();
            DepartmentDAL oDepartment = new DepartmentDAL();
            BLLRetrunMsg reply = new BLLRetrunMsg();
            reply.JsonStr = DrugData;
            string ErrCode = string.Empty;
            string ErrMessage = string.Empty;
            List<QueueInterfaceModel> listData = new List<QueueInterfaceModel>();
            CommonExtension oCommonExtension = new CommonExtension();
            var dt = DateTime.Now;
            var ValidDate = dt.ToString();
            try
            {
                if (string.IsNullOrEmpty(DrugData))
                {
                    ErrMessage = "呼叫数据为空";
                    OutJson = string.Format(@"<Response>
                                <ErrCode>-1</ErrCode >
                                <ErrMsg>{0}</ErrMsg>
                                </Response>", reply.Msg);
                }
                CallJson callJson = new CallJson();
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(DrugData);
                callJson.HospitalId = XpathData(xmlDoc, "drug_HospitalCode");
                callJson.DepName = XpathData(xmlDoc, "drug_DrugLocName");//呼叫位置 科室名称
                callJson.DepId = XpathData(xmlDoc, "drug_DrugLocID");//科室号
                callJson.DoctorId = XpathData(xmlDoc, "drug_login_id");//医生id
                callJson.RoomId = XpathData(xmlDoc, "drg_WindowNo"); //调用接口传输过来的诊室id
                // A missing call number defaults to "1". XpathData runs twice for the same key,
                // once for the test and once for the value.
                callJson.QueueNO = !string.IsNullOrEmpty(XpathData(xmlDoc, "drug_call_no")) ? XpathData(xmlDoc, "drug_call_no") : "1";//呼叫排队序号 自动生成呼叫号
                callJson.PatiName = XpathData(xmlDoc, "drug_Name");//病人姓名
                callJson.Patiid = XpathData(xmlDoc, "drug_PatientID");//病人id
                callJson.SerNo = XpathData(xmlDoc, "drug_call_admid");//挂号序号
                // A drug_State of "0" means "Call". Any other value, including a missing node,
                // means "TreatmentEnd", which lets DoProcessDoctorBLL finish a patient rather than
                // call the next one.
                callJson.BtnState = XpathData(xmlDoc, "drug_State") == "0" ? "Call" : "TreatmentEnd";//0为下一个状态  1未发药状态
                callJson.ModelId = 2;
                // Without an admission id, the serial number is made from the patient id followed
                // by today's date in yyyy-MM-dd form. The same patient on the same day therefore
                // always gets the same serial number.
                if (string.IsNullOrEmpty(callJson.SerNo))
                {
                    callJson.SerNo = callJson.Patiid + dt.ToString("yyyy-MM-dd");
                }
                // Only the patient being called is queued, with StateID "5". RoomName and
                // DoctorName have not been read from the request at this point, so they take
                // whatever CallJson already holds.
                listData.Add(new QueueInterfaceModel
                {
                    RoomName = callJson.RoomName,//呼叫诊室
                    RoomID = callJson.RoomId,//诊室编码
                    DepartmentName = callJson.DepName,//科室名称
                    DepartmentID = callJson.DepId,//科室编码
                    Doctor = callJson.DoctorName,//医生名称
                    DoctorID = callJson.DoctorId,//医生编码
                    StateID = "5",
                    IsOrdinary = "0",//普通号
                    ValidDate = ValidDate,//顺序号有效日期
                    QueueOrderType = "E",//特殊类型号
                    EmergencyLevel = "0",//危重程度
                    AppointmentTime = ValidDate,//号的日期
                    Patiid = callJson.Patiid,//病历号
                    SerialNo = callJson.QueueNO,//序号
                    PatiName = callJson.PatiName,//病人名称
                    SerialNumber = callJson.SerNo,//挂号序号
                });
                if (IsOpenHospitalConfig)
                {
                    string HospitalId = ConfigurationManager.AppSettings["HospitalId"];
                    if (string.IsNullOrEmpty(callJson.HospitalId) || HospitalId.CompareTo(callJson.HospitalId) != 0)
                    {
                        ErrMessage = "当前医院院区编码不存在或错误，请联系管理员进行维护！";
                        ErrCode = "-1";
                        OutJson = string.Format(@"<Response>
                            <ErrCode>{0}</ErrCode >
                            <ErrMsg>{1}</ErrMsg>
                            </Response>", ErrCode, ErrMessage);
                        return;
                    }
                }
                // The window number sent by the caller is used as the room's call id.
                callRoom = oRoomDAL.GetByCallRoomId(callJson.RoomId);
                if (callRoom == null)
                {
                    ErrMessage = "诊室ip为：" + callJson.RoomId + "诊室信息不存在，请联系管理员进行维护！";
                    ErrCode = "-1";
                    OutJson = string.Format(@"<Response>
                            <ErrCode>{0}</ErrCode >
                            <ErrMsg>{1}</ErrMsg>
                            </Response>", ErrCode, ErrMessage);
                    return;
                }

                //科室信息表
                Department callDepartment = oDepartment.GetByDeptId(callJson.DepId);
                if (callDepartment == null)
                {
                    ErrMessage = "科室id为：" + callJson.DepId + "科室信息不存在，请联系管理员进行维护！";
                    ErrCode = "-1";
                    OutJson = string.Format(@"<Response>
                            <ErrCode>{0}</ErrCode >
                            <ErrMsg>{1}</ErrMsg>
                            </Response>", ErrCode, ErrMessage);
                    return;
                }
                //医生信息
                Employee callEmployee = null;
                EmployeeDal oEmployeeDal = new EmployeeDal();
                // The pharmacy request's login id is not used to find the employee. The doctor is
                // always the one GetTop1DoctorByDepId returns for the department, and if none
                // exists the request fails.
                callEmployee = oEmployeeDal.GetTop1DoctorByDepId(callJson.DepId);
                if (callEmployee == null)
                {
                    ErrMessage = "医生信息不存在，请联系管理员进行维护！";
                    ErrCode = "-1";
                    OutJson = string.Format(@"<Response>
                            <ErrCode>{0}</ErrCode >
                            <ErrMsg>{1}</ErrMsg>
                            </Response>", ErrCode, ErrMessage);
                    return;
                }
                //更新患者就诊列表
                bool IsQueueSuccess;
                string QueueMsg;
                // As in MedicalTechnologyCall, the queue is written only after every check has
                // passed and before the call is dispatched.
                oCommonExtension.InsertOrUpdateQueue(listData, out IsQueueSuccess, out QueueMsg);
                callJson.DepId = callRoom.DepartmentID;//此处为了防止他医院传入的科室id在本院存在，而且用户确实是对应断开科室
                callJson.DepName = callRoom.DepartmentName;//此处为了防止他医院传入的科室id在本院存在，而且用户确实是对应断开科室					
                callJson.DoctorName = callEmployee.DoctorName;
                callJson.RoomName = callRoom.RoomName;
                callJson.RoomId = callRoom.RoomID;
                callJson.DepartmentType = callDepartment != null ? callDepartment.DepartmentType : "";
                reply = oDoctorActionBLL.DoProcessDoctorBLL(callJson);
            }
            catch (Exception ex)
            {
                Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                reply.Msg = "callJsonStr参数数据有误，请核对文档后重试！" + System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString();
            }
            reply.JsonStr = DrugData;
            int isSuccess = reply.IsSuccess ? 0 : -1;
            OutJson = string.Format(@"<Response>
                                <ErrCode>{0}</ErrCode >
                                <ErrMsg>{1}</ErrMsg>
                                </Response>", isSuccess, reply.Msg);
        }

        /// <summary>
        /// 登陆
        /// </summary>
        /// <param name="callRoom"></param>
        /// <param name="callEmployee"></param>
        /// <returns></returns>
        private bool Login(Room callRoom, Employee callEmployee)
        {
            try
            {
                // Binds a doctor to a room. First every terminal registered to the room takes the
                // doctor's department and the room name. Then the doctor's MRoom record is
                // replaced if it points to a different department or room, created if none exists,
                // and left alone if it already matches. It returns true, or rethrows any failure
                // to the caller.
                MRoomDAL oMRoomDAL = new MRoomDAL();
                MTerminalDAL oMTerminalDAL = new MTerminalDAL();
                //是否有终端登陆
                var list = oMRoomDAL.GetListByDoctorId(callEmployee.DoctorID);
                List<MTerminal> MTerminalList = oMTerminalDAL.GetMTerminalsByRoomId(callRoom.RoomID);
                // An empty terminal list skips the batch update entirely.
                if (MTerminalList.Count > 0)
                {
                    foreach (MTerminal mTerminal in MTerminalList)
                    {
                        mTerminal.DepartmentID = callEmployee.DepartmentID;
                        mTerminal.AddressName = callRoom.RoomName;
                    }
                    oMTerminalDAL.UpdateMTerminalList(MTerminalList);
                }
                if (list.Count() > 0)
                {
                    // Only the first binding returned for the doctor is compared. A mismatch
                    // deletes the doctor's binding by doctor id before inserting the new one.
                    if (list[0].DepartmentID != callRoom.DepartmentID || list[0].RoomID != callRoom.RoomID)
                    {
                        oMRoomDAL.Del(list[0].DoctorID);
                        oMRoomDAL.Insert(new MRoom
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
                    // The doctor has no binding yet, so one is created for this room.
                    oMRoomDAL.Insert(new MRoom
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
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="callRoom"></param>
        /// <param name="callEmployee"></param>
        /// <returns></returns>
        private bool SignOut(Room callRoom, Employee callEmployee)
        {
            try
            {
                // Signs a doctor out. It deletes the MRoom binding that matches this department,
                // room and doctor, then sends an OutDoctor call for the room through CallBLL so
                // the room's display is updated. It returns true, or rethrows any failure to
                // DoCall.
                MRoomDAL oMRoomDAL = new MRoomDAL();
                oMRoomDAL.Del(callRoom.DepartmentID, callRoom.RoomID, callEmployee.DoctorID);//删除医生终端登陆
                NORTATRO.PELDEZA.Server.CallInterface.CallBLL callBLL = new Server.CallInterface.CallBLL();
                Queue tmp = new Queue();
                tmp.CallRoomID = callRoom.RoomID;
                RoomDAL oRoomDAL = new RoomDAL();
                // The room is fetched again with GetByRoomId using the local RoomID, only to get
                // its name for the outgoing call. A null result throws when RoomName is read.
                var Rooms = oRoomDAL.GetByRoomId(tmp.CallRoomID);
                tmp.RoomName = Rooms.RoomName;
                // CallBLL.Call builds the OutDoctor call for the temporary Queue, and ProcessCall
                // sends it. Both must run, in this order.
                callBLL.ProcessCall(callBLL.Call(tmp, NORTATRO.PELDEZA.Server.Common.OperationType.OutDoctor, true));//呼叫程序
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按配置文件映射xmlDoc的值
        /// </summary>
        /// <param name="xmlDoc"></param>
        /// <param name="baseNode"></param>
        /// <returns></returns>
        private string XpathData(XmlDocument xmlDoc, string baseNode)
        {
            // Looks up the XPath stored in BasedNode.config under the given key and returns the
            // inner text of the first matching node. It returns null when no node matches. A key
            // missing from the config makes the Value access throw.
            string xPaht = BasedNodeConfig.AppSettings.Settings[baseNode].Value;
            XmlNode dataNode = xmlDoc.SelectSingleNode(xPaht);
            if (dataNode != null)
            {
                return dataNode.InnerText;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 按配置文件映射xmlDoc的值
        /// </summary>
        /// <param name="xmlDoc"></param>
        /// <param name="baseNode"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        private string mt_XpathData(XmlDocument xmlDoc, string baseNode, int count)
        {
            // Same as XpathData, except the configured path is a format string: the first
            // placeholder is replaced with count, so a path containing {0} with count 2 selects
            // the node at the path with 2 in that position.
            string xPaht = string.Format(BasedNodeConfig.AppSettings.Settings[baseNode].Value, count);
            XmlNode dataNode = xmlDoc.SelectSingleNode(xPaht);
            if (dataNode != null)
            {
                return dataNode.InnerText;
            }
            else
            {
                return null;
            }
        }
    }
}
