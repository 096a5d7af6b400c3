/*
 * Receives JSON text from an outside system and turns it into rows for the queue and reference
 * tables, with one public method per kind of data, each returning its reply through an out string.
 * QueueData is the largest path. It deserializes a list of queue items, clears the type E rows,
 * and then validates and fills defaults for each item in turn. It then updates the row with the
 * same serial number or inserts a new one, and gathers one message per item into a JSON array.
 * GetQueue reads filter fields and either returns all stored rows through GetAllQueueTodayData or
 * passes a serialized Param to DoctorBLL.WebUpdateQueue. Smaller methods check whether a serial
 * number is queued, list rooms for two fixed codes, sync doctors, rooms, departments, patient card
 * mappings and schedule resources, or clear the schedule resources.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.DB;
using NORTATRO.PELDEZA.Model.PELDEZAService;
using NORTATRO.PELDEZA.Model.Responder;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Server.DAL;

namespace NORTATRO.PELDEZA.Server.BLL.CommonBLL
{
    /// <summary>
    /// The three fields are created with each instance and shared by its methods, which keep their
    /// per-call data in locals.
    /// </summary>
    public class QueueDataInterfaceBLL
    {
        /// <summary>
        /// Used for GetJSON, SerializeObject and ParseFormByJson. Deserializing goes through the
        /// static JsonHelper.DeserializeObject instead, and GetQueue builds its own local instance.
        /// </summary>
        JsonHelper oJson = new JsonHelper();
        /// <summary>
        /// Only the lookups by serial number go through this field. QueueData does its deletes,
        /// updates and inserts through its local QueueDAL.
        /// </summary>
        QueueDAL oQueueDal = new QueueDAL();
        /// <summary>
        /// Receives the serialized filter Param from GetQueue when IsAll is false.
        /// </summary>
        DoctorBLL doctorBLL = new DoctorBLL();
        
        /// <summary>
        /// 挂号队列数据对接
        /// </summary>
        public void QueueData(string JsonStr, out string OutJson)
        {
            // Holds at most one Queue at a time. Each accepted item is added, written and then
            // cleared again, which is why the code below reads the row at index 0.
            List<Queue> oModelQueues = new List<Queue>();
            // Configured defaults. Some fill fields the item leaves empty (age, ShiftNo, Note),
            // and others are copied into every row as they are (EntryName, IsAppointment,
            // IsReferral, StateName, IsInterval).
            Queue qdSettings = Config.GetQueueDataSettings();//读配置
            // One result object is reused for the whole batch. Msg carries the message of the item
            // just handled. Once any stored item sets IsSuccess to true, nothing later in the
            // batch sets it back to false.
            BLLRetrunMsg options = new BLLRetrunMsg();
            options.JsonStr = JsonStr;
            QueueDAL oQueueDAL = new QueueDAL();

            // Each item's message is moved here before the next item starts, and the last item's
            // message is moved after the loop.
            List<String> sList = new List<string>();//错误存放集合
            try
            {
                List<QueueInterfaceModel> queueInterfaceModels = JsonHelper.DeserializeObject<List<QueueInterfaceModel>>(JsonStr);
                #region 清空挂号队列库
                // The pharmacy rows (QueueOrderType 'E') are deleted before any item is checked. The
                // deserialize call sits above this line, so a body that cannot be parsed throws
                // first and leaves those rows as they were. An empty list still deletes them.
                oQueueDAL.DeleteQueueE();
                #endregion
                // Items are written as soon as they pass. An exception on a later item therefore
                // leaves the earlier ones stored and skips the rest.
                foreach (var item in queueInterfaceModels)
                {
                    #region 初始化 
                    // Moves the previous item's message, whether success or error, into sList
                    // before Msg is cleared for this item.
                    if (!string.IsNullOrEmpty(options.Msg))
                    {
                        sList.Add(options.Msg);
                    }
                    options.Msg = string.Empty;
                    // One timestamp per item, in the current culture's default DateTime format,
                    // fills both ValidDate and AppointmentTime when they are missing.
                    string strDateNow = System.DateTime.Now.ToString();
                    // A missing IsOrdinary becomes "2", and "2" later requires a DoctorID, so an
                    // item sent with neither is rejected with the doctor message.
                    if (string.IsNullOrEmpty(item.IsOrdinary) || item.IsOrdinary == "")
                    {
                        item.IsOrdinary = "2";
                    }
                    if (string.IsNullOrEmpty(item.ValidDate) || item.ValidDate == "")
                    {
                        item.ValidDate = strDateNow;
                    }
                    if (string.IsNullOrEmpty(item.AppointmentTime) || item.AppointmentTime == "")
                    {
                        item.AppointmentTime = strDateNow;
                    }
                    #endregion 
                    #region 非空和必填项判等
                    // The checks run in this order, and only the first failure is reported. An
                    // item that fails any of them sets Msg and is not written. Matching is exact,
                    // so a lowercase "a" for QueueOrderType fails.
                    if (string.IsNullOrEmpty(item.SerialNumber))
                    {
                        options.Msg = string.Format("患者名{0}id:{1}流水号SerialNumber不能为空！", item.PatiName, item.Patiid);
                    }
                    else if (string.IsNullOrEmpty(item.Patiid))
                    {
                        options.Msg = string.Format("流水号为:{1}患者名{0}主卡号PatiInfoID不能为空！", item.PatiName, item.SerialNumber);
                    }
                    else if (string.IsNullOrEmpty(item.PatiName))
                    {
                        options.Msg = string.Format("流水号为:{1}患者id:{0}姓名PatiInfoName不能为空！", item.Patiid, item.SerialNumber);
                    } 
                    else if (item.QueueOrderType != "A" && item.QueueOrderType != "B" && item.QueueOrderType != "E")
                    {
                        options.Msg = string.Format("流水号为:{2}患者名{0}id:{1}挂号类型QueueOrderType数据有误，请核对文档后重试！", item.PatiName, item.Patiid, item.SerialNumber);
                        // OutJson is assigned again after the loop, so the value set here is
                        // replaced before the method returns.
                        OutJson = oJson.GetJSON<BLLRetrunMsg>(options);
                    } 
                    else if (item.StateID != "0" && item.StateID != "1")
                    {
                        // Only "0" or "1" pass, which keeps the later Convert.ToInt32 of StateID
                        // from failing.
                        options.Msg = string.Format("流水号为:{2}患者名{0}id:{1}报到标志StateID数据有误，请核对文档后重试！", item.PatiName, item.Patiid, item.SerialNumber);
                        OutJson = oJson.GetJSON<BLLRetrunMsg>(options);
                    } 
                    #endregion
                    else
                    {
                        #region  取可以后台取的值
                        // A missing SerialNo becomes "0", so an empty queue number passes the
                        // check below. A value that is not a number rejects the item with a
                        // message.
                        if (!string.IsNullOrEmpty(item.SerialNo))
                        {
                            item.SerialNo = item.SerialNo;
                        }
                        else
                        {
                            item.SerialNo = Convert.ToString(0);
                        }
                        int serialNo;
                        // Worked values: "12" passes and becomes QueueNO 12 and PrintQueueNO "12".
                        // Both "-3" and "12a" are rejected with the QueueNO message.
                        if (string.IsNullOrEmpty(item.SerialNo) || !int.TryParse(item.SerialNo, out serialNo) || serialNo < 0)
                        {
                            options.Msg = string.Format("流水号为:{2}患者名{0}id:{1}排队号QueueNO数据有误，请核对文档后重试！", item.PatiName, item.Patiid, item.SerialNumber);
                            OutJson = oJson.GetJSON<BLLRetrunMsg>(options);
                        }
                        else
                        {
                            item.EmergencyLevel = item.EmergencyLevel;
                            // EmergencyLevel defaults to "0" when empty. A negative value rejects
                            // the item, as does a value that is not a number.
                            if (!string.IsNullOrEmpty(item.EmergencyLevel))
                            {
                                int emergencyLevel;
                                if (string.IsNullOrEmpty(item.EmergencyLevel) || !int.TryParse(item.EmergencyLevel, out emergencyLevel) || emergencyLevel < 0)
                                {
                                    options.Msg = string.Format("流水号为:{2}患者名{0}id:{1}队列优先级EmergencyLevel数据有误，请核对文档后重试！", item.PatiName, item.Patiid, item.SerialNumber);
                                    OutJson = oJson.GetJSON<BLLRetrunMsg>(options);
                                    continue;
                                }
                            }
                            else
                            {
                                item.EmergencyLevel = "0";
                            }
                            // After the default set during initialization, IsOrdinary holds either
                            // the request's value or "2". Anything outside "0" to "3" is rejected
                            // here.
                            if (item.IsOrdinary != "0" && item.IsOrdinary != "1" && item.IsOrdinary != "2" && item.IsOrdinary != "3")
                            {
                                options.Msg = string.Format("流水号为:{2}患者名{0}id:{1}报到标志IsOrdinary数据有误，请核对文档后重试！", item.PatiName, item.Patiid, item.SerialNumber);
                                OutJson = oJson.GetJSON<BLLRetrunMsg>(options);
                            }
                            else
                            {
                                // With no DepartmentID, the room named by RoomID supplies the
                                // department ID, the department name and the room name. If no such
                                // room is found, the item is rejected with the DepartmentID
                                // message. A DepartmentID sent in the request is kept as it is,
                                // and no room is looked up.
                                if (string.IsNullOrEmpty(item.DepartmentID))
                                {
                                    RoomDAL roomDAL = new RoomDAL();
                                    Room room = roomDAL.GetByRoomId(item.RoomID);
                                    if(room == null)
                                    {
                                        options.Msg = string.Format("流水号为:{2}患者名{0}id:{1}科室id：DepartmentID不能为空！", item.PatiName, item.Patiid, item.SerialNumber);
                                        OutJson = oJson.GetJSON<BLLRetrunMsg>(options);
                                        continue;
                                    }
                                    item.DepartmentID = room.DepartmentID;
                                    item.DepartmentName = room.DepartmentName;
                                    item.RoomName = room.RoomName;
                                }
                                // IsOrdinary "2" needs a DoctorID and "3" needs a RoomID. Neither
                                // "0" nor "1" needs either one.
                                if (item.IsOrdinary == "2")
                                {
                                    if (string.IsNullOrEmpty(item.DoctorID))
                                    {
                                        options.Msg = string.Format("流水号为:{2}患者名{0}id:{1}挂号指定医生名下DoctorID不能为空！", item.PatiName, item.Patiid, item.SerialNumber);
                                        OutJson = oJson.GetJSON<BLLRetrunMsg>(options);
                                        continue;
                                    }
                                }
                                else if (item.IsOrdinary == "3")
                                {
                                    if (string.IsNullOrEmpty(item.RoomID))
                                    {
                                        options.Msg = string.Format("流水号为:{2}患者名{0}id:{1}挂号诊室RoomID不能为空！", item.PatiName, item.Patiid, item.SerialNumber);
                                        OutJson = oJson.GetJSON<BLLRetrunMsg>(options);
                                        continue;
                                    }
                                }
                                Log.Debug("排队号为" + item.SerialNo);

                                if (string.IsNullOrEmpty(item.AppointmentTime))
                                {
                                    item.AppointmentTime = System.DateTime.Now.ToString();
                                }
                                string SourceID = null;
                                // Only EmergencyLevel "1" selects the first source ID. Levels "0",
                                // "2" and any other value get the second.
                                if (item.EmergencyLevel == "1")
                                {
                                    SourceID = "040100105";//急诊来源ID
                                }
                                else
                                {
                                    SourceID = "040100100";//普通来源ID
                                }
                                #endregion
                                // For IsOrdinary "0" on type B items, any DoctorID from the
                                // request is dropped before the row is built.
                                if (item.IsOrdinary == "0" && item.QueueOrderType == "B")
                                {
                                    item.DoctorID = null;
                                }

                                // IsOrdinary is stored as 1 only for "1", and as 0 for "0", "2"
                                // and "3". For "1", the doctor name, room ID and room name are
                                // left null, while DoctorID is kept. SerialNo and EmergencyLevel
                                // are not empty at this point, so PrintQueueNO and EmergencyLevel
                                // take the item's values rather than the configured ones. An
                                // IsDelete value that Convert.ToInt32 cannot convert throws and
                                // ends the batch in the catch block.
                                oModelQueues.Add(new Queue()
                                {
                                    QueueID = Guid.NewGuid().ToString(),
                                    SerialNumber = item.SerialNumber,
                                    PatiInfoID = item.Patiid,
                                    PatiInfoName = item.PatiName,
                                    QueueOrderType = item.QueueOrderType,
                                    StateID = Convert.ToInt32(item.StateID),
                                    PrintQueueNO = ((!string.IsNullOrEmpty(item.SerialNo)) || (item.SerialNo != "")) ? item.SerialNo : qdSettings.PrintQueueNO,
                                    QueueNO = Convert.ToInt32(item.SerialNo),
                                    EmergencyLevel = ((!string.IsNullOrEmpty(item.EmergencyLevel)) || (item.EmergencyLevel != "")) ? Convert.ToInt32(item.EmergencyLevel) : qdSettings.EmergencyLevel,
                                    SourceID = SourceID,
                                    QueueOrder = 5,
                                    IsOrdinary = item.IsOrdinary == "1" ? 1 : 0,
                                    DepartmentID = item.DepartmentID,
                                    DepartmentName = item.DepartmentName,
                                    DoctorID = item.DoctorID,
                                    DoctorName = item.IsOrdinary != "1" ? item.Doctor : null,
                                    RoomID = item.IsOrdinary != "1" ? item.RoomID : null,
                                    RoomName = item.IsOrdinary != "1" ? item.RoomName : null,
                                    ValidDate = item.ValidDate,
                                    RegDate = System.DateTime.Now.ToString(),
                                    RsrctypeID = item.Rsrctype,//资源类型，TreatmentTypeID
                                    age = !string.IsNullOrEmpty(item.Age) ? item.Age : qdSettings.age,
                                    PatiSex = item.PatiSex,
                                    IsDelete = Convert.ToInt32(item.IsDelete),
                                    ShiftNo = !string.IsNullOrEmpty(item.Shiftno) ? item.Shiftno : qdSettings.ShiftNo,
                                    Note = !string.IsNullOrEmpty(item.Note) ? item.Note : qdSettings.Note,
                                    EntryName = qdSettings.EntryName,
                                    IsAppointment = qdSettings.IsAppointment,
                                    CallCount = 0,
                                    PassCount = 0,
                                    IsReferral = qdSettings.IsReferral,
                                    StateName = qdSettings.StateName,
                                    IsInterval = qdSettings.IsInterval,
                                    RevisitState = 0,
                                    CheckInTime = System.DateTime.Now.ToString(),
                                    AppointmentTime = item.AppointmentTime,
                                });
                                // The serial number is the key. An existing row is updated,
                                // otherwise the row is inserted. A match can be a stored row of
                                // any day, or an earlier item in the same body that had the same
                                // serial number.
                                if (oQueueDal.GetQueueBySerNo(oModelQueues[0].SerialNumber) != null)
                                {
                                    // Matched on serial number, so a resent item refreshes its
                                    // existing row instead of adding a second one. The success
                                    // message reaches the reply only through sList, at the start
                                    // of the next iteration or after the loop.
                                    oQueueDAL.updateQueuebyS(oModelQueues[0]);
                                    options.Msg = "流水号为" + oModelQueues[0].SerialNumber + "的患者，数据更新成功";
                                    options.IsSuccess = true;
                                    OutJson = oJson.GetJSON<BLLRetrunMsg>(options);
                                    // Clearing keeps the list at one element, so the next item's
                                    // row is again at index 0.
                                    oModelQueues.Clear();
                                }
                                else
                                {
                                    // InsertQueueList receives the one-element list built above.
                                    oQueueDAL.InsertQueueList(oModelQueues);
                                    if (oModelQueues.Count > 0)
                                    {
                                        options.IsSuccess = true;
                                        options.Msg = "患者流水号为：" + oModelQueues[0].SerialNumber + "添加成功";
                                    }
                                    oModelQueues.Clear();
                                }
                            }
                        }
                    }
                }
                // Worked case: three items, where the first is inserted, the second fails a check
                // and the third updates an existing row. sList gets the first message when the
                // second item starts, the second when the third starts, and the third here. Msg
                // ends as a three-element JSON array, and IsSuccess is true.
                if (!string.IsNullOrEmpty(options.Msg))
                {
                    sList.Add(options.Msg);
                }
                // A batch of one valid item still gives a one-element JSON array. An empty list
                // adds nothing to sList, so Msg stays as it was before the loop.
                if (sList.Count > 0)
                {
                    options.Msg = oJson.SerializeObject(sList);
                    Log.Warn(options.Msg);
                }
            }
            catch (Exception ex)
            {
                // On an exception, the gathered sList is discarded. Msg then holds only the error
                // text and stack trace, even though earlier items may already have been written.
                Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                options.Msg = "请求参数格式可能出错，请确认后重试！" + System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString();
                RecordLog.insrtRecord(new InvokingLogModel { SerialNumber = "", Msg = "调用查询患者队列接口", InputParam = JsonStr, IsSuccess = "1", OutPram = options.Msg });
            }
            // This also runs after the catch block, so a failed batch is logged twice: first with
            // IsSuccess "1" and then with "0".
            RecordLog.insrtRecord(new InvokingLogModel { SerialNumber = "", Msg = "查询队列成功，返回值数量太多故没写入返回参数", InputParam = JsonStr, IsSuccess = "0", OutPram = "" });
            // The reply is built from options as it ends: IsSuccess is true if any item was
            // stored, and Msg is either the aggregated array or the text set by the catch block.
            OutJson = oJson.GetJSON<BLLRetrunMsg>(options);
        }

        /// <summary>
        /// 查询队列接口
        /// </summary>
        /// <param name="callJsonStr"></param>
        public void GetQueue(string callJsonStr, out string OutJson)
        {
            // The call is logged before anything is parsed. A second record with IsSuccess "0" is
            // written at the end on every path that reaches it, including failures.
            RecordLog.insrtRecord(new InvokingLogModel { SerialNumber = "", Msg = "调用查询患者队列接口", InputParam = callJsonStr, IsSuccess = "0", OutPram = "" });
            TReslut<Model.Queue> tReslut = new TReslut<Model.Queue>();
            JsonHelper oJson = new JsonHelper();
            
            // Parsing and the field reads run before the try block. Invalid JSON, or an IsAll
            // value that cannot become a bool, therefore throws to the caller instead of producing
            // a message.
            dynamic obj = JsonConvert.DeserializeObject(callJsonStr);
            string doctorId = obj.DoctorId; ;
            string departmentId = obj.DepartmentId;
            string roomId = obj.RoomID;
            bool IsAll = obj.IsAll;
            string StateId = obj.StateId;
            int qeType = Convert.ToInt32(obj.QueueType);
            // The filters are repacked as a Param, with DoctorId moved to EmployeeID, and
            // serialized again because WebUpdateQueue takes JSON text.
            Param param = new Param { EmployeeID = doctorId, DepartmentID = departmentId, RoomID = roomId, QueueType = qeType, StateId = StateId};
            string paramJson = oJson.GetJSON<Param>(param);
            string resultJson = "";
            try
            {
                // When IsAll is true, all rows from GetAllQueueTodayData are returned and every
                // other field is ignored.
                if (IsAll)
                {
                    GetAllQueueTodayData(out resultJson);
                }
                else
                {
                    // QueueType 7 is the only type whose StateId is checked. Other types pass
                    // StateId through to WebUpdateQueue unchecked.
                    if (qeType == 7)
                    {
                        //使用正则表达式验证
                        String reg = @"\d+(,\d+)*$";
                        bool isStaID = System.Text.RegularExpressions.Regex.IsMatch(StateId, reg);
                        if (isStaID)
                        {
                            doctorBLL.WebUpdateQueue(paramJson, out resultJson);
                        }
                        else
                        {
                            // The rejection is returned as plain text, not as serialized TReslut
                            // JSON.
                            tReslut.Msg = "StateId参数值错误，请输入正确的值";
                            resultJson = tReslut.Msg;
                        }
                    }
                    else
                    {
                        doctorBLL.WebUpdateQueue(paramJson, out resultJson);
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure, OutJson is also plain text, holding the message and the stack trace.
                Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                tReslut.Msg = "查询失败" + System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString();
                resultJson = tReslut.Msg;
                RecordLog.insrtRecord(new InvokingLogModel { SerialNumber = "", Msg = "查询队列失败", InputParam = callJsonStr, IsSuccess = "1", OutPram = tReslut.Msg });
            }
            RecordLog.insrtRecord(new InvokingLogModel { SerialNumber = "", Msg = "查询队列成功，返回值数量太多故没写入返回参数", InputParam = callJsonStr, IsSuccess = "0", OutPram = "" });
            OutJson = resultJson;
        }



        /// <summary>
        /// 按流水号查询队列是否存在
        /// </summary>
        /// <param name="JsonStr"></param>
        public void GetQueueSerialNumber(string JsonStr, out string OutJson)
        {
            // Only the first item's SerialNumber is looked up and any further items are ignored.
            // An empty list leaves retrunMsg as it was constructed.
            BLLRetrunMsg retrunMsg = new BLLRetrunMsg();
            try
            {
                List<QueueInterfaceModel> queueInterfaceModels = JsonHelper.DeserializeObject<List<QueueInterfaceModel>>(JsonStr);
                if (queueInterfaceModels.Count() > 0)
                {
                    if (oQueueDal.GetQueueBySerNo(queueInterfaceModels[0].SerialNumber) != null)
                    {
                        retrunMsg.IsSuccess = true;
                    }
                    else
                    {
                        retrunMsg.IsSuccess = false;
                    }
                }
            }
            catch (Exception)
            {
                // Exceptions are rethrown, so a body that cannot be read produces no OutJson and
                // the exception reaches the caller.
                throw;
            }
            OutJson = oJson.GetJSON<BLLRetrunMsg>(retrunMsg);
        }



        /// <summary>
        /// 返回诊室信息
        /// </summary>
        /// <param name="JsonStr"></param>
        public void GetMroomE(string JsonStr, out string OutJson)
        {
            List<MRoom> mRooms = new List<MRoom>();
            try
            {
                MRoomDAL mRoomDAL = new MRoomDAL();
                List<MRoom> roombak = new List<MRoom>();
                // Rooms for the two fixed codes are combined in this order. When neither code
                // returns any rooms, the reply is the empty list created above.
                roombak.AddRange(mRoomDAL.GetAllDoc("001020b0402"));
                roombak.AddRange(mRoomDAL.GetAllDoc("001020b0406"));

                if (roombak.Count() > 0)
                {
                    mRooms = roombak;
                }
      
            }
            catch (Exception)
            {
                throw;
            }
            OutJson = oJson.GetJSON<List<MRoom>>(mRooms);
        }

        /// <summary>
        /// 获取队列数据
        /// </summary>
        public void GetAllQueueTodayData(out string OutJson)
        {
            TReslut<OutHisQueue> tReslut = new TReslut<OutHisQueue>();
            try
            {
                // Each Queue row returned by the DAL is copied field by field into an OutHisQueue.
                // Columns such as QueueID, Note and CallCount are therefore left out of the reply.
                foreach (Queue item in oQueueDal.GetAllQueueTodayData())
                {
                    tReslut.TList.Add(new OutHisQueue()
                    {
                        PassCount = item.PassCount,
                        PatiInfoID = item.PatiInfoID,
                        PatiInfoName = item.PatiInfoName,
                        PatiSex = item.PatiSex,
                        DepartmentID = item.DepartmentID,
                        DepartmentName = item.DepartmentName,
                        RoomID = item.RoomID,
                        RoomName = item.RoomName,
                        DoctorID = item.DoctorID,
                        Age = item.age,
                        StateID = item.StateID,
                        StateName = item.StateName,
                        SerialNumber = item.SerialNumber,
                        IsOrdinary = item.IsOrdinary,
                        CallDoctorID = item.CallDoctorID,
                        CallRoomID = item.CallRoomID,
                        SourceID = item.SourceID,
                        DoctorName = item.DoctorName,
                        CheckInTime = item.CheckInTime,
                        EmergencyLevel = item.EmergencyLevel,
                        QueueNO = item.QueueNO,
                        PrintQueueNO = item.PrintQueueNO,
                        ShiftNo = item.ShiftNo,
                        QueueOrderType = item.QueueOrderType,
                        AppointmentTime = item.AppointmentTime,
                        ValidDate = item.ValidDate
                    });
                }
                tReslut.Msg = "查询成功！";
                tReslut.IsSuccess = true;
            }
            catch (Exception ex)
            {
                // If the read fails partway through, rows already copied stay in TList and are
                // serialized with IsSuccess false and a generic message. The details go only to
                // the log.
                Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                tReslut.Msg = "出错了！请联系管理员后重试！";
                tReslut.IsSuccess = false;
            }
            OutJson = oJson.GetJSON<TReslut<OutHisQueue>>(tReslut);
        }

        #region 数据交互
        /// <summary>
        /// 医生
        /// </summary>
        /// <param name="JsonStr"></param>
        public void DoctorData(string JsonStr, out string OutJson)
        {
            BLLRetrunMsg options = new BLLRetrunMsg();
            options.JsonStr = JsonStr;
            EmployeeDal dal = new EmployeeDal();
            try
            {
                DoctorInterfaceModel obj = JsonHelper.DeserializeObject<DoctorInterfaceModel>(JsonStr);
                #region 为空验证
                // Four required fields are checked in order. The first one missing ends the call
                // with its own message and leaves IsSuccess as it was constructed.
                if(string.IsNullOrEmpty(obj.DoctorID))
                {
                    options.Msg = "医生编号不能为空";
                    OutJson = oJson.GetJSON<BLLRetrunMsg>(options);
                    return;
                }
                if (string.IsNullOrEmpty(obj.DepartmentID))
                {
                    options.Msg = "医生所在的科室不能为空";
                    OutJson = oJson.GetJSON<BLLRetrunMsg>(options);
                    return;
                }
                if (string.IsNullOrEmpty(obj.DoctorName))
                {
                    options.Msg = "医生姓名的科室不能为空";
                    OutJson = oJson.GetJSON<BLLRetrunMsg>(options);
                    return;
                }
                if (string.IsNullOrEmpty(obj.DepartmentName))
                {
                    options.Msg = "医生的科室名称不能为空";
                    OutJson = oJson.GetJSON<BLLRetrunMsg>(options);
                    return;
                }
                #endregion
                // No lookup precedes this insert, unlike DeptData and PatiInfoIDData.
                // DoctorCompany is stored as DoctorIntroduction, and every imported employee gets
                // the same fixed password and IsVisit value.
                dal.InsertEmployeee(new Employee
                {
                    DepartmentID = obj.DepartmentID,
                    DepartmentName = obj.DepartmentName,
                    DoctorID = obj.DoctorID,
                    DoctorName = obj.DoctorName,
                    DoctorTitle = obj.DoctorTitle,
                    DoctorIntroduction = obj.DoctorCompany,
                    DoctorSex = obj.DoctorSex,
                    EmployeeType = obj.EmployeeType,
                    Note = "",
                    Password = "123456",
                    IsVisit = 3
                });
                options.Msg = "人员数据对接成功，人员id：" + obj.DoctorID + "科室ID为：" + obj.DepartmentID + "！";
                options.IsSuccess = true;
            }
            catch (Exception ex)
            {
                //调用日志方法
                Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());//打印日志
                options.Msg = "请求参数格式可能出错，请确认后重试！" + System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString();
            }
            OutJson = oJson.GetJSON<BLLRetrunMsg>(options);
        }

        
        /// <summary>
        /// 诊室数据对接
        /// </summary>
        /// <param name="JsonStr"></param>
        public void RoomData(string JsonStr, out string OutJson)
        {
            BLLRetrunMsg options = new BLLRetrunMsg();
            try
            {
                List<Room> obj = oJson.ParseFormByJson<List<Room>>(JsonStr);

                RoomDAL dal = new RoomDAL();
                // Only rooms whose RoomID is not found are inserted, and an existing room is left
                // as it is. No per-room message is returned, and an empty list still reports
                // success.
                foreach (Room item in obj)
                {
                    if (dal.GetByRoomId(item.RoomID) == null)
                    {
                        dal.InserRoom(item);
                    }
                }

                options.IsSuccess = true;
            }
            catch (Exception)
            {
                // Exceptions are rethrown, so the caller gets the exception instead of a reply.
                throw;
            }
            OutJson = oJson.GetJSON<BLLRetrunMsg>(options);
        }

        /// <summary>
        /// 科室数据同步
        /// </summary>
        /// <param name="JsonStr"></param>
        public void DeptData(string JsonStr, out string OutJson)
        {
            BLLRetrunMsg options = new BLLRetrunMsg();
            options.JsonStr = JsonStr;
            DepartmentDAL dal = new DepartmentDAL();
            try
            {
                DeptInterfaceModel obj = JsonHelper.DeserializeObject<DeptInterfaceModel>(JsonStr);
                #region 为空验证
                // Three required fields are checked in order, and the first missing one ends the
                // call.
                if (string.IsNullOrEmpty(obj.DepartmentID))
                {
                    options.Msg = "科室ID不能为空";
                    OutJson = oJson.GetJSON<BLLRetrunMsg>(options);
                    return;
                }
                if (string.IsNullOrEmpty(obj.DepartmentName))
                {
                    options.Msg = "科室名称不能为空";
                    OutJson = oJson.GetJSON<BLLRetrunMsg>(options);
                    return;
                }
                if (string.IsNullOrEmpty(obj.DepartmentType))
                {
                    options.Msg = "科室类型不能为空";
                    OutJson = oJson.GetJSON<BLLRetrunMsg>(options);
                    return;
                }
                #endregion
                // An existing department is rejected rather than updated, and the rejection is
                // logged at error level.
                if(dal.GetBydeptId(obj.DepartmentID) != null)
                {
                    options.Msg = "科室已经存在，科室ID：" + obj.DepartmentID;
                    OutJson = oJson.GetJSON<BLLRetrunMsg>(options);
                    Log.Error("异常：" + System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + options.Msg + System.DateTime.Now.ToString());
                    return;
                }
                dal.InserDept(new Department
                {
                    DepartmentID = obj.DepartmentID,
                    DepartmentName = obj.DepartmentName,
                    DepartmentType = obj.DepartmentType,
                    DepartIntroduction = obj.DepartIntroduction,
                });
                options.Msg = "科室添加成功，科室ID:" + obj.DepartmentID + "！";
                options.IsSuccess = true;
            }
            catch (Exception ex)
            {
                //调用日志方法
                Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());//打印日志
                options.Msg = "请求参数格式可能出错，请确认后重试！" + System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString();
            }
            OutJson = oJson.GetJSON<BLLRetrunMsg>(options);
        }

        /// <summary>
        /// 主卡号数据同步
        /// </summary>
        /// <param name="JsonStr"></param>
        public void PatiInfoIDData(string JsonStr, out string OutJson)
        {
            BLLRetrunMsg options = new BLLRetrunMsg();
            options.JsonStr = JsonStr;
            DepartmentDAL dal = new DepartmentDAL();
            try
            {
                PatiInfoIDInterfaceModel obj = JsonHelper.DeserializeObject<PatiInfoIDInterfaceModel>(JsonStr);
                #region 为空验证
                // PatiId is the only required field. Empty card IDs and an empty name are copied
                // as they are.
                if (string.IsNullOrEmpty(obj.PatiId))
                {
                    options.Msg = "卡号映射主卡号不能为空";
                    OutJson = oJson.GetJSON<BLLRetrunMsg>(options);
                    return;
                }
                #endregion
                PatiInfoID patiInfoID = new PatiInfoID();
                patiInfoID.PatiId = obj.PatiId;
                patiInfoID.PatiCardID1 = obj.PatiCardID1;
                patiInfoID.PatiCardID2 = obj.PatiCardID2;
                patiInfoID.PatiCardID3 = obj.PatiCardID3;
                patiInfoID.PatiCardID4 = obj.PatiCardID4;
                patiInfoID.PatiName = obj.PatiName;
                patiInfoID.PatiCardID5 = obj.PatiCardID5;
                // Works as an upsert keyed on PatiId. An existing mapping is updated, and the
                // reply reports whether UpdatePatiinfoID returned true. Otherwise, a new mapping
                // is inserted below.
                if (dal.GetPatiInfoIDByPatiid(obj.PatiId) != null)
                {
                    options.Msg = "当前卡号已经存在，执行修改，patiid为：" + obj.PatiId;
                    if (dal.UpdatePatiinfoID(patiInfoID))
                    {
                        options.IsSuccess = true;
                        options.Msg += "  修改成功";
                    }
                    else
                    {
                        options.IsSuccess = false;
                        options.Msg += "  修改失败";
                    }
                    
                    OutJson = oJson.GetJSON<BLLRetrunMsg>(options);
                    return;
                }
             
                dal.InserPatiInfoID(patiInfoID);
                options.Msg = "患者卡号映射关系添加成功，主卡号ID:" + patiInfoID.PatiId + "！";
                options.IsSuccess = true;
            }
            catch (Exception ex)
            {
                //调用日志方法
                Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());//打印日志
                options.Msg = "请求参数格式可能出错，请确认后重试！" + System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString();
            }
            OutJson = oJson.GetJSON<BLLRetrunMsg>(options);
        }

        /// <summary>
        /// 排班数据同步
        /// </summary>
        /// <param name="JsonStr"></param>
        public void InsertTreatmentResource(string JsonStr, out string OutJson)
        {
            BLLRetrunMsg bll = new BLLRetrunMsg();
            TreatmentResourceDAL treatmentResourceDAL = new TreatmentResourceDAL();
            try
            {
                TreatmentResourceInterfaceModel treatment = JsonHelper.DeserializeObject<TreatmentResourceInterfaceModel>(JsonStr);
                #region 为空验证
                // Six fields are checked in order. The first missing one ends the call and leaves
                // IsSuccess as it was constructed.
                if (string.IsNullOrEmpty(treatment.DepartmentID))
                {
                    bll.Msg = "医生排班科室不能为空";
                    OutJson = oJson.GetJSON<BLLRetrunMsg>(bll);
                    return;
                }
                if (string.IsNullOrEmpty(treatment.DoctorID))
                {
                    bll.Msg = "医生排班医师编号不能为空";
                    OutJson = oJson.GetJSON<BLLRetrunMsg>(bll);
                    return;
                }
                if (string.IsNullOrEmpty(treatment.ID.ToString()))
                {
                    bll.Msg = "医生排班资源ID不能为空";
                    OutJson = oJson.GetJSON<BLLRetrunMsg>(bll);
                    return;
                }
                if (string.IsNullOrEmpty(treatment.TypeID))
                {
                    bll.Msg = "医生排班TypeID不能为空";
                    OutJson = oJson.GetJSON<BLLRetrunMsg>(bll);
                    return;
                }
                if (string.IsNullOrEmpty(treatment.Week))
                {
                    bll.Msg = "医生排班星期不能为空";
                    OutJson = oJson.GetJSON<BLLRetrunMsg>(bll);
                    return;
                }
                if (string.IsNullOrEmpty(treatment.DateID.ToString()))
                {
                    bll.Msg = "医生排班日期不能为空";
                    OutJson = oJson.GetJSON<BLLRetrunMsg>(bll);
                    return;
                }
                #endregion
                
                // A schedule is matched on doctor, department, date text, room and work session. A
                // match is updated; otherwise, a new row is inserted.
                if (treatmentResourceDAL.GetbyDoctorID(treatment.DoctorID, treatment.DepartmentID, treatment.DateID.ToString(), treatment.RoomID, treatment.WorkSessionID)!=null)
                {
                    // The update writes fewer fields than the insert: there is no Week, TypeID,
                    // RemainAmount or PromptedAmount, and TreatmentCeiling comes from the request.
                    // This branch returns without setting IsSuccess.
                    treatmentResourceDAL.UpdateTreatmentResource(new Model.TreatmentResource
                    {
                        DoctorID = treatment.DoctorID,
                        DateID = Convert.ToDateTime(treatment.DateID),
                        DepartmentID = treatment.DepartmentID,
                        ResourceID = treatment.ID,
                        WorkSessionID = treatment.WorkSessionID,
                        ShiftNo = treatment.WorkSessionID,
                        RoomID = treatment.RoomID,
                        StopFlag = Convert.ToInt32(treatment.StopFlag),
                        TreatmentBeginTime = Convert.ToDateTime(treatment.TreatmentBeginTime),
                        TreatmentEndTime = Convert.ToDateTime(treatment.TreatmentEndTime),
                        TreatmentCeiling = Convert.ToInt32(treatment.TreatmentCeiling),
                        Price = treatment.Price,
                        ResourceAmount = Convert.ToInt32(treatment.ResourceAmount),
                       
                    });
                    bll.Msg = "排班数据更新成功，排班医生编号为：" + treatment.DoctorID + "！";
                    OutJson = oJson.GetJSON<BLLRetrunMsg>(bll);
                    return;
                }
                // A new schedule starts with RemainAmount equal to ResourceAmount and with its
                // ceiling and reservation counters at zero. ShiftNo copies WorkSessionID in both
                // branches. A request value that Convert.ToDateTime or Convert.ToInt32 cannot
                // convert throws into the catch block.
                treatmentResourceDAL.InsertTreatmentResource(new Model.TreatmentResource
                {
                    DoctorID = treatment.DoctorID,
                    DateID = Convert.ToDateTime(treatment.DateID),
                    DepartmentID= treatment.DepartmentID,
                    ResourceID = treatment.ID,
                    WorkSessionID = treatment.WorkSessionID,
                    ShiftNo = treatment.WorkSessionID,
                    Week = treatment.Week,
                    RoomID = treatment.RoomID,
                    TypeID = treatment.TypeID,
                    StopFlag = Convert.ToInt32(treatment.StopFlag),
                    TreatmentBeginTime = Convert.ToDateTime(treatment.TreatmentBeginTime),
                    TreatmentEndTime = Convert.ToDateTime(treatment.TreatmentEndTime),
                    Price = treatment.Price,
                    ResourceAmount = Convert.ToInt32(treatment.ResourceAmount),
                    RemainAmount = Convert.ToInt32(treatment.ResourceAmount),
                    TreatmentCeiling= Convert.ToInt32(0),
                    ReserveCeiling = Convert.ToInt32(0),
                    ReserverAmount = Convert.ToInt32(0),
                    ReserverPerformedAmount = Convert.ToInt32(0),
                    DoctorPosition = "",
                    PromptedAmount = Convert.ToInt32(treatment.PromptedAmount),
                    
                });
                bll.Msg = "排班数据添加成功，排班医生编号为：" + treatment.DoctorID + "！";
                bll.IsSuccess = true;
            }
            catch (Exception ex)
            {
                Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                bll.IsSuccess = false;
                // The failure message carries the exception text and stack trace back to the
                // caller.
                bll.Msg = "查询失败" + System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString();
            }
            OutJson = oJson.GetJSON<BLLRetrunMsg>(bll);

        }

        /// <summary>
        /// 清空资源
        /// </summary>
        /// <param name="JsonStr"></param>
        public void DeleteTreatmentResource(string JsonStr, out string OutJson)
        {
            BLLRetrunMsg bll = new BLLRetrunMsg();
            TreatmentResourceDAL treatmentResourceDAL = new TreatmentResourceDAL();
            try
            {
                // IsSuccess is set before the delete. If the delete throws, the exception is
                // rethrown and no reply is written.
                bll.IsSuccess = true;
                treatmentResourceDAL.DeleteTreatmentResource();
            }
            catch (Exception)
            {
                throw;
            }
            OutJson = oJson.GetJSON<BLLRetrunMsg>(bll);
        }

        #endregion
    }
}
