/*
 * Nurse-station service layer. Each public method parses a JSON request with the shared
 * JsonHelper, calls data-access classes or the jump and call helpers, and returns its answer as
 * JSON through the out parameter. Caught exceptions become a logged error and a failure message.
 * Check-in runs through CheckIn: it may pick the least-loaded room or doctor, marks the row
 * StateID 1, and gathers the same-urgency queue. It then routes to an early or late path, where
 * department settings decide how QueueNO and PrintQueueNO are built. Successful queue operations
 * then write HelpStr operation logs, and several also write a statistics row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORTATRO.PELDEZA.Server.DAL;
using NORTATRO.PELDEZA.Model.PELDEZAService;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Server.Common;
using System.Reflection;
using NORTATRO.PELDEZA.Server.BLL.CommonBLL;
using NORTATRO.PELDEZA.Model.DB;
using NORTATRO.PELDEZA.Model.View;
using NORTATRO.PELDEZA.Model.BLL;
using NORTATRO.PELDEZA.Model.Call;
using NORTATRO.PELDEZA.Server.CallInterface;
using NORTATRO.PELDEZA.Model.WeChat.DB;
using NORTATRO.PELDEZA.Server.DAL.WeChatDAL;

namespace NORTATRO.PELDEZA.Server.BLL
{
    /// <summary>
    /// 护士站
    /// </summary>
    public class NurseBLL
    {
        /// <summary>
        /// Every method uses this instance to parse request JSON into models and to serialise the
        /// reply; each NurseBLL instance creates it once.
        /// </summary>
        private JsonHelper oJson = new JsonHelper();

        /// <summary>
        /// Writes operation-log rows built from HelpStr; every call to it sits behind a check that
        /// the queue change reported success.
        /// </summary>
        private QueueLogInfoDAL oQueueLogInfoDAL = new QueueLogInfoDAL();

        /// <summary>
        /// Instance-level queue DAL used by CheckIn and TreatmentCheckIn; most other methods create
        /// their own local QueueDAL instead.
        /// </summary>
        private QueueDAL oQueueDAL = new QueueDAL();

        /// <summary>
        /// Used only by GetQueueBySerialNumber, to compute the waiting count that is placed in the
        /// returned row's Note.
        /// </summary>
        private SelfBLL selfBLL = new SelfBLL();

        /// <summary>
        /// Reads the newest stored serial for a department, room and doctor and inserts new serial
        /// rows, so the serial-based numbering modes continue from the last issued number.
        /// </summary>
        private SerialDAL sSerialDal = new SerialDAL();
        #region 查询
        /// <summary>
        /// 获取护士站登录用户
        /// </summary>
        public void GetEmployeeIsAdministrator(string jsonStr, out string OutJson)
        {
            // The lookup key is param.DoctorID, not EmployeeID, and the matching departments are
            // appended to TList. A parse or DAL exception is logged and turned into IsSuccess
            // false with a generic message. OutJson is written after the try in both cases.
            var results = new TReslut<Employee>();
            try
            {
                var param = oJson.ParseFormByJson<Param>(jsonStr);
                EmployeeDal oEmployeeDal = new EmployeeDal();
                results.TList.AddRange(oEmployeeDal.GetDepListByEmployeeId(param.DoctorID));
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                results.Msg = "出错了！请联系管理员后重试！";
                results.IsSuccess = false;
            }
            OutJson = oJson.GetJSON(results);
        }
        /// <summary>
        /// 获取诊室患者人数
        /// </summary>
        public void GetPatientSumByDepId(string jsonStr, out string OutJson)
        {
            // Returns one PatientSumModel per room of param.DepartmentID. CheckIn reuses the same
            // DAL call to choose the entry with the smallest QueueSum when automatic distribution
            // is on.
            var results = new TReslut<PatientSumModel>();
            try
            {
                var param = oJson.ParseFormByJson<Param>(jsonStr);
                var oRoomDAL = new RoomDAL();
                results.TList.AddRange(oRoomDAL.GetPatientSumByDepId(
                    param.DepartmentID));
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                results.Msg = "出错了！请联系管理员后重试！";
                results.IsSuccess = false;
            }
            OutJson = oJson.GetJSON(results);
        }
        /// <summary>
        /// his对接获取姓名
        /// </summary>
        /// <param name="CardNo"></param>
        /// <param name="OutJson"></param>
        public void GetPatiNameByCardID(string CardNo, out string OutJson)
        {
            // Takes the raw card number rather than JSON. The empty model is created first, so an
            // object with default fields is still serialised if the lookup throws. That reply
            // carries no error flag; only the log entry records the failure.
            Search_Data_exchange_pati hismodel = new Search_Data_exchange_pati();
            try
            {
                var dal = new Search_Data_exchange_pati_DAL();
                hismodel = dal.GetPatiNameByCardID(CardNo);

            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
            }
            OutJson = oJson.GetJSON(hismodel);
        }

        /// <summary>
        /// 查询体检单
        /// </summary>
        public void GetSeachQueue(string jsonStr, out string OutJson)
        {
            // Results come from the current queue table and, when the history-table setting is on,
            // also from the history table. Either branch ends by keeping one row per SerialNumber.
            var results = new TReslut<Queue>();
            try
            {
                QueueDAL oQueueDAL = new QueueDAL();
                var param = oJson.ParseFormByJson<Param>(jsonStr);
                if (Config.IsOpenCardViewCheckIn() == 1)//开启卡刷卡开关判断
                {
                    Search_Data_exchange_pati_DAL hisdal = new Search_Data_exchange_pati_DAL();
                    // In card mode SeachText is a card number and may map to several patient IDs.
                    // Each ID is searched with EmployeeID, and the rows for all of them are
                    // merged; an empty mapping returns the failure message with no rows.
                    var patiIdList = hisdal.GetPatiID(param.SeachText);//根据卡号查询体检机构病人ID
                    if (patiIdList.Count() == 0)//查询不到信息的情况
                    {
                        results.Msg = "卡号不存在，请联系his提供卡号信息！";
                        results.IsSuccess = false;
                    }
                    else
                    {
                        List<Queue> queuelist = new List<Queue>();
                        for (int i = 0; i < patiIdList.Count; i++)//循环病人ID查询信息
                        {
                            queuelist.AddRange(oQueueDAL.GetSeachQueue(param.EmployeeID, patiIdList[i].PatiID));
                        }
                        if (Config.OpenQueueHistoryTable(""))
                        {
                            // The history search is given SeachText as sent, not the resolved
                            // patient IDs; a null history result is skipped.
                            List<Queue> queueHisList = oQueueDAL.GetSeachHistoryQueue(param.EmployeeID, param.SeachText);
                            if (queueHisList != null)
                            {
                                queuelist.AddRange(queueHisList);
                            }
                        }
                        // GroupBy keeps the first row per SerialNumber in list order, and current
                        // rows are added before history rows. So when serial S1 appears in both
                        // tables, the current-table row is the one returned.
                        queuelist = queuelist.GroupBy(a => a.SerialNumber).Select(a => a.First()).ToList();//排除查询结果重复数据
                        results.TList.AddRange(queuelist);
                    }
                }
                else
                {
                    // Without card mode, SeachText goes straight to the queue search as the
                    // patient identifier.
                    List<Queue> queuelist = oQueueDAL.GetSeachQueue(param.EmployeeID, param.SeachText);
                    if (Config.OpenQueueHistoryTable(""))
                    {
                        List<Queue> queueHisList = oQueueDAL.GetSeachHistoryQueue(param.EmployeeID, param.SeachText);
                        if (queueHisList != null)
                        {
                            queuelist.AddRange(queueHisList);
                        }
                    }
                    queuelist = queuelist.GroupBy(a => a.SerialNumber).Select(a => a.First()).ToList();//排除查询结果重复数据
                    results.TList.AddRange(queuelist);
                }
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                results.Msg = "出错了！请联系管理员后重试！";
                results.IsSuccess = false;
            }
            OutJson = oJson.GetJSON(results);
        }

        /// <summary>
        /// 获取当前护士站分诊医生信息
        /// </summary>
        public void GetDoctorVisitInfoByNurseID(string jsonStr, out string OutJson)
        {
            var results = new TReslut<V_DoctorVisitInfo>();
            try
            {
                var oMRoomDAL = new MRoomDAL();
                var param = oJson.ParseFormByJson<Param>(jsonStr);
                List<V_DoctorVisitInfo> vlist = new List<V_DoctorVisitInfo>();
                vlist = oMRoomDAL.GetDoctorVisitInfoByNurseID(param.EmployeeID);
                for (int i = 0; i < vlist.Count(); i++)
                {
                    // Only the outgoing DoctorName changes: a StopFlag of exactly "1" turns a name
                    // X into X(停诊中). Any other StopFlag value, including null, leaves the name as
                    // stored.
                    if (vlist[i].StopFlag == "1")
                    {
                        vlist[i].DoctorName += "(停诊中)";
                    }
                }
                results.TList.AddRange(vlist);
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                results.Msg = "出错了！请联系管理员后重试！";
                results.IsSuccess = false;
            }
            OutJson = oJson.GetJSON(results);
        }

        /// <summary>
        /// 护士站叫号列表
        /// </summary>
        public void GetQueue(string jsonStr, out string OutJson)
        {
            var results = new TReslut<Queue>();
            try
            {
                var oQueueDAL = new QueueDAL();
                // The request is parsed as V_DoctorVisitInfo, the row type that
                // GetDoctorVisitInfoByNurseID returns, and only its mode fields and IDs are read.
                var param = oJson.ParseFormByJson<V_DoctorVisitInfo>(jsonStr);
                // IsDisplayOrdinary 0 selects a queue by ModelID: 1 by doctor, 2 by room, 4 by
                // department. Any other ModelID, such as 3, leaves TList empty without setting a
                // message.
                if (param.IsDisplayOrdinary == 0)
                {
                    if (param.ModelID == 1)//特诊医生
                    {
                        results.TList.AddRange(oQueueDAL.GetQueueByDoctorID(param.DoctorID, param.DepartmentID));
                    }
                    else if (param.ModelID == 2)//诊室
                    {
                        results.TList.AddRange(oQueueDAL.GetQueueByRoomID(param.RoomID, param.DepartmentID));
                    }
                    else if (param.ModelID == 4)//科室
                    {
                        results.TList.AddRange(oQueueDAL.GetNoQueueByDepId(
                             param.DepartmentID));
                                               
                    }
                }
                else//显示科室普通号源
                {
                    // For the ordinary-source view, ModelID 5 and 6 keep only rows whose PatiSex
                    // equals 男 or 女. Rows with any other or empty PatiSex appear only under the
                    // unfiltered else branch.
                    if (param.ModelID == 5)//男
                    {
                        results.TList.AddRange(oQueueDAL.GetOrdinaryQueueByDepId(param.DepartmentID).Where(a => a.PatiSex == "男").ToList());
                    }
                    else if (param.ModelID == 6)//女
                    {
                        results.TList.AddRange(oQueueDAL.GetOrdinaryQueueByDepId(param.DepartmentID).Where(a => a.PatiSex == "女").ToList());
                    }
                    else//科室接待
                    {
                        results.TList.AddRange(oQueueDAL.GetOrdinaryQueueByDepId(param.DepartmentID));
                    }
                    
                }
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                results.Msg = "出错了！请联系管理员后重试！";
                results.IsSuccess = false;
            }
            OutJson = oJson.GetJSON(results);
        }
        /// <summary>
        /// 护士站移位列表
        /// </summary>
        public void GetShiftQueue(string jsonStr, out string OutJson)
        {
            var results = new TReslut<Queue>();
            try
            {
                var oQueueDAL = new QueueDAL();
                // Uses the same IsDisplayOrdinary and ModelID selection and the same DAL methods
                // as GetQueue, so the two lists agree for the same request.
                var param = oJson.ParseFormByJson<V_DoctorVisitInfo>(jsonStr);
                if (param.IsDisplayOrdinary == 0)
                {
                    if (param.ModelID == 1)//特诊医生
                    {
                        results.TList.AddRange(
                             oQueueDAL.GetQueueByDoctorID(param.DoctorID, param.DepartmentID));
                    }
                    else if (param.ModelID == 2)//诊室
                    {
                        results.TList.AddRange(
                            oQueueDAL.GetQueueByRoomID(
                            param.RoomID, param.DepartmentID));
                    }
                    else if (param.ModelID == 4)//科室
                    {
                        results.TList.AddRange(oQueueDAL.GetNoQueueByDepId(
                             param.DepartmentID));
                    }
                }
                else//显示科室普通号源
                {
                    if (param.ModelID == 5)//男
                    {
                        results.TList.AddRange(oQueueDAL.GetOrdinaryQueueByDepId(param.DepartmentID).Where(a => a.PatiSex == "男").ToList());
                    }
                    else if (param.ModelID == 6)//女
                    {
                        results.TList.AddRange(oQueueDAL.GetOrdinaryQueueByDepId(param.DepartmentID).Where(a => a.PatiSex == "女").ToList());
                    }
                    else//科室接待
                    {
                        results.TList.AddRange(oQueueDAL.GetOrdinaryQueueByDepId(param.DepartmentID));
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                results.Msg = "出错了！请联系管理员后重试！";
                results.IsSuccess = false;
            }
            OutJson = oJson.GetJSON(results);
        }
        /// <summary>
        /// 获取当前分诊就诊人队列信息
        /// </summary>
        public void GetQueueByPatinfoID(string jsonStr, out string OutJson)
        {

            try
            {
                // Unlike the other queries, the reply is the bare Queue list, not a TReslut
                // wrapper. On failure OutJson is the serialised null list, so callers see null
                // rather than an IsSuccess flag.
                var param = oJson.ParseFormByJson<Param>(jsonStr);
                QueueDAL oQueueDAL = new QueueDAL();
                List<Queue> oQueues = oQueueDAL.GetQueueByPatinfoID(
                    param.PatiInfoID);
                OutJson = oJson.GetJSON(oQueues);
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                OutJson = oJson.GetJSON<List<Queue>>(null);
            }
        }

        /// <summary>
        /// 根据DepID获取对应的诊室集合
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void GetRoomByDepId(string jsonStr, out string OutJson)
        {
            var results = new TReslut<Room>();
            try
            {
                // The request is parsed as a Room only to read DepartmentID. OutJson is assigned
                // inside both the try and the catch, so every path sets the out parameter.
                var oRoom = oJson.ParseFormByJson<Room>(jsonStr);
                var oRoomDAL = new RoomDAL();
                results.TList.AddRange(oRoomDAL.GetByDepId(oRoom.DepartmentID));
                OutJson = oJson.GetJSON(results);
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                results.Msg = "出错了！请联系管理员后重试！";
                results.IsSuccess = false;
                OutJson = oJson.GetJSON(results);
            }
        }

        /// <summary>
        /// 获取科室所有医生 
        /// </summary>
        public void GetAllDoc(string jsonStr, out string OutJson)
        {
            var results = new TReslut<MRoom>();
            try
            {
                // Parsed as MRoom only for DepartmentID; the DAL lists that department's doctors,
                // and both paths assign OutJson.
                var oMRoom = oJson.ParseFormByJson<MRoom>(jsonStr);
                var oMRoomDAL = new MRoomDAL();
                results.TList.AddRange(oMRoomDAL.GetAllDoc(
                    oMRoom.DepartmentID));
                OutJson = oJson.GetJSON(results);
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                results.Msg = "出错了！请联系管理员后重试！";
                results.IsSuccess = false;
                OutJson = oJson.GetJSON(results);
            }
        }
        /// <summary>
        /// 获取所有科室
        /// </summary>
        public void GetAllDept(out string OutJson)
        {
            var results = new TReslut<Department>();
            try
            {
                // Takes no request and returns every department the DAL reports.
                var oDepartmentDAL = new DepartmentDAL();
                results.TList.AddRange(oDepartmentDAL.Get());
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                results.Msg = "出错了！请联系管理员后重试！";
                results.IsSuccess = false;
            }
            OutJson = oJson.GetJSON(results);
        }
        /// <summary>
        /// 获取上次转诊记录
        /// </summary>
        public void GetGetReferraBy(string jsonStr, out string OutJson)
        {
            var results = new TReslut<Model.DB.Referra>();
            try
            {
                // Reads previous referral records by the request's referralID; the success and
                // failure paths serialise the same results object.
                var models = oJson.ParseFormByJson<Model.DB.Referra>(jsonStr);
                var oReferraDAL = new ReferraDAL();
                results.TList.AddRange(
                    oReferraDAL.GetReferraBy(models.referralID));
                OutJson = oJson.GetJSON(results);
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                results.Msg = "出错了！请联系管理员后重试！";
                results.IsSuccess = false;
                OutJson = oJson.GetJSON(results);
            }
        }
        #endregion 查询

        #region 操作
        /// <summary>
        /// 护士站—报到（客户端不带操作记录：以队列行作记录）
        /// </summary>
        public void HNuresCheckIn(string jsonStr, out string OutJson)
        {
            // Used when the client sends no log record. The queue row itself becomes a Check-type
            // HelpModel through DoctorHelpBLL.QueueLog, which is serialised and passed to CheckIn
            // as its HelpStr. The request JSON is therefore parsed here and again inside CheckIn.
            var queue = oJson.ParseFormByJson<Queue>(jsonStr);
            CheckIn(jsonStr, oJson.GetJSON<HelpModel>(DoctorHelpBLL.QueueLog(queue, new HelpModel(), OperationType.Check)), out OutJson);
        }

        /// <summary>
        /// 护士站—报到
        /// </summary>
        public void CheckIn(string jsonStr, string HelpStr, out string OutJson)
        {
            var results = new Reslut();
            try
            {
                // The steps run in this order: optional automatic room or doctor assignment,
                // insertion of a missing row, state and date stamping, priority adjustment, and
                // number generation by the early or late path. On success one log row and one
                // Checking statistics row follow.
                var queue = oJson.ParseFormByJson<Queue>(jsonStr);
                // ExaminationItemName is taken from the stored row for this SerialNumber,
                // replacing whatever the client sent.
                queue.ExaminationItemName = oQueueDAL.GetQueueBySerNo(queue.SerialNumber).ExaminationItemName;
                // Automatic distribution runs only when IsOrdinary is exactly 0 (null skips it)
                // and the department's CheckInIsDistributionQueue setting is 1.
                if (queue.IsOrdinary != null && queue.IsOrdinary == 0 && Config.CheckInIsDistributionQueue(queue.DepartmentID) == 1)
                {
                    RoomDAL roomDAL = new RoomDAL();
                    #region 查询科室下的分诊患者数
                    List<PatientSumModel> list = roomDAL.GetPatientSumByDepId(queue.DepartmentID);
                    // If the department has no room, check-in stops before any write and returns
                    // only the message; IsSuccess stays as constructed.
                    if (list.Count() == 0)
                    {
                        results.Msg = "报到失败！该科室自动分配诊室设置已启用，当前没有可以进行分配的诊室，请添加诊室后进行重试！";
                        OutJson = oJson.GetJSON(results);
                        return;
                    }
                    // Picks the entry with the smallest QueueSum; OrderBy is stable, so ties go to
                    // the first entry in DAL order. Example: rooms A with 3, B with 1 and C with 1
                    // give B. A null DoctorID on that entry sets RoomID; otherwise DoctorID is set
                    // and RoomID stays as sent.
                    var model = list.OrderBy(a => a.QueueSum).ToList()[0];
                    if (model.DoctorID == null)
                    {
                        queue.RoomID = model.RoomID;
                    }
                    else
                    {
                        queue.DoctorID = model.DoctorID;
                    }
                    #endregion 查询科室下的分诊患者数
                }
                // A row missing from the queue table is inserted before numbering, because
                // numbering ends with an UpdateQueue of this row.
                if (oQueueDAL.GetQueueBySerialNumber(queue.SerialNumber) == null)
                {
                    oQueueDAL.InsertQueue(queue);//分诊开关未开情况下，排队表无数据的情况，插入无状态数据
                }
                #region 设置报到操作的标识
                // StateID 1 marks the row checked in. CheckInTime and ValidDate use the default
                // DateTime text format, while RegDate keeps only yyyy-MM-dd. Interval numbering
                // may later replace RegDate.
                queue.StateID = 1;
                queue.CheckInTime = DateTime.Now.ToString();
                queue.ValidDate = DateTime.Now.ToString();
                queue.RegDate = DateTime.Now.ToString("yyyy-MM-dd");
                #endregion 设置报到操作的标识

                JumpBLL oJumpBLL = new JumpBLL();
                // Numbering only sees JumpBLL's list for this row filtered to the same
                // EmergencyLevel, so entries of another urgency never affect the new QueueNO or
                // PrintQueueNO.
                List<Queue> queueList = oJumpBLL.GetQueueList(queue).Where(a => a.EmergencyLevel == queue.EmergencyLevel).ToList();//取出当前报到就诊人对应的分诊完成的队列

                QueueDAL oPriorityQueueDAL = new QueueDAL();
                // When the department's IncreasePriority setting is non-zero, FixedPriority runs
                // for this department, room, doctor and order type before the new number is
                // chosen.
                int FIX = Config.IncreasePriority(queue.DepartmentID);
                if (FIX != 0)
                {
                    oPriorityQueueDAL.FixedPriority(queue.DepartmentID, queue.RoomID, queue.DoctorID
                        , queue.QueueOrderType);
                }

                // A future AppointmentTime goes to CheckInGenerate. A past, equal or null one goes
                // to CheckInLate, since Convert.ToDateTime turns null into DateTime.MinValue. An
                // empty or malformed string throws and ends in the failure message.
                if (Convert.ToDateTime(queue.AppointmentTime) > DateTime.Now)//已经预约过了，最近分诊叫号 
                {
                    results = CheckInGenerate(queue, queueList);
                }
                else//未预约
                {
                    results = CheckInLate(queue, queueList);
                }
                // Only successful numbering writes the HelpStr log and the statistics row. That
                // row takes CheckInTime and RecordingTime from separate DateTime.Now reads and
                // gets a new GUID as its ID.
                if (results.IsSuccess)
                {
                    oQueueLogInfoDAL.InsertQueueLogInfo(oJson.ParseFormByJson<HelpModel>(HelpStr));
                    ///插入统计表
                    Model.DB.StatisticalQueue oStatisticalQueue = new Model.DB.StatisticalQueue();
                    oStatisticalQueue.QueueOrderType = queue.QueueOrderType;
                    oStatisticalQueue.SerialNumber = queue.SerialNumber;
                    oStatisticalQueue.QueuePatiInfoID = queue.PatiInfoID;
                    oStatisticalQueue.PatiInfoName = queue.PatiInfoName;
                    oStatisticalQueue.CheckInTime = DateTime.Now;
                    oStatisticalQueue.DepartmentID = queue.DepartmentID;
                    oStatisticalQueue.DepartmentName = queue.DepartmentName;
                    oStatisticalQueue.RoomID = queue.RoomID;
                    oStatisticalQueue.RoomName = queue.RoomName;
                    oStatisticalQueue.DoctorID = queue.DoctorID;
                    oStatisticalQueue.DoctorName = queue.DoctorName;
                    oStatisticalQueue.QueueOperationType = "Checking";
                    oStatisticalQueue.ID = Guid.NewGuid().ToString();
                    oStatisticalQueue.RecordingTime = DateTime.Now;
                    StatisticalQueueLog.insrtStatisticalQueueLog(oStatisticalQueue);
                }
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                results.Msg = "患者报到失败，请联系管理员后重试！";
                results.IsSuccess = false;
            }
            OutJson = oJson.GetJSON(results);
        }
        /// <summary>
        /// 护士站—报到—未预约的就诊人
        /// </summary>
        private bool CheckInComplete(Queue queue, List<Queue> queueList)
        {
            try
            {

                // Numbering for a check-in that is neither early nor past the late limit. The
                // department's CheckInGenerateQueueNo setting picks how QueueNO and PrintQueueNO
                // are filled, then the row is saved and UpdateQueue's result is returned. A
                // setting matching no case leaves both numbers as received.
                JumpHelpModel jumpHelpModel = new JumpHelpModel();
                JumpBLL oJumpBLL = new JumpBLL();
                Serial serial = new Serial();
                //无预约报到—生成号码存储
                switch (Config.CheckInGenerateQueueNo(queue.DepartmentID))
                {
                    case (int)CheckInGenerateQueueNo.EndJump://排队号码最后面
                        // Interval numbering applies when SourceID differs from the fixed code
                        // compared here and the department's CheckInSoldier setting is 1.
                        // IntervalJump gets only the StateID 1 entries plus the configured begin
                        // number and interval. A non-empty RegDate it returns replaces the one
                        // CheckIn set, and IsInterval 1 records that this scheme produced the
                        // number.
                        if (queue.SourceID != "040100100" && Config.CheckInSoldier(queue.DepartmentID) == 1)
                        {
                            string RegDate = string.Empty;
                            queue.QueueNO = oJumpBLL.IntervalJump(queueList.Where(a => a.StateID == 1).ToList(), Config.CheckInSoldierBeginNo(queue.DepartmentID), Config.CheckInSoldierInterual(queue.DepartmentID), out RegDate);
                            queue.IsInterval = 1;
                            if (!string.IsNullOrEmpty(RegDate))
                            {
                                queue.RegDate = RegDate;
                            }
                        }
                        else
                        {
                            // Otherwise JumpEnd places the row after the checked-in (StateID 1)
                            // entries only.
                            queue.QueueNO = oJumpBLL.JumpEnd(queueList.Where(a => a.StateID == 1).ToList());
                        }
                        break;
                    case (int)CheckInGenerateQueueNo.CurrentTime://用系统当前时间生成打印叫号
                        // CurrentTime mode sets only PrintQueueNO, from the clock; QueueNO keeps
                        // the value it arrived with.
                        queue.PrintQueueNO = GetCheckInQueueNoByTime(DateTime.Now, queue, queueList).ToString();
                        break;
                    case (int)CheckInGenerateQueueNo.That://叫号号码最后面&用系统当前时间生成打印叫号
                        // That mode combines both: QueueNO is chosen exactly as in EndJump, then
                        // PrintQueueNO is time-based on the current time.
                        if (queue.SourceID != "040100100" && Config.CheckInSoldier(queue.DepartmentID) == 1)
                        {
                            string RegDate = string.Empty;
                            queue.QueueNO = oJumpBLL.IntervalJump(queueList.Where(a => a.StateID == 1).ToList(), Config.CheckInSoldierBeginNo(queue.DepartmentID), Config.CheckInSoldierInterual(queue.DepartmentID), out RegDate);
                            queue.IsInterval = 1;
                            if (!string.IsNullOrEmpty(RegDate))
                            {
                                queue.RegDate = RegDate;
                            }
                        }
                        else
                        {
                            queue.QueueNO = oJumpBLL.JumpEnd(queueList.Where(a => a.StateID == 1).ToList());
                        }
                        queue.PrintQueueNO = GetCheckInQueueNoByTime(DateTime.Now, queue, queueList).ToString();
                        break;
                    case (int)CheckInGenerateQueueNo.Appointment://预约时间最后面&用系统预约时间生成
                        // Appointment mode builds one number from the appointment time and uses it
                        // for both fields; converting back to int cannot fail, because
                        // GetCheckInQueueNoByTime returns an int.
                        string times = GetCheckInQueueNoByTime(Convert.ToDateTime(queue.AppointmentTime), queue, queueList).ToString();
                        queue.QueueNO = Convert.ToInt32(times);
                        queue.PrintQueueNO = times;
                        break;
                    case (int)CheckInGenerateQueueNo.QueueNoAfterDepID://按分诊传入的科室获取一个唯一k科室排队号
                        // Department mode fills only PrintQueueNO: the first serial's QueueNo for
                        // this department, room and doctor plus one, or 1 when none is stored.
                        // Example: a stored QueueNo of 17 gives 18. Setting serial.QueueNo is what
                        // triggers the serial insert below.
                        List<Serial> serialListk = sSerialDal.GetMAXSerial(queue.DepartmentID, queue.RoomID, queue.DoctorID);
                        if (serialListk != null && serialListk.Count != 0)
                        {
                            queue.PrintQueueNO = (Convert.ToInt32(serialListk[0].QueueNo) + 1).ToString();
                        }
                        else
                        {
                            queue.PrintQueueNO = "1";
                        }
                        serial.QueueNo = queue.PrintQueueNO;
                        break;
                    case (int)CheckInGenerateQueueNo.QueueNoAfterRoomID://根据分诊传入诊室生成排队号
                        // Room mode computes the same next value but writes it to both QueueNO and
                        // PrintQueueNO.
                        List<Serial> serialListD = sSerialDal.GetMAXSerial(queue.DepartmentID, queue.RoomID, queue.DoctorID);
                        if (serialListD != null && serialListD.Count != 0)
                        {
                            queue.QueueNO = Convert.ToInt32(serialListD[0].QueueNo) + 1;
                            queue.PrintQueueNO = (Convert.ToInt32(serialListD[0].QueueNo) + 1).ToString();
                        }
                        else
                        {
                            queue.QueueNO = 1;
                            queue.PrintQueueNO = "1";
                        }
                        serial.QueueNo = queue.PrintQueueNO;
                        break;
                }
                // A serial row is stored only when one of the two serial modes set serial.QueueNo.
                // It records the issued number with department, room, doctor and current time, so
                // the next GetMAXSerial can continue from it.
                if (!string.IsNullOrEmpty(serial.QueueNo))
                {
                    serial.SerialId = Guid.NewGuid().ToString();
                    serial.DepartmentID = queue.DepartmentID;
                    serial.Date = DateTime.Now;
                    serial.RoomID = queue.RoomID;
                    serial.DoctorID = queue.DoctorID;
                    sSerialDal.InsertSerial(serial);
                }
                QueueDAL oQueueDAL = new QueueDAL();
                return oQueueDAL.UpdateQueue(queue);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 护士站—报到—预约或未预约的就诊人
        /// </summary>
        private Reslut CheckInGenerate(Queue queue, List<Queue> queueList)
        {
            try
            {
                // Reached only when the appointment lies in the future. A positive
                // CheckInAdvanceTime allows check-in once now plus that many minutes passes the
                // appointment. Example: appointment 10:00 with 30 minutes allows check-in from
                // just after 09:30, and the row is noted as early and numbered by
                // CheckInGenerateComplete. A zero or negative setting skips the window and uses
                // CheckInComplete.
                Reslut results = new Reslut();
                int AdvancTime = Config.CheckInAdvanceTime(queue.DepartmentID);//早到设置
                if (AdvancTime > 0)//有提前报到
                {
                    DateTime appointmentTime = Convert.ToDateTime(queue.AppointmentTime);
                    if (DateTime.Now.AddMinutes(AdvancTime) > appointmentTime)//已超过可报到时间
                    {
                        queue.Note = "早到患者";
                        if (CheckInGenerateComplete(queue, queueList))
                        {
                            results.IsSuccess = true;
                            results.Msg = "患者报到成功！";
                        }
                    }
                    else
                    {
                        // A refusal sets IsSuccess to false, so CheckIn writes no log or
                        // statistics row for it.
                        results.IsSuccess = false;
                        // The message names the earliest allowed time, the appointment minus the
                        // advance minutes, in the default DateTime text format.
                        results.Msg = "患者不能提前报到，请让患者" + appointmentTime.AddMinutes(-AdvancTime).ToString()
                        + "后再来报到！";
                    }
                }
                else
                {
                    // If numbering returns false, results stays as constructed, so CheckIn neither
                    // logs nor records statistics.
                    if (CheckInComplete(queue, queueList))
                    {
                        results.IsSuccess = true;
                        results.Msg = "患者报到成功！";
                    }
                }
                return results;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 护士站—报到—预约就诊人
        /// </summary>
        private bool CheckInGenerateComplete(Queue queue, List<Queue> queueList)
        {
            try
            {
                // Numbering for an early, appointed patient, driven by the separate
                // ArriveEarlyCheckInGenerateQueueNo setting. Unlike CheckInComplete, plain
                // end-of-queue placement comes from GetCheckInGenerateQueueNo, which can insert at
                // a fixed position and report entries to move. The CurrentTime and That modes here
                // build PrintQueueNO from the appointment time, not the clock.
                JumpHelpModel jumpHelpModel = new JumpHelpModel();
                JumpBLL oJumpBLL = new JumpBLL();
                Serial serial = new Serial();
                //预约报到—生成号码存储
                switch (Config.ArriveEarlyCheckInGenerateQueueNo(queue.DepartmentID))
                {
                    case (int)CheckInGenerateQueueNo.EndJump://排队号码最后面
                        if (queue.SourceID != "040100100" && Config.CheckInSoldier(queue.DepartmentID) == 1)
                        {
                            string RegDate = string.Empty;
                            queue.QueueNO = oJumpBLL.IntervalJump(queueList.Where(a => a.StateID == 1).ToList(), Config.CheckInSoldierBeginNo(queue.DepartmentID), Config.CheckInSoldierInterual(queue.DepartmentID), out RegDate);
                            queue.IsInterval = 1;
                            if (!string.IsNullOrEmpty(RegDate))
                            {
                                queue.RegDate = RegDate;
                            }
                        }
                        else
                        {
                            // jumpHelpModel is replaced here, so its MoveQueueID list is the one
                            // checked after the switch.
                            jumpHelpModel = GetCheckInGenerateQueueNo(queue, queueList);
                            queue.QueueNO = jumpHelpModel.QueueNo;
                        }
                        break;
                    case (int)CheckInGenerateQueueNo.CurrentTime://用系统当前时间生成打印叫号
                        // Using AppointmentTime puts the printed number in the band of the
                        // appointment's hour (and half-hour under Hour_5), not of the moment of
                        // check-in.
                        queue.PrintQueueNO = GetCheckInQueueNoByTime(
                        Convert.ToDateTime(queue.AppointmentTime),
                        queue, queueList).ToString();
                        break;
                    case (int)CheckInGenerateQueueNo.That://叫号号码最后面&用系统当前时间生成打印叫号
                        if (queue.SourceID != "040100100" && Config.CheckInSoldier(queue.DepartmentID) == 1)
                        {
                            string RegDate = string.Empty;
                            queue.QueueNO = oJumpBLL.IntervalJump(queueList.Where(a => a.StateID == 1).ToList(), Config.CheckInSoldierBeginNo(queue.DepartmentID), Config.CheckInSoldierInterual(queue.DepartmentID), out RegDate);
                            queue.IsInterval = 1;
                            if (!string.IsNullOrEmpty(RegDate))
                            {
                                queue.RegDate = RegDate;
                            }
                        }
                        else
                        {
                            jumpHelpModel = GetCheckInGenerateQueueNo(queue, queueList);
                            queue.QueueNO = jumpHelpModel.QueueNo;
                        }
                        queue.PrintQueueNO = GetCheckInQueueNoByTime(
                        Convert.ToDateTime(queue.AppointmentTime),
                        queue, queueList).ToString();
                        break;
                    case (int)CheckInGenerateQueueNo.Appointment://预约时间最后面&用系统预约时间生成
                        string times = GetCheckInQueueNoByTime(Convert.ToDateTime(queue.AppointmentTime), queue, queueList).ToString();
                        queue.QueueNO = Convert.ToInt32(times);
                        queue.PrintQueueNO = times;
                        break;
                    case (int)CheckInGenerateQueueNo.QueueNoAfterDepID://按分诊传入的科室获取一个唯一k科室排队号
                        List<Serial> serialListk = sSerialDal.GetMAXSerial(queue.DepartmentID, queue.RoomID, queue.DoctorID);
                        if (serialListk != null && serialListk.Count != 0)
                        {
                            queue.PrintQueueNO = (Convert.ToInt32(serialListk[0].QueueNo) + 1).ToString();
                        }
                        else
                        {
                            queue.PrintQueueNO = "1";
                        }
                        serial.QueueNo = queue.PrintQueueNO;
                        break;
                    case (int)CheckInGenerateQueueNo.QueueNoAfterRoomID://根据分诊传入诊室生成排队号
                        List<Serial> serialListD = sSerialDal.GetMAXSerial(queue.DepartmentID, queue.RoomID, queue.DoctorID);
                        if (serialListD != null && serialListD.Count != 0)
                        {
                            queue.QueueNO = Convert.ToInt32(serialListD[0].QueueNo) + 1;
                            queue.PrintQueueNO = (Convert.ToInt32(serialListD[0].QueueNo) + 1).ToString();
                        }
                        else
                        {
                            queue.QueueNO = 1;
                            queue.PrintQueueNO = "1";
                        }
                        serial.QueueNo = queue.PrintQueueNO;
                        break;
                }
                QueueDAL oQueueDAL = new QueueDAL();
                // Entries listed in MoveQueueID are renumbered through the DAL before this row is
                // saved; the fixed-position placement is the case shown that fills the list.
                if (jumpHelpModel.MoveQueueID.Count() > 0)
                {
                    oQueueDAL.UpdateQueueNoByMoveQueueID(jumpHelpModel.MoveQueueID);
                }
                if (!string.IsNullOrEmpty(serial.QueueNo))
                {
                    serial.SerialId = Guid.NewGuid().ToString();
                    serial.DepartmentID = queue.DepartmentID;
                    serial.Date = DateTime.Now;
                    serial.RoomID = queue.RoomID;
                    serial.DoctorID = queue.DoctorID;
                    sSerialDal.InsertSerial(serial);
                }
                return oQueueDAL.UpdateQueue(queue);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 护士站—报到—未预约就诊人
        /// </summary>
        private JumpHelpModel GetCheckInGenerateQueueNo(Queue queue, List<Queue> queueList)
        {
            try
            {
                // CheckInAdvanceDescription picks the placement: EndJump and Default put the row
                // after the checked-in entries, and FixedJump inserts it at the configured
                // position among them, returning the entries to move. Any other setting returns
                // the fresh model with JumpHelpModel's initial QueueNo.
                JumpHelpModel jumpHelpModel = new JumpHelpModel();
                JumpBLL oJumpBLL = new JumpBLL();
                //设置预约报到存储位置方式
                switch (Config.CheckInAdvanceDescription(queue.DepartmentID))
                {
                    case (int)CheckInAdvanceDescription.EndJump://排队号码最后面
                        jumpHelpModel.QueueNo = oJumpBLL.JumpEnd(queueList.Where(a => a.StateID == 1).ToList());
                        break;
                    case (int)CheckInAdvanceDescription.FixedJump://插入固定位置
                        jumpHelpModel = oJumpBLL.JumpFixed(queueList.Where(a => a.StateID == 1).ToList(), Config.CheckInAdvancJumpFixedPosition(queue.DepartmentID));
                        break;
                    case (int)CheckInAdvanceDescription.Default://其他
                        jumpHelpModel.QueueNo = oJumpBLL.JumpEnd(queueList.Where(a => a.StateID == 1).ToList());
                        break;
                }
                return jumpHelpModel;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 护士站—报到—过号报到
        /// </summary>
        private Reslut CheckInLate(Queue queue, List<Queue> queueList)
        {
            try
            {
                // Reached when the appointment is now or past. A positive CheckInLateTime sets a
                // grace period: after appointment plus that many minutes the row is noted late and
                // numbered by CheckInLateComplete, otherwise CheckInComplete is used. Example:
                // appointment 09:00 with 15 minutes, 09:10 is normal and 09:20 is late. A null
                // AppointmentTime becomes MinValue, so with a positive setting it always counts as
                // late.
                Reslut results = new Reslut();
              
                int LateTime = Config.CheckInLateTime(queue.DepartmentID);
                if (LateTime > 0)//有延迟到设置
                {
                    DateTime appointmentTime = Convert.ToDateTime(queue.AppointmentTime);
                    if (appointmentTime.AddMinutes(LateTime) < DateTime.Now)//已经延迟到时间
                    {
                        queue.Note = "迟到患者";
                        if (CheckInLateComplete(queue, queueList))//已过号
                        {
                            results.IsSuccess = true;
                            results.Msg = "患者报到成功！";
                        }
                    }
                    else
                    {
                        if (CheckInComplete(queue, queueList))//还未过号
                        {
                            results.IsSuccess = true;
                            results.Msg = "患者报到成功！";
                        }
                    }
                }
                else
                {
                    if (CheckInComplete(queue, queueList))
                    {
                        results.IsSuccess = true;
                        results.Msg = "患者报到成功！";
                    }
                }
                return results;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 护士站—报到—过号报到-就诊人
        /// </summary>
        private bool CheckInLateComplete(Queue queue, List<Queue> queueList)
        {
            try
            {
                // Numbering for a late patient with the same case layout as CheckInComplete,
                // driven by LateCheckInGenerateQueueNo. End-of-queue placement comes from
                // GetCheckInLateQueueNo, and the time-based modes use the current time.
                JumpHelpModel jumpHelpModel = new JumpHelpModel();
                JumpBLL oJumpBLL = new JumpBLL();
                Serial serial = new Serial();
                //过号报到—号码存储
                switch (Config.LateCheckInGenerateQueueNo(queue.DepartmentID))
                {
                    case (int)CheckInGenerateQueueNo.EndJump://排队号码最后面
                        if (queue.SourceID != "040100100" && Config.CheckInSoldier(queue.DepartmentID) == 1)
                        {
                            string RegDate = string.Empty;
                            queue.QueueNO = oJumpBLL.IntervalJump(queueList.Where(a => a.StateID == 1).ToList(), Config.CheckInSoldierBeginNo(queue.DepartmentID), Config.CheckInSoldierInterual(queue.DepartmentID), out RegDate);
                            queue.IsInterval = 1;
                            if (!string.IsNullOrEmpty(RegDate))
                            {
                                queue.RegDate = RegDate;
                            }
                        }
                        else
                        {
                            jumpHelpModel = GetCheckInLateQueueNo(queue, queueList);
                            queue.QueueNO = jumpHelpModel.QueueNo;
                        }
                        break;
                    case (int)CheckInGenerateQueueNo.CurrentTime://用系统当前时间生成打印叫号
                        queue.PrintQueueNO = GetCheckInQueueNoByTime(DateTime.Now, queue, queueList).ToString();
                        break;
                    case (int)CheckInGenerateQueueNo.That://叫号号码最后面&用系统当前时间生成打印叫号
                        if (queue.SourceID != "040100100" && Config.CheckInSoldier(queue.DepartmentID) == 1)
                        {
                            string RegDate = string.Empty;
                            queue.QueueNO = oJumpBLL.IntervalJump(queueList.Where(a => a.StateID == 1).ToList(), Config.CheckInSoldierBeginNo(queue.DepartmentID), Config.CheckInSoldierInterual(queue.DepartmentID), out RegDate);
                            queue.IsInterval = 1;
                            if (!string.IsNullOrEmpty(RegDate))
                            {
                                queue.RegDate = RegDate;
                            }
                        }
                        else
                        {
                            jumpHelpModel = GetCheckInLateQueueNo(queue, queueList);
                            queue.QueueNO = jumpHelpModel.QueueNo;
                        }
                        queue.PrintQueueNO = GetCheckInQueueNoByTime(DateTime.Now, queue, queueList).ToString();
                        break;
                    case (int)CheckInGenerateQueueNo.Appointment://预约时间最后面&用系统预约时间生成
                        string times = GetCheckInQueueNoByTime(Convert.ToDateTime(queue.AppointmentTime), queue, queueList).ToString();
                        queue.QueueNO = Convert.ToInt32(times);
                        queue.PrintQueueNO = times;
                        break;
                    case (int)CheckInGenerateQueueNo.QueueNoAfterDepID://按分诊传入的科室获取一个唯一k科室排队号
                        List<Serial> serialListk = sSerialDal.GetMAXSerial(queue.DepartmentID, queue.RoomID, queue.DoctorID);
                        if (serialListk != null && serialListk.Count != 0)
                        {
                            queue.PrintQueueNO = (Convert.ToInt32(serialListk[0].QueueNo) + 1).ToString();
                        }
                        else
                        {
                            queue.PrintQueueNO = "1";
                        }
                        serial.QueueNo = queue.PrintQueueNO;
                        break;
                    case (int)CheckInGenerateQueueNo.QueueNoAfterRoomID://根据分诊传入诊室生成排队号
                        List<Serial> serialListD = sSerialDal.GetMAXSerial(queue.DepartmentID, queue.RoomID, queue.DoctorID);
                        if (serialListD != null && serialListD.Count != 0)
                        {
                            queue.QueueNO = Convert.ToInt32(serialListD[0].QueueNo) + 1;
                            queue.PrintQueueNO = (Convert.ToInt32(serialListD[0].QueueNo) + 1).ToString();
                        }
                        else
                        {
                            queue.QueueNO = 1;
                            queue.PrintQueueNO = "1";
                        }
                        serial.QueueNo = queue.PrintQueueNO;
                        break;
                }
                QueueDAL oQueueDAL = new QueueDAL();
                // Entries moved by a fixed-position insert are renumbered before the row is saved,
                // as in the early path.
                if (jumpHelpModel.MoveQueueID.Count() > 0)
                {
                    oQueueDAL.UpdateQueueNoByMoveQueueID(jumpHelpModel.MoveQueueID);
                }
                // LatestTime records the moment of the late check-in as yyyy-MM-dd HH:mm:ss and is
                // saved with the rest of the row by UpdateQueue.
                queue.LatestTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                if (!string.IsNullOrEmpty(serial.QueueNo))
                {
                    serial.SerialId = Guid.NewGuid().ToString();
                    serial.DepartmentID = queue.DepartmentID;
                    serial.Date = DateTime.Now;
                    serial.RoomID = queue.RoomID;
                    serial.DoctorID = queue.DoctorID;
                    sSerialDal.InsertSerial(serial);
                }
                return oQueueDAL.UpdateQueue(queue);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 护士站—报到—过号报到-患者
        /// </summary>
        private JumpHelpModel GetCheckInLateQueueNo(Queue queue, List<Queue> queueList)
        {
            try
            {
                // CheckInLateDescription picks the placement. FixedJump inserts at the
                // late-specific fixed position among checked-in entries, and EndJump goes after
                // the checked-in entries. AllEndJump passes the whole same-urgency list, any
                // StateID, to JumpAllEnd. Unmatched settings return the fresh model.
                JumpHelpModel jumpHelpModel = new JumpHelpModel();
                JumpBLL oJumpBLL = new JumpBLL();
                //设置过号报到存储方式
                switch (Config.CheckInLateDescription(queue.DepartmentID))
                {
                    case (int)CheckInLateDescription.FixedJump: //过号插入固定位置
                        jumpHelpModel = oJumpBLL.JumpFixed(queueList.Where(a => a.StateID == 1).ToList(), Config.CheckInLateJumpFixedPosition(queue.DepartmentID));
                        break;
                    case (int)CheckInLateDescription.EndJump://排队号码最后面
                        jumpHelpModel.QueueNo = oJumpBLL.JumpEnd(queueList.Where(a => a.StateID == 1).ToList());
                        break;
                    case (int)CheckInLateDescription.AllEndJump:  //过号插入当前科室，当前诊室，当前医生最后面
                        jumpHelpModel.QueueNo = oJumpBLL.JumpAllEnd(queueList);
                        break;
                }
                return jumpHelpModel;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 护士站—排队管理—重新报到操作—根据报到时间生成号码
        /// </summary>
        private int GetCheckInQueueNoByTime(DateTime time, Queue queue, List<Queue> queueList)
        {
            // Builds a number from the hour of the given time and a count of existing numbers. If
            // CheckInGenerateQueueNoTime matches no case, the result stays 0 and that 0 is used as
            // the number.
            int queueNo = 0;
            try
            {
                int HH = time.Hour;
                int queueNo_Begin = 0;
                int queueNo_End = 0;
                switch (Config.CheckInGenerateQueueNoTime(queue.DepartmentID))
                {
                    case (int)CheckInGenerateQueueNoTime.Hour_5://根据小时生成，3个零结尾
                        // Hour_5 splits the hour at minute 30, appends 30 or 00, then the band's
                        // entry count plus one padded to four digits. Example: 14:45 with three
                        // entries between 14300001 and 14301000 gives 14300004. At 09:10 with none
                        // it gives 9000001, since the hour is not padded.
                        int mi = time.Minute;
                        if (mi >= 30)
                        {
                            queueNo_Begin = Convert.ToInt32(HH.ToString() + "300001");
                            queueNo_End = Convert.ToInt32(HH.ToString() + "301000");
                            // The count runs over every QueueNO in the list, not only checked-in
                            // ones. Once a band holds 1000 entries the next number lies above the
                            // band's upper bound.
                            queueNo = Convert.ToInt32(HH.ToString() + "30" + (queueList.Where(a => a.QueueNO >= queueNo_Begin && a.QueueNO <= queueNo_End).ToList().Count + 1).ToString().PadLeft(4, '0'));
                        }
                        else
                        {
                            queueNo_Begin = Convert.ToInt32(HH.ToString() + "000001");
                            queueNo_End = Convert.ToInt32(HH.ToString() + "001000");
                            queueNo = Convert.ToInt32(HH.ToString() + "00" + (queueList.Where(a => a.QueueNO >= queueNo_Begin && a.QueueNO <= queueNo_End).ToList().Count + 1).ToString().PadLeft(4, '0'));
                        }
                        break;
                    case (int)CheckInGenerateQueueNoTime.Hour_4://根据小时生成，2个零结尾
                        // Hour_4 appends the count plus one, padded to four digits, straight after
                        // the hour. Example: 14:05 with two entries between 140001 and 141000
                        // gives 140003.
                        queueNo_Begin = Convert.ToInt32(HH.ToString() + "0001");
                        queueNo_End = Convert.ToInt32(HH.ToString() + "1000");
                        queueNo = Convert.ToInt32(HH.ToString() + (queueList.Where(a => a.QueueNO >= queueNo_Begin && a.QueueNO <= queueNo_End).ToList().Count + 1).ToString().PadLeft(4, '0'));
                        break;
                    case (int)CheckInGenerateQueueNoTime.Max://最大号码+1
                        // Max ignores StateID 0 entries and returns the largest remaining QueueNO
                        // plus one, or 1 when none remain. Example: QueueNOs 4 and 9 give 10.
                        List<Queue> vaildlist = queueList.Where(a => a.StateID != 0).ToList();
                        if (vaildlist.Count() == 0)
                        {
                            queueNo = 1;
                        }
                        else
                        {
                            queueNo = vaildlist.Max(a => a.QueueNO) + 1;
                        }
                        break;
                }
                return queueNo;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 护士站—报到—批量报到操作
        /// </summary>
        public void BatchCheckIn(string jsonStr, string HelpStr, out string OutJson)
        {
            var results = new TReslut<Queue>();
            try
            {
                // Checks in, in one request, every StateID 0 row found for a patient and leaves
                // rows already checked in alone. Unlike CheckIn it does no automatic distribution,
                // row insertion, priority adjustment or statistics row, and it sets no RegDate
                // outside interval numbering.
                var param = oJson.ParseFormByJson<Param>(jsonStr);
                QueueDAL oQueueDAL = new QueueDAL();
                string PatiInfoID = string.Empty;
                if (Config.IsOpenCardViewCheckIn() == 1)//开启卡刷卡开关判断
                {
                    Search_Data_exchange_pati_DAL hisdal = new Search_Data_exchange_pati_DAL();
                    var patiIdList = hisdal.GetPatiID(param.SeachText);//根据卡号查询体检机构病人ID
                    if (patiIdList.Count() == 0)//查询不到信息的情况
                    {
                        results.Msg = "卡号不存在，请联系his提供卡号信息！";
                        results.IsSuccess = false;
                        OutJson = oJson.GetJSON(results);
                        return;
                    }
                    // In card mode only the first patient ID mapped to the card is used;
                    // GetSeachQueue, by contrast, searches all of them.
                    PatiInfoID = patiIdList[0].PatiID;
                }
                else
                {
                    PatiInfoID = param.SeachText;
                }
                List<Queue> getList = oQueueDAL.GetSeachQueue(param.EmployeeID, PatiInfoID);
                if (getList.Count() == 0)
                {
                    results.Msg = "当天没有查询到体检单信息！请核对后重试！";
                    results.IsSuccess = false;
                    OutJson = oJson.GetJSON(results);
                    return;
                }
                List<Queue> queueList = getList.Where(a => a.StateID == 0).ToList();
                if (queueList.Count() > 0)//获取的体检单信息为患者未报到的体检单信息
                {
                    HelpModel helpModel = oJson.ParseFormByJson<HelpModel>(HelpStr);
                    // cur counts rows that were already checked in before this batch; it decides
                    // below whether the message row is written.
                    int cur = getList.Where(a => a.StateID == 1).ToList().Count;
                    #region 未报到的患者体检单全部报到
                    foreach (var queue in queueList)
                    {
                        Reslut result = new Reslut();
                        #region 设置报到操作的标识
                        queue.StateID = 1;
                        queue.CheckInTime = DateTime.Now.ToString();
                        queue.ValidDate = DateTime.Now.ToString();
                        #endregion 设置报到操作的标识
                        JumpBLL oJumpBLL = new JumpBLL();
                        // Each row gets its own same-urgency list from JumpBLL and the same early
                        // or late routing that CheckIn uses.
                        List<Queue> iqueueList = oJumpBLL.GetQueueList(queue).Where(a => a.EmergencyLevel == queue.EmergencyLevel).ToList();//取出当前报到就诊人对应的分诊完成的队列
                        if (Convert.ToDateTime(queue.AppointmentTime) > DateTime.Now)//已经预约过了最近分诊叫号 
                        {
                            result = CheckInGenerate(queue, iqueueList);
                        }
                        else//未预约
                        {
                            result = CheckInLate(queue, iqueueList);
                        }
                        // One HelpModel parsed from HelpStr is reused: its patient, serial,
                        // department, room and doctor fields are overwritten for each successful
                        // row before its log insert. Other fields stay as sent. A row whose
                        // numbering fails is skipped without notice, and the batch still reports
                        // 报到成功.
                        if (result.IsSuccess)
                        {
                            helpModel.PatiInfoID = PatiInfoID;
                            helpModel.SerialNumber = queue.SerialNumber;
                            helpModel.PatiName = queue.PatiInfoName;
                            helpModel.DepartmentID = queue.DepartmentID;
                            helpModel.DepartmentName = queue.DepartmentName;
                            helpModel.RoomID = queue.RoomID;
                            helpModel.RoomName = queue.RoomName;
                            helpModel.DoctorID = queue.DoctorID;
                            helpModel.DoctorName = queue.DoctorName;
                            oQueueLogInfoDAL.InsertQueueLogInfo(helpModel);
                        }
                    }
                    // If the patient had no checked-in rows before this batch, one pending message
                    // row (MsgType CheckSend, IsSend 0) is inserted for the first processed row's
                    // patient. This happens once per batch, whether or not that row's numbering
                    // succeeded.
                    if (cur == 0)
                    {
                        WeChatSendMsgDAL weChatSendMsgDAL = new WeChatSendMsgDAL();
                        weChatSendMsgDAL.Insert(new WeChatSendMsg()
                        {
                            MsgType = "CheckSend",
                            IsSend = 0,
                            PatiID = queueList[0].PatiInfoID,
                            PatiName = queueList[0].PatiInfoName
                        });
                    }
                    #endregion 未报到的患者体检单全部报到
                    // The reply is read again from the queue, so it shows the numbers and states
                    // just saved.
                    results.TList.AddRange(oQueueDAL.GetSeachQueue(param.EmployeeID, PatiInfoID));
                    results.Msg = "报到成功！";
                }
                else
                {
                    // With nothing left to check in, the found rows are returned with a card-read
                    // message instead.
                    results.TList.AddRange(getList);
                    results.Msg = "刷卡成功！查询到以上有效信息！";
                }
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                results.Msg = "患者报到失败，请联系管理员后重试！";
                results.IsSuccess = false;
            }
            OutJson = oJson.GetJSON(results);
        }
        /// <summary>
        /// 护士站—排队管理—过号
        /// </summary>
        public void PassReturn(string jsonStr, string HelpStr, out string OutJson)
        {
            var results = new Reslut();
            try
            {
                var List = oJson.ParseFormByJson<List<Queue>>(jsonStr);
                JumpBLL oJumpBLL = new JumpBLL();
                int count = 0;
                foreach (var Queue in List)
                {
                    // Each row becomes checked in with the fixed pass-return SourceID and note.
                    // JumpAndUpdateQueue places it as OperationType.PassReturn, and each success
                    // adds a Pass statistics row.
                    Queue.StateID = 1;
                    Queue.SourceID = "040100108";
                    Queue.Note = "过诊归队";
                    Queue.ValidDate = DateTime.Now.ToString("yyyy-MM-dd");
                    Queue.CheckInTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    if (oJumpBLL.JumpAndUpdateQueue(OperationType.PassReturn, Queue))
                    {
                        ///插入统计表
                        Model.DB.StatisticalQueue oStatisticalQueue = new Model.DB.StatisticalQueue();
                        oStatisticalQueue.QueueOrderType = Queue.QueueOrderType;
                        oStatisticalQueue.SerialNumber = Queue.SerialNumber;
                        oStatisticalQueue.QueuePatiInfoID = Queue.PatiInfoID;
                        oStatisticalQueue.PatiInfoName = Queue.PatiInfoName;
                        oStatisticalQueue.PassNumberTime = DateTime.Now;
                        oStatisticalQueue.DepartmentID = Queue.DepartmentID;
                        oStatisticalQueue.DepartmentName = Queue.DepartmentName;
                        oStatisticalQueue.RoomID = Queue.RoomID;
                        oStatisticalQueue.RoomName = Queue.RoomName;
                        oStatisticalQueue.DoctorID = Queue.DoctorID;
                        oStatisticalQueue.DoctorName = Queue.DoctorName;
                        oStatisticalQueue.QueueOperationType = "Pass";
                        oStatisticalQueue.ID = Guid.NewGuid().ToString();
                        oStatisticalQueue.RecordingTime = DateTime.Now;
                        StatisticalQueueLog.insrtStatisticalQueueLog(oStatisticalQueue);
                        count++;
                    }
                }
                // Success needs every row to succeed. Partial success leaves IsSuccess as
                // constructed and writes no HelpStr logs, though rows already placed stay placed.
                if (List.Count == count)
                {
                    results.IsSuccess = true;
                    results.Msg = "过诊归队成功！";
                }
                else
                {
                    results.Msg = "过诊归队失败，请联系管理员后重试！";
                }
                QueueDAL oQueueDAL = new QueueDAL();
                // The priority adjustment uses the first row's department, room, doctor and order
                // type and runs whatever the loop's outcome.
                int FIX = Config.IncreasePriority(List[0].DepartmentID);
                if (FIX != 0)
                {
                    oQueueDAL.FixedPriority(List[0].DepartmentID, List[0].RoomID, List[0].DoctorID
                        , List[0].QueueOrderType);
                }
                if (results.IsSuccess)
                {
                    // HelpStr here is a JSON list: one log row per element, independent of how
                    // many queue rows were sent.
                    List<HelpModel> HelpModellist = oJson.ParseFormByJson<List<HelpModel>>(HelpStr);
                    foreach (var help in HelpModellist)
                    {
                        oQueueLogInfoDAL.InsertQueueLogInfo(help);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                results.Msg = "过诊归队失败，请联系管理员后重试！";
            }
            OutJson = oJson.GetJSON(results);
        }
        /// <summary>
        /// 护士站—排队管理—复诊
        /// </summary>
        public void TreatmentCheckIn(string jsonStr, string HelpStr, out string OutJson)
        {
            var results = new Reslut();
            try
            {
                var List = oJson.ParseFormByJson<List<Queue>>(jsonStr);
                // When AgainJumpIsCheckByMint is 1 for the first row's department, a return visit
                // is refused once TreatmentendTime plus AgainJumpmint minutes has passed. Example:
                // treatment ended 10:00 with 30 minutes, so a request at 10:31 is rejected. Only
                // the first row's time is checked for the whole list.
                if (Config.AgainJumpIsCheckByMint(List[0].DepartmentID) == 1)
                {
                    if (Convert.ToDateTime(List[0].TreatmentendTime).AddMinutes(Config.AgainJumpmint(List[0].DepartmentID)) < DateTime.Now)
                    {
                        results.Msg = "患者未在指定时间内前来复诊，已失效！";
                        OutJson = oJson.GetJSON(results);
                        return;
                    }
                }
                // For non-ordinary rows, unless NoLoginIsAgainJump allows it, a doctor must still
                // be on duty. list counts MRoom rows for the first row's CallDoctorID, and ss adds
                // the MRoom rows of every call doctor bound to its DoctorID and RoomID.
                if (List[0].IsOrdinary == 0 && !Config.NoLoginIsAgainJump(List[0].DepartmentID))
                {
                   MRoomDAL mRoomDAL = new MRoomDAL();
                    List<MRoom> list = mRoomDAL.GetListByDoctorId(List[0].CallDoctorID);
                 
                    int ss = 0;
                    List<DoctorBingCall> vlist = new List<DoctorBingCall>();
                    DoctorBingCallDAL oDoctorBingCallDAL = new DoctorBingCallDAL();
                    vlist = oDoctorBingCallDAL.GetBingCallListByDoctorIDAndRoomID(
                        List[0].DoctorID, List[0].RoomID);
                    if (vlist.Count > 0)
                    {
                        foreach (var model in vlist)
                        {
                            ss = ss+mRoomDAL.GetListByDoctorId(model.CallDoctorID).Count;
                        }
 
                    }
                    // The return visit is blocked only when both counts are zero; the reply then
                    // carries IsTransferTreatment true with the referral message.
                    if (list.Count() == 0&& ss==0)
                    {
                        results.Msg = "该患者的医生没有登录，请确认是否已经下班，如确认下班，该患者需要就诊，请对该患者进行转诊操作，使之能够正常完成就诊！";
                        results.IsTransferTreatment = true;
                        OutJson = oJson.GetJSON(results);
                        return;
                    }
                }
                int count = 0;
                foreach (var Queue in List)
                {
                    // The insert of a row missing from the queue table happens only while the
                    // history-table setting is on.
                    if (Config.OpenQueueHistoryTable(""))
                    {
                        if (oQueueDAL.GetQueueBySerialNumber(Queue.SerialNumber) == null)
                        {
                            oQueueDAL.InsertQueue(Queue);//分诊开关未开情况下，排队表无数据的情况
                        }
                    }
                    JumpBLL oJumpBLL = new JumpBLL();
                    Queue.StateID = 1;
                    Queue.SourceID = "040100103";
                    Queue.Note = "复诊";
                    Queue.ValidDate = DateTime.Now.ToString("yyyy-MM-dd");
                    Queue.CheckInTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                    // Each row is placed by JumpAndUpdateQueue as an AgainJump, and each success
                    // adds a ReturnVisit statistics row.
                    if (oJumpBLL.JumpAndUpdateQueue(OperationType.AgainJump, Queue))
                    {
                        ///插入统计表
                        Model.DB.StatisticalQueue oStatisticalQueue = new Model.DB.StatisticalQueue();
                        oStatisticalQueue.QueueOrderType = Queue.QueueOrderType;
                        oStatisticalQueue.SerialNumber = Queue.SerialNumber;
                        oStatisticalQueue.QueuePatiInfoID = Queue.PatiInfoID;
                        oStatisticalQueue.PatiInfoName = Queue.PatiInfoName;
                        oStatisticalQueue.ReturnVisitTime = DateTime.Now;
                        oStatisticalQueue.DepartmentID = Queue.DepartmentID;
                        oStatisticalQueue.DepartmentName = Queue.DepartmentName;
                        oStatisticalQueue.RoomID = Queue.RoomID;
                        oStatisticalQueue.RoomName = Queue.RoomName;
                        oStatisticalQueue.DoctorID = Queue.DoctorID;
                        oStatisticalQueue.DoctorName = Queue.DoctorName;
                        oStatisticalQueue.QueueOperationType = "ReturnVisit";
                        oStatisticalQueue.ID = Guid.NewGuid().ToString();
                        oStatisticalQueue.RecordingTime = DateTime.Now;
                        StatisticalQueueLog.insrtStatisticalQueueLog(oStatisticalQueue);
                        count++;
                    }
                }
                // As in PassReturn, success requires every row to succeed, and the logs from the
                // HelpStr list follow only then.
                if (List.Count == count)
                {
                    results.IsSuccess = true;
                    results.Msg = "患者复诊成功！";
                }
                else
                {
                    results.Msg = "患者复诊失败，请联系管理员后重试！";
                }
                QueueDAL oPriorityQueueDAL = new QueueDAL();
                int FIX = Config.IncreasePriority(List[0].DepartmentID);
                if (FIX != 0)
                {
                    oPriorityQueueDAL.FixedPriority(List[0].DepartmentID, List[0].RoomID, List[0].DoctorID
                        , List[0].QueueOrderType);
                }
                if (results.IsSuccess)
                {
                    List<HelpModel> HelpModellist = oJson.ParseFormByJson<List<HelpModel>>(HelpStr);
                    foreach (var help in HelpModellist)
                    {
                        oQueueLogInfoDAL.InsertQueueLogInfo(help);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                results.Msg = "复诊失败，请联系管理员后重试！";
            }
            OutJson = oJson.GetJSON(results);
        }
        /// <summary>
        /// 护士站—排队管理—转诊，顺序失效，过号归队根据配置控制
        /// </summary>
        public void Referral(string jsonStr, string HelpStr, out string OutJson)
        {
            var results = new Reslut();
            try
            {
                var List = oJson.ParseFormByJson<List<Queue>>(jsonStr);
                JumpBLL oJumpBLL = new JumpBLL();
                int count = 0;
                foreach (var Queue in List)
                {
                    // Each row is stamped with the referral SourceID, note and time.
                    // TransferTreatmentJumpIsCheckIn for the row's own department then decides how
                    // it re-enters the queue.
                    Queue.SourceID = "040100104";
                    Queue.Note = "转诊";
                    Queue.ValidDate = DateTime.Now.ToString("yyyy-MM-dd");
                    Queue.ReferralTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    if (Config.TransferTreatmentJumpIsCheckIn(Queue.DepartmentID) == 1)
                    {
                        // Setting 1 sends the row back to StateID 0, so the patient must check in
                        // again. The row is saved directly with UpdateQueue, and a Referral
                        // statistics row is added.
                        Queue.StateID = 0;
                        QueueDAL oReferralQueueDAL = new QueueDAL();
                        if (oReferralQueueDAL.UpdateQueue(Queue))
                        {
                            Model.DB.StatisticalQueue oStatisticalQueue = new Model.DB.StatisticalQueue();
                            oStatisticalQueue.QueueOrderType = Queue.QueueOrderType;
                            oStatisticalQueue.SerialNumber = Queue.SerialNumber;
                            oStatisticalQueue.QueuePatiInfoID = Queue.PatiInfoID;
                            oStatisticalQueue.PatiInfoName = Queue.PatiInfoName;
                            oStatisticalQueue.ReferralTime = DateTime.Now;
                            oStatisticalQueue.DepartmentID = Queue.DepartmentID;
                            oStatisticalQueue.DepartmentName = Queue.DepartmentName;
                            oStatisticalQueue.RoomID = Queue.RoomID;
                            oStatisticalQueue.RoomName = Queue.RoomName;
                            oStatisticalQueue.DoctorID = Queue.DoctorID;
                            oStatisticalQueue.DoctorName = Queue.DoctorName;
                            oStatisticalQueue.QueueOperationType = "Referral";
                            oStatisticalQueue.ID = Guid.NewGuid().ToString();
                            oStatisticalQueue.RecordingTime = DateTime.Now;
                            StatisticalQueueLog.insrtStatisticalQueueLog(oStatisticalQueue);
                            count++;
                        }
                    }
                    else
                    {
                        // Any other setting checks the row in at once and places it through
                        // JumpAndUpdateQueue as a Referral; this branch writes no statistics row.
                        Queue.StateID = 1;
                        Queue.CheckInTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        if (oJumpBLL.JumpAndUpdateQueue(OperationType.Referral, Queue))
                        {
                            count++;
                        }
                    }
                }
                if (List.Count == count)
                {
                    results.IsSuccess = true;
                    results.Msg = "转诊成功！";
                }
                else
                {
                    results.Msg = "转诊失败，请联系管理员后重试！";
                }
                QueueDAL oQueueDAL = new QueueDAL();
                // As in the other re-queue operations, the priority adjustment follows the first
                // row regardless of the loop's outcome.
                int FIX = Config.IncreasePriority(List[0].DepartmentID);
                if (FIX != 0)
                {
                    oQueueDAL.FixedPriority(List[0].DepartmentID, List[0].RoomID, List[0].DoctorID
                        , List[0].QueueOrderType);
                }
                if (results.IsSuccess)
                {
                    List<HelpModel> HelpModellist = oJson.ParseFormByJson<List<HelpModel>>(HelpStr);
                    foreach (var help in HelpModellist)
                    {
                        oQueueLogInfoDAL.InsertQueueLogInfo(help);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                results.Msg = "转诊失败，请联系管理员后重试！";
            }
            OutJson = oJson.GetJSON(results);

        }
        /// <summary>
        /// 批量插入转诊数据
        /// </summary>
        public void InsertReferraList(string jsonStr, out string OutJson)
        {
            // Every record gets a new GUID ID before the batch insert, replacing any ID from the
            // client. Parsing happens before the try, so malformed JSON throws out of the method.
            // A DAL exception yields a default Reslut with no message.
            List<Model.DB.Referra> List = oJson.ParseFormByJson<List<Model.DB.Referra>>(jsonStr);
            Reslut resulet = new Reslut();
            ReferraDAL dal = new ReferraDAL();
            for (int i = 0; i < List.Count(); i++)
            {
                List[i].ID = Guid.NewGuid().ToString();
            }
            try
            {
                if (dal.InsertReferraList(List))
                {
                    resulet.IsSuccess = true;
                }
                OutJson = oJson.GetJSON(resulet);
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                OutJson = oJson.GetJSON(new Reslut());
            }
        }
        /// <summary>
        /// 批量更新转诊数据
        /// </summary>
        public void UpdateReferraList(string jsonStr, out string OutJson)
        {
            // Records go to the DAL unchanged. IsSuccess follows its result, and an exception
            // yields a default Reslut; parsing sits outside the try, as in the insert.
            List<Model.DB.Referra> List = oJson.ParseFormByJson<List<Model.DB.Referra>>(jsonStr);
            Reslut resulet = new Reslut();
            ReferraDAL dal = new ReferraDAL();
            try
            {
                if (dal.UpdateReferraList(List))
                {
                    resulet.IsSuccess = true;
                }
                OutJson = oJson.GetJSON(resulet);
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                OutJson = oJson.GetJSON(new Reslut());
            }
        }
        /// <summary>
        /// 批量删除转诊数据
        /// </summary>
        public void DeleteReferraList(string jsonStr, out string OutJson)
        {
            // Same shape as the update: IsSuccess mirrors DeleteReferraList's result, and only DAL
            // exceptions are caught.
            List<Model.DB.Referra> List = oJson.ParseFormByJson<List<Model.DB.Referra>>(jsonStr);
            Reslut resulet = new Reslut();
            ReferraDAL dal = new ReferraDAL();
            try
            {
                if (dal.DeleteReferraList(List))
                {
                    resulet.IsSuccess = true;
                }
                OutJson = oJson.GetJSON(resulet);
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                OutJson = oJson.GetJSON(new Reslut());
            }
        }
        /// <summary>
        /// 护士站—报到—取消报到，主动
        /// </summary>
        public void CancelCheckIn(string jsonStr, string HelpStr, out string OutJson)
        {
            var results = new Reslut();
            try
            {
                // Every row returns to StateID 0, and the whole list is written in one
                // UpdateQueueList call, so success is reported for the batch rather than per row.
                var List = oJson.ParseFormByJson<List<Queue>>(jsonStr);
                foreach (var queue in List)
                {
                    //状态0分诊发出叫号，1报到，6过诊
                    queue.StateID = 0;
                }
                QueueDAL oQueueDAL = new QueueDAL();
                if (oQueueDAL.UpdateQueueList(List))
                {
                    results.IsSuccess = true;
                    results.Msg = "患者取消报到成功！";
                }
                else
                {
                    results.Msg = "患者取消报到失败！请联系管理后重试。";
                }
                if (results.IsSuccess)
                {
                    List<HelpModel> HelpModellist = oJson.ParseFormByJson<List<HelpModel>>(HelpStr);
                    foreach (var help in HelpModellist)
                    {
                        oQueueLogInfoDAL.InsertQueueLogInfo(help);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                results.Msg = "患者取消报到失败！请联系管理后重试。";
            }
            OutJson = oJson.GetJSON(results);
        }
        /// <summary>
        /// 护士站—报到—取消分诊，主动
        /// </summary>
        public void CancelQueue(string jsonStr, string HelpStr, out string OutJson)
        {
            var results = new Reslut();
            try
            {
                // Cancelling triage sets IsDelete 1, leaves StateID as sent, and saves the list
                // with UpdateQueueList; logs follow only on success.
                var List = oJson.ParseFormByJson<List<Queue>>(jsonStr);
                //状态0分诊发出叫号，1报到
                foreach (var queue in List)
                {
                    queue.IsDelete = 1;
                }
                QueueDAL oQueueDAL = new QueueDAL();
                if (oQueueDAL.UpdateQueueList(List))
                {
                    results.IsSuccess = true;
                    results.Msg = "患者取消分诊成功！";
                }
                else
                {

                    results.Msg = "患者取消分诊失败！请联系管理后重试。";
                }
                if (results.IsSuccess)
                {
                    List<HelpModel> HelpModellist = oJson.ParseFormByJson<List<HelpModel>>(HelpStr);
                    foreach (var help in HelpModellist)
                    {
                        oQueueLogInfoDAL.InsertQueueLogInfo(help);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                results.Msg = "患者取消分诊失败！请联系管理后重试。";
            }
            OutJson = oJson.GetJSON(results);
        }
        /// <summary>
        /// 取消挂起
        /// </summary>
        public void CancelSuspend(string jsonStr, out string OutJson)
        {
            var results = new Reslut();
            try
            {
                //状态0分诊发出叫号，1报到
                var List = oJson.ParseFormByJson<List<Queue>>(jsonStr);
                foreach (var queue in List)
                {
                    queue.StateID = 1;
                }
                if (DB.ExecuteUpdate("sql", List))
                {
                    results.IsSuccess = true;
                    results.Msg = "患者已恢复排队！";
                }
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                results.Msg = "标识设置失败，请联系管理员后重试！";
            }
            OutJson = oJson.GetJSON(results);
        }
        /// <summary>
        /// 护士站—标识—诊毕
        /// </summary>
        public void Diagnosis(string jsonStr, out string OutJson)
        {
            // Marks every row finished with StateID 6 and saves them with UpdateQueueList. The
            // list is parsed and changed before the try, so a parse error is not caught here.
            var List = oJson.ParseFormByJson<List<Queue>>(jsonStr);
            foreach (var queue in List)
            {
                queue.StateID = 6;//状态0分诊发出叫号，1报到，6诊毕
            }
            Reslut resulet = new Reslut();
            QueueDAL oQueueDAL = new QueueDAL();
            try
            {
                if (oQueueDAL.UpdateQueueList(List))
                {
                    resulet.IsSuccess = true;
                }
                OutJson = oJson.GetJSON(resulet);
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                OutJson = oJson.GetJSON(new Reslut());
            }
        }
        /// <summary>
        /// 护士站—标识—专家转诊
        /// </summary>
        public void DesignatedReferral(string jsonStr, out string OutJson)
        {
            // Sets StateID 6 just as Diagnosis does and creates no new queue row; only the failure
            // path inside the try is caught.
            var List = oJson.ParseFormByJson<List<Queue>>(jsonStr);
            var results = new Reslut();
            foreach (var queue in List)
            {
                queue.StateID = 6;
            }
            QueueDAL oQueueDAL = new QueueDAL();
            try
            {
                if (oQueueDAL.UpdateQueueList(List))
                {
                    results.IsSuccess = true;
                }
                OutJson = oJson.GetJSON(results);
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                OutJson = oJson.GetJSON(new Reslut());
            }
        }
        /// <summary>
        /// 护士站—标识—专家转诊插入队列
        /// </summary>
        public void DesignatedReferralinsert(string jsonStr, out string OutJson)
        {
            var List = oJson.ParseFormByJson<List<Queue>>(jsonStr);
            var results = new Reslut();
            // The new rows' state comes from the first row's department:
            // TransferTreatmentJumpIsCheckIn 0 gives 1 (checked in), and any other value gives 0
            // (must check in).
            int stateID = Config.TransferTreatmentJumpIsCheckIn(List[0].DepartmentID) == 0 ? 1 : 0;//1-报到
            foreach (var queue in List)
            {
                queue.StateID = stateID;//状态0分诊发出叫号，1 转诊
                // Each copy gets a new QueueID and a SerialNumber with an unpadded month, day,
                // hour, minute and second suffix. Example: serial A7 on month 3, day 4 at 09:05:06
                // becomes A7_34956.
                queue.QueueID = Guid.NewGuid().ToString();
                queue.SerialNumber = queue.SerialNumber + "_" + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString();
            }
            QueueDAL oQueueDAL = new QueueDAL();
            try
            {
                if (oQueueDAL.InsertQueueList(List))
                {
                    results.IsSuccess = true;
                }
                OutJson = oJson.GetJSON(results);
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                OutJson = oJson.GetJSON(new Reslut());
            }
        }
        /// <summary>
        /// 护士站—标识—挂起
        /// </summary>
        public void Suspend(string jsonStr, out string OutJson)
        {
            var results = new Reslut();
            try
            {
                // Suspension sets Note and StateID 7 on every row and writes them with
                // DB.ExecuteUpdate; CancelSuspend sets the state back to 1.
                var List = oJson.ParseFormByJson<List<Queue>>(jsonStr);
                foreach (var queue in List)
                {
                    queue.Note = "挂起患者";
                    queue.StateID = 7;//状态7挂起
                }
                if (DB.ExecuteUpdate("sql", List))
                {
                    results.IsSuccess = true;
                    results.Msg = "标识设置成功！";
                }
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                results.Msg = "标识设置失败，请联系管理员后重试！";
            }
            OutJson = oJson.GetJSON(results);
        }

        /// <summary>
        /// 护士站—标识—插队
        /// </summary>
        public void Jump(string jsonStr, string HelpStr, out string OutJson)
        {
            Reslut results = new Reslut();
            results.Msg = "插队失败！请联系管理员后重试！";
            try
            {
                // The request wraps the queue row in TParam together with JumpSum and SourceID.
                // Msg is preset to failure, so a false result or a caught exception keeps that
                // message.
                var param = oJson.ParseFormByJson<TParam<Queue>>(jsonStr);
                int Where = 0;//Where分诊机构插入队列位置。1：插入当前科室队列;2:插入队列所在诊室队列;3:插入队列所在医生队列
                // IsOrdinary 0 rows go to the room queue when RoomID is set, else to the
                // department queue. Any other IsOrdinary value, including null, uses the doctor
                // queue.
                if (param.t.IsOrdinary == 0)//分诊医生
                {
                    if (string.IsNullOrEmpty(param.t.RoomID))//诊室为空插入当前科室队列
                    {
                        Where = 1;
                    }
                    else
                    {
                        Where = 2;
                    }
                }
                else
                {
                    Where = 3;
                }
                QueueBLL oQueueBLL = new QueueBLL();
                // The chosen level, the row, JumpSum, true and SourceID go to QueueBLL.Jump; only
                // a true result writes the HelpStr log.
                if (oQueueBLL.Jump(Where, param.t, param.JumpSum, true, param.SourceID))
                {
                    results.IsSuccess = true;
                    results.Msg = "插队成功！";
                }
                if (results.IsSuccess)
                {
                    oQueueLogInfoDAL.InsertQueueLogInfo(oJson.ParseFormByJson<HelpModel>(HelpStr));
                }
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
            }
            OutJson = oJson.GetJSON(results);
        }

        /// <summary>
        /// 护士站—标识—绿色通道
        /// </summary>
        public void GreenChannel(string jsonStr, out string OutJson)
        {
            var results = new Reslut();
            try
            {
                // The green-channel mark sets StateID 6, the value Diagnosis writes, rather than
                // 1. It is saved with DB.ExecuteUpdate without any queue placement.
                var List = oJson.ParseFormByJson<List<Queue>>(jsonStr);
                foreach (var Queue in List)
                {
                    Queue.SourceID = "040100106";
                    Queue.Note = "绿色通道";
                    Queue.ValidDate = DateTime.Now.ToString("yyyy-MM-dd");
                    Queue.StateID = 6;
                    Queue.CheckInTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                }
                if (DB.ExecuteUpdate("sql", List))
                {
                    results.IsSuccess = true;
                    results.Msg = "标识设置成功！";
                }
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                results.Msg = "标识设置失败，请联系管理员后重试！";
            }
            OutJson = oJson.GetJSON(results);
        }
        /// <summary>
        /// 护士站—标识—加急
        /// </summary>
        public void Emergency(string jsonStr, out string OutJson)
        {
            var results = new Reslut();
            try
            {
                // Each row is checked in and placed by SpecialPatientJumpAndUpdateQueue with the
                // Emergency flag. Success needs every row to succeed, and rows placed before a
                // failure keep their place.
                var List = oJson.ParseFormByJson<List<Queue>>(jsonStr);
                JumpBLL oJumpBLL = new JumpBLL();
                int count = 0;
                foreach (var Queue in List)
                {
                    Queue.SourceID = "040100105";
                    Queue.Note = "加急患者";
                    Queue.ValidDate = DateTime.Now.ToString("yyyy-MM-dd");
                    Queue.StateID = 1;
                    Queue.CheckInTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                    if (oJumpBLL.SpecialPatientJumpAndUpdateQueue(SpecialPatientFlag.Emergency, Queue))
                    {
                        count++;
                    }
                }
                if (List.Count == count)
                {
                    results.IsSuccess = true;
                    results.Msg = "标识设置成功！";
                }
                else
                {
                    results.Msg = "标识设置失败，请联系管理员后重试！";
                }
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                results.Msg = "标识设置失败，请联系管理员后重试！";
            }
            OutJson = oJson.GetJSON(results);
        }
        /// <summary>
        /// 护士站—标识—老人
        /// </summary>
        public void OldMan(string jsonStr, out string OutJson)
        {
            var results = new Reslut();
            try
            {
                // Same flow as Emergency, with its own SourceID, Note and the Old flag.
                var List = oJson.ParseFormByJson<List<Queue>>(jsonStr);
                JumpBLL oJumpBLL = new JumpBLL();
                int count = 0;
                foreach (var Queue in List)
                {
                    Queue.SourceID = "040100101";
                    Queue.Note = "老人";
                    Queue.ValidDate = DateTime.Now.ToString("yyyy-MM-dd");
                    Queue.StateID = 1;
                    Queue.CheckInTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                    if (oJumpBLL.SpecialPatientJumpAndUpdateQueue(SpecialPatientFlag.Old, Queue))
                    {
                        count++;
                    }
                }
                if (List.Count == count)
                {
                    results.IsSuccess = true;
                    results.Msg = "标识设置成功！";
                }
                else
                {
                    results.Msg = "标识设置失败，请联系管理员后重试！";
                }
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                results.Msg = "标识设置失败，请联系管理员后重试！";
            }
            OutJson = oJson.GetJSON(results);
        }
        /// <summary>
        /// 护士站—标识—军人
        /// </summary>
        public void Soldier(string jsonStr, out string OutJson)
        {
            var results = new Reslut();
            try
            {
                // Same flow with the Soldier flag. The reply message starts with the first row's
                // Note, which the loop has set to 军人.
                var List = oJson.ParseFormByJson<List<Queue>>(jsonStr);
                JumpBLL oJumpBLL = new JumpBLL();
                int count = 0;
                foreach (var Queue in List)
                {
                    Queue.SourceID = "040100102";
                    Queue.Note = "军人";
                    Queue.ValidDate = DateTime.Now.ToString("yyyy-MM-dd");
                    Queue.StateID = 1;
                    Queue.CheckInTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                    if (oJumpBLL.SpecialPatientJumpAndUpdateQueue(SpecialPatientFlag.Soldier, Queue))
                    {
                        count++;
                    }
                }
                if (List.Count == count)
                {
                    results.IsSuccess = true;
                    results.Msg = List[0].Note + "标识设置成功！";
                }
                else
                {
                    results.Msg = List[0].Note + "标识设置失败，请联系管理员后重试！";
                }
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                results.Msg = "标识设置失败，请联系管理员后重试！";
            }
            OutJson = oJson.GetJSON(results);
        }
        /// <summary>
        /// 护士站—标识—憋尿
        /// </summary>
        public void FullBladder(string jsonStr, out string OutJson)
        {
            var results = new Reslut();
            try
            {
                // Sets StateID 7, the value Suspend also uses, with its own SourceID and note;
                // CheckInTime is left as sent.
                var List = oJson.ParseFormByJson<List<Queue>>(jsonStr);
                foreach (var Queue in List)
                {
                    Queue.SourceID = "040100107";
                    Queue.Note = "憋尿";
                    Queue.ValidDate = DateTime.Now.ToString("yyyy-MM-dd");
                    Queue.StateID = 7;
                }
                if (DB.ExecuteUpdate("sql", List))
                {
                    results.IsSuccess = true;
                    results.Msg = "憋尿标识设置成功！";
                }
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                results.Msg = "标识设置失败，请联系管理员后重试！";
            }
            OutJson = oJson.GetJSON(results);
        }
        /// <summary>
        /// 护士站—播放提示
        /// </summary>
        public void Remind(string jsonStr, out string OutJson)
        {
            Reslut results = new Reslut();
            try
            {
                // The voice-playback request goes to CallBLL.RemindCall. Success is reported
                // whenever that call returns without throwing.
                VoicePlaybackModel oPlayBack = oJson.ParseFormByJson<VoicePlaybackModel>(jsonStr);
                CallBLL oCallBll = new CallBLL();
                oCallBll.RemindCall(oPlayBack);
                results.IsSuccess = true;
                results.Msg = "播放成功！";
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                results.Msg = "播放失败，请联系管理员后重试！";
            }
            OutJson = oJson.GetJSON(results);
        }
        /// <summary>
        /// 护士站—查询排队号—获取体检状态信息
        /// </summary>
        public void GetQueueBySerialNumber(string jsonStr, out string OutJson)
        {
            var results = new TReslut<Queue>();
            try
            {
                // A RoomID with no DoctorID selects the room-level lookup; every other combination
                // uses the general lookup. Both return one row for the SerialNumber.
                var oQueue = oJson.ParseFormByJson<Queue>(jsonStr);
                QueueDAL oQueueDAL = new QueueDAL();
                List<Queue> oList = new List<Queue>();
                //判断是否需要查询分诊进度
                if (!string.IsNullOrEmpty(oQueue.RoomID) && string.IsNullOrEmpty(oQueue.DoctorID))
                {
                    oList.Add(oQueueDAL.GetQueueAndMroomBySerialNumberIsRoom(oQueue.SerialNumber));
                }
                else
                {
                    oList.Add(oQueueDAL.GetQueueAndMroomBySerialNumber(oQueue.SerialNumber));
                }
                // The returned row's Note is overwritten with the waiting count from
                // SelfBLL.GetQueueSum, computed from the request row, not the fetched one. If the
                // lookup returned null, this line throws and the reply is serialised null.
                oList[0].Note = selfBLL.GetQueueSum(oQueue).ToString();
                results.TList.AddRange(oList);
                OutJson = oJson.GetJSON(results);
            }
            catch (Exception ex)
            {
                results.Msg = "出错了！请联系管理员后重试！";
                results.IsSuccess = false;
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                OutJson = oJson.GetJSON<TReslut<Queue>>(null);
            }
        }

        #endregion 操作

        /// <summary>
        /// Passes the parsed queue row to MRoomDAL.insertSuperColseRoom and returns its boolean as
        /// IsSuccess. On an exception the log keeps only the exception message and any inner
        /// message.
        /// </summary>
        public void insertSuperColseRoom(string jsonStr,out string OutJson)
        {
            Reslut results = new Reslut();
            try
            {
                MRoomDAL oMRoomDAL = new MRoomDAL();
                Queue oQueue = oJson.ParseFormByJson<Queue>(jsonStr);
                results.IsSuccess = oMRoomDAL.insertSuperColseRoom(oQueue);
                OutJson = oJson.GetJSON(results);
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" 
                    + ex.Message.ToString()+(ex.InnerException!=null? ","+ex.InnerException.Message:""));
                results.Msg = "出错了！请联系管理员后重试！";
                results.IsSuccess = false;
                OutJson = oJson.GetJSON(results);
            }
        }

        /// <summary>
        /// Same pattern as insertSuperColseRoom, calling MRoomDAL.updateSuperColseRoom with the
        /// parsed row.
        /// </summary>
        public void updateSuperColseRoom(string jsonStr, out string OutJson)
        {
            Reslut results = new Reslut();
            try
            {
                MRoomDAL oMRoomDAL = new MRoomDAL();
                Queue oQueue = oJson.ParseFormByJson<Queue>(jsonStr);
                results.IsSuccess = oMRoomDAL.updateSuperColseRoom(oQueue);
                OutJson = oJson.GetJSON(results);
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" 
                    + ex.Message.ToString() + (ex.InnerException != null ? "," + ex.InnerException.Message : ""));
                results.Msg = "出错了！请联系管理员后重试！";
                results.IsSuccess = false;
                OutJson = oJson.GetJSON(results);
            }
        }


        /// <summary>
        /// Ignores jsonStr and returns every row that MRoomDAL.GetSuperColseRoom yields, wrapped in
        /// TReslut.
        /// </summary>
        public void GetSuperColseRoom(string jsonStr,out string OutJson)
        {
            TReslut<Queue> results = new TReslut<Queue>();
            try
            {
                MRoomDAL oMRoomDAL = new MRoomDAL();
                results.TList.AddRange(oMRoomDAL.GetSuperColseRoom());
                OutJson = oJson.GetJSON(results);
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():"
                    + ex.Message.ToString() + (ex.InnerException != null ? "," + ex.InnerException.Message : ""));
                results.Msg = "出错了！请联系管理员后重试！";
                results.IsSuccess = false;
                OutJson = oJson.GetJSON(results);
            }
        }
        /// <summary>
        /// Ignores jsonStr and returns the DAL's visit rows as they are; unlike
        /// GetDoctorVisitInfoByNurseID, it adds no stopped marker to names.
        /// </summary>
        public void GetDepartmentVisitInfo(string jsonStr, out string OutJson)
        {
            var results = new TReslut<V_DoctorVisitInfo>();
            try
            {
                var oMRoomDAL = new MRoomDAL();
                List<V_DoctorVisitInfo> vlist = new List<V_DoctorVisitInfo>();
                vlist = oMRoomDAL.GetDepartmentVisitInfo();
                results.TList.AddRange(vlist);
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                results.Msg = "出错了！请联系管理员后重试！";
                results.IsSuccess = false;
            }
            OutJson = oJson.GetJSON(results);
        } 
        /// <summary>
        /// Deletes MRoom entries for the request's department, room and doctor through
        /// MRoomDAL.Del. IsSuccess becomes true whenever Del returns without throwing; an exception
        /// leaves a default Reslut with no message.
        /// </summary>
        public void CloseNurse(string jsonStr, out string OutJson)
        {
            var Res = new Reslut();
            try
            {
                Queue queue = oJson.ParseFormByJson<Queue>(jsonStr);
                MRoomDAL oMRoomDAL = new MRoomDAL();
                oMRoomDAL.Del(queue.DepartmentID, queue.RoomID, queue.DoctorID);
                Res.IsSuccess = true;
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
            }
            OutJson = oJson.GetJSON(Res);
        }

        #region 客户查询
        /// <summary>
        /// 取消全部检查：客户未诊毕的项目都记为前台取消并结束（6），不再排队
        /// </summary>
        public void CancelQueueALL(string jsonStr, string HelpStr, out string OutJson)
        {
            // Ends every unfinished row of the patient in one parameterised UPDATE: rows whose
            // StateID is not 6 become 6 with the front-desk note, and rows already at 6 keep their
            // Note. OperationRecord.Execute gets the labels, SQL, parameter, HelpStr and a Queue
            // holding only PatiInfoID and PatiInfoName; its return becomes OutJson.
            Param param = oJson.ParseFormByJson<Param>(jsonStr);
            OutJson = OperationRecord.Execute("取消全部检查", "UPDATE Queue SET StateID = 6, Note = N'前台取消' WHERE PatiInfoID = @PatiInfoID AND StateID <> 6",
                new { param.PatiInfoID }, HelpStr, new Queue { PatiInfoID = param.PatiInfoID, PatiInfoName = param.PatiInfoName }, "取消全部检查");
        }

        /// <summary>
        /// 取消单项检查：该项目记为前台取消并结束（6）
        /// </summary>
        public void CancelQueueSingle(string jsonStr, string HelpStr, out string OutJson)
        {
            // Targets one row by QueueID with no StateID guard, so a row already at 6 still gets
            // its Note replaced. The parsed row itself is handed on for the record.
            Queue queue = oJson.ParseFormByJson<Queue>(jsonStr);
            OutJson = OperationRecord.Execute("取消检查", "UPDATE Queue SET StateID = 6, Note = N'前台取消' WHERE QueueID = @QueueID", new { queue.QueueID }, HelpStr, queue, "取消单项检查");
        }

        /// <summary>
        /// 项目所在科室是否有接收该客户性别的开诊诊室（StopFlag 0 开诊；SexFlag 0 男，1 女，2 或未填 男女）
        /// </summary>
        public void GetRoomOpenStateByDepIDandSex(string jsonStr, out string OutJson)
        {
            Queue queue = oJson.ParseFormByJson<Queue>(jsonStr);
            Reslut reslut = new Reslut();
            try
            {
                // PatiSex 男 maps to 0, 女 to 1, and anything else, including null, to 2.
                int sex = queue.PatiSex == "男" ? 0 : queue.PatiSex == "女" ? 1 : 2;
                // A room counts when StopFlag is null or 0 and it either accepts both sexes
                // (SexFlag null or 2), matches the patient's code, or the patient's code is 2.
                // Example: a female patient with open rooms flagged 0 and 2 matches the second, so
                // IsSuccess is true and Msg is empty.
                reslut.IsSuccess = DB.ExecuteSql_First<int>("sql", "SELECT COUNT(1) FROM Room WHERE DepartmentID = @DepartmentID AND ISNULL(StopFlag, 0) = 0 AND (ISNULL(SexFlag, 2) = 2 OR SexFlag = @Sex OR @Sex = 2)",
                    new { queue.DepartmentID, Sex = sex }) > 0;
                reslut.Msg = reslut.IsSuccess ? "" : "“" + queue.DepartmentName + "”没有开诊的诊室，请确认后重试！";
            }
            catch (Exception ex)
            {
                // On error IsSuccess keeps its constructed value and only Msg changes.
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                reslut.Msg = "出错了！请联系管理员后重试！";
            }
            OutJson = oJson.GetJSON(reslut);
        }

        /// <summary>
        /// 憋尿归队：憋尿中（8）的项目按客户端给出的状态回到队列
        /// </summary>
        public void VrineReturn(string jsonStr, string HelpStr, out string OutJson)
        {
            // The WHERE clause updates only a row currently at StateID 8, setting it to the
            // StateID the client supplies; a row in any other state is left unchanged.
            Queue queue = oJson.ParseFormByJson<Queue>(jsonStr);
            OutJson = OperationRecord.Execute("憋尿归队", "UPDATE Queue SET StateID = @StateID WHERE QueueID = @QueueID AND StateID = 8", new { queue.StateID, queue.QueueID }, HelpStr, queue, "憋尿归队");
        }

        /// <summary>
        /// 指定项目的操作日志
        /// </summary>
        public void ZhiDingItemLog(string jsonStr, string HelpStr, out string OutJson)
        {
            // Changes no queue data: it only passes the parsed row and HelpStr to
            // OperationRecord.Log under the 指定项目 label.
            OutJson = OperationRecord.Log("指定项目", HelpStr, oJson.ParseFormByJson<Queue>(jsonStr), "指定项目");
        }
        #endregion
    }
}
