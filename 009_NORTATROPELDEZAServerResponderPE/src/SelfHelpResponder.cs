/*
 * Handles self-service kiosk requests: SelfHelpResponderMethod reads the action parameter and
 * routes it to one of four handlers, each of which writes its own result through ResponseWrite.
 * GetQueueInfo and SelfSend pass request data to the self-service business layer.
 * RoomSelfCheckSend chooses a check method by scanner type. BankCallModeCheckIn validates
 * department, room or doctor ids before creating a new queue entry. Its queue numbers are
 * allocated under a static lock shared by all instances, so other threads using this class cannot
 * interleave between reading the current maximum and inserting the new row.
 */
using RendaDex.Media.Model.Web;
using System;
using System.Collections.Generic;
using System.Web;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.Self;
using NORTATRO.PELDEZA.Server.BLL;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Server.DAL;

namespace NORTATRO.PELDEZA.Server.Responder.PELDEZA
{
    public class SelfHelpResponder : BaseResponder
    {
        #region 对象实例化
        /// <summary>
        /// Business-layer object shared by GetQueueInfo, SelfSend and RoomSelfCheckSend.
        /// </summary>
        private SelfBLL oSelfBLL = new SelfBLL();

        private QueueDAL oQueueDAL = new QueueDAL();

        /// <summary>
        /// Serializes the query Param and parses the JSON text returned by GetSelfQueue.
        /// </summary>
        private JsonHelper oJson = new JsonHelper();

        /// <summary>
        /// Static, so every instance and every request thread contends on the same object when
        /// allocating numbers in BankCallModeCheckIn.
        /// </summary>
        private static readonly object oQueueNoLock = new object();
        #endregion

        //SELFHELPREQUEST
        public void SelfHelpResponderMethod(HttpRequest request, HttpResponse response)
        {
            ResponseModel model = new ResponseModel();
            try
            {
                string action = request.Params.Get("action");

                // An action not listed here writes no response from this method. Exceptions that
                // reach the catch below are rethrown to the caller.
                switch (action)
                {
                    case "GetQueueInfo":
                        GetQueueInfo(request, response);
                        break;
                    case "SelfSend":
                        SelfSend(request, response);
                        break;
                    case "RoomSelfCheckSend":
                        RoomSelfCheckSend(request, response);
                        break;
                    case "BankCallModeCheckIn":
                        BankCallModeCheckIn(request, response);
                        break;
                }
            }
            catch (Exception ex)
            {

                model.Fourth = ex.Message;//错误描述
                model.First = false;//错误描述
                throw ex;
            }
        }

        public void GetQueueInfo(HttpRequest request, HttpResponse response)
        {
            try
            {
                string serialNumber = request.Params.Get("CardNo");
                string deviceId = request.Params.Get("DeviceId");
                string returnData = string.Empty;
                string DeptId = string.Empty;

                MTerminalDAL oMTerminalDAL = new MTerminalDAL();
                // Looks up this device's terminal bindings with type argument 4; their department
                // ids become the department filter.
                List<MTerminal> mtplist = oMTerminalDAL.GetMTerminalByDeviceId(deviceId, 4);
                if (mtplist.Count > 0)
                {
                    // Joins the ids with '|', so bindings to D1 and D2 give "D1|D2", while a
                    // device with no bindings sends "All".
                    for (int i = 0; i < mtplist.Count; i++)
                    {
                        if (i == 0)
                        {
                            DeptId = mtplist[i].DepartmentID;
                        }
                        else
                        {
                            DeptId = DeptId + "|" + mtplist[i].DepartmentID;
                        }
                    }
                }
                else
                {
                    DeptId = "All";
                }

                // The card number travels as PatiInfoID in the JSON parameter.
                Param param = new Param() { DepartmentID = DeptId, PatiInfoID = serialNumber };
                string strParam = oJson.GetJSON(param);

                oSelfBLL.GetSelfQueue(strParam, out returnData);

                // An empty reply means no patient matched the card and is reported as a failure;
                // otherwise the reply JSON is passed through as a ReturnSelfModel.
                if (string.IsNullOrEmpty(returnData))
                {
                    ResponseWrite(new ReturnSelfModel() { IsSuccess = false, Msg = "未查询到卡号相关的患者信息！" });
                }
                else
                {
                    ResponseWrite(oJson.ParseFormByJson<ReturnSelfModel>(returnData));
                }

            }
            catch (Exception ex)
            {
                // Any exception, including a failure to parse the reply, becomes a failure
                // response with the exception message appended.
                ResponseWrite(new ReturnSelfModel() { IsSuccess = false, Msg = "查询出错了，请联系管理员后重试！" + ex.Message });
            }
        }

        public void SelfSend(HttpRequest request, HttpResponse response)
        {
            try
            {
                string QueueDATA = request.Params.Get("QueueDATA");

                Log.Debug("QueueDATA:" + QueueDATA);


                Queue queue = new Queue();
                // A deserialization failure is logged and answered separately, so the client is
                // told its QueueDATA is malformed, and processing stops there.
                try
                {
                    queue = JsonHelper.DeserializeObject<Queue>(QueueDATA);
                }
                catch (Exception ex)
                {
                    Log.Error(ex.ToString());
                    ResponseWrite(new ReturnSelfModel() { IsSuccess = false, Msg = "QueueDATA数据有误，请检查后重试！" });
                    return;
                }

                ReturnSelfModel rModel = new ReturnSelfModel();

                // StateID selects the operation. 0 calls CheckIn. 1 reports success without
                // calling the business layer. 2 calls PassReturn. 6 with order type "A" calls
                // TreatmentCheckIn. Any other combination leaves rModel as newly constructed.
                if (queue.StateID == 0)//需要分配到院
                {
                    rModel = oSelfBLL.CheckIn(queue);
                }
                else if (queue.StateID == 1)//已报到
                {
                    rModel.IsSuccess = true;
                    rModel.Msg = "报到成功！";
                }
                else if (queue.StateID == 2)//报到过号重呼
                {
                    rModel = oSelfBLL.PassReturn(queue);
                }
                else if (queue.StateID == 6 && queue.QueueOrderType == "A")//检验检查打印小条
                {
                    rModel = oSelfBLL.TreatmentCheckIn(queue);
                }

                // A row is appended whichever branch ran; its QueueNo is taken from the result's
                // QueueSum, and its QueueSum from a fresh GetQueueSum count for this queue.
                rModel.Rows.Add(new QueueRow() { queue = queue, QueueNo = rModel.QueueSum, QueueSum = oSelfBLL.GetQueueSum(queue), State = "正在排队" });

                ResponseWrite(rModel);
            }
            catch (Exception ex)
            {
                ResponseWrite(new ReturnSelfModel() { IsSuccess = false, Msg = "操作出错了，请联系管理员后重试！" + ex.Message });
            }

        }

        public void RoomSelfCheckSend(HttpRequest request, HttpResponse response)
        {
            string SerialNumber = request.Params.Get("SerialNumber");
            string DeviceId = request.Params.Get("DeviceId");
            string CardNo = request.Params.Get("CardNo");
            string TerminalType = request.Params.Get("placeType");//区分扫描设备类型
            // placeType chooses both the id and the method. "0" sends CardNo to RoomSelfCheck, "1"
            // sends SerialNumber to SelfCheck, and any other value, including a missing one, sends
            // SerialNumber to RoomSelfCheck. There is no local catch, so failures reach the
            // dispatcher's rethrow.
            switch (TerminalType)
            {
                case "0":
                    ResponseWrite(oSelfBLL.RoomSelfCheck(DeviceId, CardNo));//此处是身份证扫描返回的就诊卡号CardNo
                    break;
                case "1":
                    ResponseWrite(oSelfBLL.SelfCheck(DeviceId, SerialNumber));//此处是扫描患者请求终端二维码，需要解码获取SerialNumber
                    break;
                default:
                    ResponseWrite(oSelfBLL.RoomSelfCheck(DeviceId, SerialNumber));
                    break;
            }
        }

        /// <summary>
        /// 取号，银行叫好模式下，自助终端，免问诊/免填单
        /// </summary>
        /// <param name="request"></param>
        /// <param name="response"></param>
        public void BankCallModeCheckIn(HttpRequest request, HttpResponse response) {
            // Model is the only response object; every validation failure below writes it with
            // just Msg set and returns before any number is allocated.
            TakeNumberModel Model = new TakeNumberModel();
            string BusinessType = request.Params.Get("BusinessType");//取号类型
            string PIPrefix = request.Params.Get("Prefix");//队列前缀
            string DepartmentID = request.Params.Get("DepartmentID");//科室id
            string RoomID = request.Params.Get("RoomID");//诊室id
            string DoctorID = request.Params.Get("DoctorID");//医生id
            int queueNo = 0;
            #region 业务逻辑判断
            int IsOrdinary = 0;

            string DeptName = string.Empty;
            string DoctorName = string.Empty;
            string RoomName = string.Empty;
            QueueDAL QueueDAL = new QueueDAL();
            DepartmentDAL DepartmentDAL = new DepartmentDAL();
            if (string.IsNullOrEmpty(DepartmentID))
            {
                Model.Msg = "科室ID不能为空！";
                ResponseWrite(Model);
                return;

            }
            else
            {
                // GetByDeptId is called again in the else branch to read the name, so the
                // department is looked up twice.
                if (DepartmentDAL.GetByDeptId(DepartmentID) == null)//判断科室是否存在
                {
                    Model.Msg = "科室ID:" + DepartmentID + ",数据库对应的科室不存在！";
                    ResponseWrite(Model);
                    return;
                }
                else {
                    DeptName = DepartmentDAL.GetByDeptId(DepartmentID).DepartmentName;
                }
            }
            // Only types "2" and "3" get extra checks; "1" or any other value proceeds with the
            // department check alone.
            if (string.IsNullOrEmpty(BusinessType))
            {
                Model.Msg = "号型不能为空！";
                ResponseWrite(Model);
                return;
            }
            // Type 2 needs an existing room; its name is kept and the doctor name is cleared.
            if (BusinessType == "2")
            {
                if (string.IsNullOrEmpty(RoomID))
                {
                    Model.Msg = "诊室id不能为空！";
                    ResponseWrite(Model);
                    return;
                }
                else
                {
                    RoomDAL RoomDAL = new RoomDAL();
                    if (RoomDAL.GetByRoomId(RoomID) == null)
                    {
                        Model.Msg = "诊室id为：" + RoomID + "的诊室不存在！";
                        ResponseWrite(Model);
                        return;
                    }
                    else {
                        RoomName = RoomDAL.GetByRoomId(RoomID).RoomName;
                    }
                }
                DoctorName = "";//专科号无需返回医生名称
            }
            // Type 3 needs a doctor found together with this department; its name is kept and the
            // room name is cleared.
            if (BusinessType == "3")
            {
                if (string.IsNullOrEmpty(DoctorID))
                {
                    Model.Msg = "医生id不能为空！";
                    ResponseWrite(Model);
                    return;
                }
                else
                {
                    EmployeeDal EmployeeDal = new EmployeeDal();
                    if (EmployeeDal.GetDepListBId(DoctorID, DepartmentID) == null)
                    {
                        Model.Msg = "医生id为:" + DoctorID + "科室id为:"+ DepartmentID + ",医生不存在！";
                        ResponseWrite(Model);
                        return;
                    }
                    else {
                        DoctorName = EmployeeDal.GetDepListBId(DoctorID, DepartmentID).DoctorName;
                    }
                }
                RoomName = "";//专家号无需返回诊室名称
            }
            #endregion
            // Reading the current maximum and inserting the new row both happen inside the lock,
            // so two threads here cannot compute the same next number; a maximum of 12 gives 13.
            lock (oQueueNoLock)
            {
            // Type 1 counts per department and marks the entry ordinary. Type 2 counts per
            // department and room. Every other type counts per department and doctor.
            if (BusinessType == "1")
            {
                queueNo = QueueDAL.QueueByDeptIDMAXQueueNo(DepartmentID) + 1;
                IsOrdinary = 1;
            }
            else if (BusinessType == "2")
            {
                queueNo = QueueDAL.QueueByRoomIDMAXQueueNo(DepartmentID, RoomID) + 1;
            }
            else
            {
                queueNo = QueueDAL.QueueByDoctorIDMAXQueueNo(DepartmentID, DoctorID) + 1;
            }
            // Fresh GUIDs fill the queue, serial and patient ids. The printed ticket and the
            // patient name are the prefix plus the number, so prefix A with number 13 gives "A13".
            // The entry starts in state 1, all time fields are set to now, and RsrctypeID gets the
            // ordinary label only for type 1.
            Queue queue = new Queue
            {
                QueueID = Guid.NewGuid().ToString(),
                SerialNumber = Guid.NewGuid().ToString(),
                PatiInfoID = Guid.NewGuid().ToString(),
                PatiInfoName = PIPrefix + queueNo.ToString(),
                QueueOrderType = "A",
                StateID = 1,
                PrintQueueNO = PIPrefix + queueNo.ToString(),
                QueueNO = queueNo,
                EmergencyLevel = 0,
                SourceID = "040100100",
                QueueOrder = 5,
                IsOrdinary = IsOrdinary,
                DepartmentID = DepartmentID,
                DepartmentName = DeptName,
                RoomID = RoomID,
                RoomName = RoomName,
                DoctorName = DoctorName,
                DoctorID = DoctorID,
                ValidDate = DateTime.Now.ToString(),
                AppointmentTime = DateTime.Now.ToString(),
                RegDate = DateTime.Now.ToString(),
                CheckInTime = DateTime.Now.ToString(),
                RsrctypeID = BusinessType == "1" ? "普通号" : "专家号",
                age = "0",
                PatiSex = "男",
                IsDelete = 0

            };
            Model.queue = queue;
            // IsSuccess and QueueSum are set only when the insert succeeds; on failure Model still
            // carries the queue with the failure message.
            if (QueueDAL.InsertQueue(queue))
            {
                Model.Msg = "取号成功！";
                Model.IsSuccess = true;
                Model.QueueSum = QueueDAL.QueueSum(DepartmentID, DoctorID, RoomID, BusinessType);
            }
            else
            {
                Model.Msg = "取号失败！";
            }
            }
            // The response is written after the lock has been released.
            ResponseWrite(Model);
        }
    }
}
