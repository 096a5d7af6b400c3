/*
 * Serves queue data for waiting-room display screens over HTTP. QueueResponderMethod reads the
 * "action" request parameter and dispatches to one loader. Each loader reads DeviceId and other
 * parameters, queries the data-access objects held as fields, reshapes the rows into a display
 * model and writes it with ResponseWrite from BaseResponder; LoadOverNumber writes plain text
 * instead. LoadAllQueue splits rows into waiting, passed and calling sets and hands each to
 * GetQueueLists, which groups them by department, room or doctor and sorts patients by state. The
 * loaders share nothing but the data-access fields, so they can run in any order.
 */
using RendaDex.Media.Model.Web;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Server.DAL;
using NORTATRO.PELDEZA.Server.CallInterface;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.Exchange.QueueData.StyleH;
using NORTATRO.Model.Exchange.QueueData.StyleF;
using NORTATRO.PELDEZA.Model.Exchange.QueueData.StyleA;
using NORTATRO.PELDEZA.Model.Exchange.QueueData.StyleI;
using NORTATRO.PELDEZA.Server.CallInterface.CallInterfaceHelpModel;
using StyleA = NORTATRO.PELDEZA.Model.Exchange.QueueData.StyleA;
using StyleF = NORTATRO.Model.Exchange.QueueData.StyleF;
using StyleH = NORTATRO.PELDEZA.Model.Exchange.QueueData.StyleH;
using StyleI = NORTATRO.PELDEZA.Model.Exchange.QueueData.StyleI;
using CallInterfaceHelpModel = NORTATRO.PELDEZA.Server.CallInterface.CallInterfaceHelpModel;

namespace NORTATRO.PELDEZA.Server.Responder.PELDEZA
{
    /// <summary>
    /// One instance handles a request through QueueResponderMethod. Every loader follows the same
    /// pattern: read parameters, build a model, and write it only if no exception was thrown, so a
    /// failing query produces no response body.
    /// </summary>
    public class QueueResponder : BaseResponder
    {
        //队列表相关数据类
        #region

        QueueDAL OQuDal = new QueueDAL();
        ConfigsDal oCfgDal = new ConfigsDal();
        /// <summary>
        /// OVsDal supplies the rooms bound to a device and OVqDal the per-room call queues; both
        /// are used only by LoadStyleF.
        /// </summary>
        ViewShowDAL OVsDal = new ViewShowDAL();
        ViewQueueDAL OVqDal = new ViewQueueDAL();
        /// <summary>
        /// Used only by LoadSurgery, for the operation schedule of a device.
        /// </summary>
        OperationScheduleDAL oScheduleDAL = new OperationScheduleDAL();
        #endregion region
        /// <summary>
        /// Entry point for every queue request. The action string picks the loader, and matching is
        /// case-sensitive.
        /// </summary>
        public void QueueResponderMethod(HttpRequest request, HttpResponse response)
        {
            ResponseModel responce = new ResponseModel();

            try
            {

                // A missing or unrecognised action falls through to the default case, so nothing
                // is written to the response.
                string action = request.Params.Get("action");

                switch (action)
                {
                    case "LoadAll":
                        this.LoadAll(request, response);//(旧)加载队列数据（/Amin/QueueMonitor/loadAll）
                        break;

                    case "styleH": //正版 基础数据调屏数据（医生）（/Amin/QueueMonitor/styleH）
                        this.LoadStyleH(request, response);
                        break;

                    case "styleF": //新正版 基础数据调屏数据（诊室）（/Amin/QueueMonitor/styleF）
                        this.LoadStyleF(request, response);
                        break;

                    case "styleJ": 
                        this.LoadStyleJ(request, response);
                        break;

                    case "OverNumber": //获取过号信息（/Amin/QueueMonitor/OverNumber）
                        this.LoadOverNumber(request, response);
                        break;

                    case "Surgery": //获取手术队列信息（/Amin/QueueMonitor/Surgery）
                        this.LoadSurgery(request, response);
                        break;
                    case "OverNumberExt":
                        this.loadOverNumberExt(request, response);
                        break;
                    case"LoadAllQueue":
                        this.LoadAllQueue(request, response);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                responce.Fourth = ex.Message;
                responce.First = false;
                throw ex;
            }
        }

        /// <summary>
        /// Builds a flat QueueViewModel list for the older screen. bypati=1 gives one row per
        /// patient from the doctor call queue. Otherwise the result is one row per room, with the
        /// calling patient, waiting patients and waiting count, chosen from the general, emergency
        /// or emergency-login queries by ismedical, isemergency, emergencytype and orderType.
        /// </summary>
        public void LoadAll(HttpRequest request, HttpResponse response)
        {
            string DeviceId = request.Params.Get("DeviceId");
            string ismedical = request.Params.Get("ismedical");
            string isemergency = request.Params.Get("isemergency");
            string by_pati = request.Params.Get("bypati");
            // ismedical selects the queue type passed to the doctor-call query: "1" gives "B", and
            // any other value, including a missing one, gives "A".
            string Type = ismedical == "1" ? "B" : "A";
            string dept = request.Params.Get("dept");
            ResponseModel responce = new ResponseModel();
            QueueViewModel oQVM = new QueueViewModel();

            try
            {
                List<QueueModel> qmlist = new List<QueueModel>();
                if (by_pati == "1")
                {

                    List<ViewQueue> ovq = OQuDal.GetViewDocCallQueueByDeviceId(DeviceId, Type, 1);
                    if (!String.IsNullOrEmpty(dept))
                    {
                        // dept is a single string, not a list, so this keeps each row whose
                        // department ID occurs anywhere inside it. A comma-separated value such as
                        // "01,02" therefore keeps both "01" and "02".
                        ovq = ovq.Where(a => dept.Contains(a.DepartmentID)).ToList();
                    }
                    if (ovq != null || ovq.Count > 0)
                    {
                        foreach (ViewQueue item in ovq)
                        {
                            if (item == null)
                                continue;
                            // Per-patient rows leave the calling, waiting and count slots null.
                            // Room-level rows below do the reverse and leave the patient name,
                            // number and state null.
                            qmlist.Add(new QueueModel(item.DepartmentName, item.RoomName, item.DoctorName, null, null, null, item.PatiInfoName, item.PrintQueueNo, item.StateName, item.Priority));
                        }
                    }
                }
                else
                {
                    // The medical path uses the same query as the ordinary, non-emergency path at
                    // the end of the method. They differ only in the queue type computed above,
                    // which this branch does not use.
                    if (ismedical == "1")
                    {
                        List<ViewQueueData> ovqd = OQuDal.GetQueueInfoByDeviceId(DeviceId);
                        if (!String.IsNullOrEmpty(dept))
                        {
                            ovqd = ovqd.Where(a => dept.Contains(a.DeptId)).ToList();
                        }
                        if (ovqd != null || ovqd.Count > 0)
                        {
                            foreach (ViewQueueData item in ovqd)
                            {
                                if (item == null)
                                    continue;
                                qmlist.Add(new QueueModel(item.DeptName, item.RoomName, item.DocName, item.CallingPati, item.WaitingPatis, item.WaitingCnt.ToString(), null, null, null, item.Priority));
                            }
                        }
                    }
                    else
                    {
                        if (isemergency == "1")
                        {
                            // Only emergencytype "1", "2" and "3" produce rows. Any other value
                            // leaves qmlist empty, and the response then carries an empty list.
                            string ectype = request.Params.Get("emergencytype");
                            if (ectype == "1")
                            {
                                List<ViewQueueData> ovqd = OQuDal.GetEmergencyInfoByDeviceId(DeviceId);
                                if (!String.IsNullOrEmpty(dept))
                                {
                                    ovqd = ovqd.Where(a => dept.Contains(a.DeptId)).ToList();
                                }
                                if (ovqd != null || ovqd.Count > 0)
                                {
                                    // The total is reset before summing. Rows with a negative
                                    // WaitingCnt add zero, so counts 3, -1 and 2 give a total of
                                    // 5. The per-row text still shows the raw -1.
                                    oQVM.totalWaitCount = 0;
                                    foreach (ViewQueueData item in ovqd)
                                    {
                                        if (item == null)
                                            continue;
                                        qmlist.Add(new QueueModel(item.DeptName, item.RoomName, item.DocName, item.CallingPati, item.WaitingPatis, item.WaitingCnt.ToString(), null, null, null, item.Priority));
                                        int count = item.WaitingCnt < 0 ? 0 : item.WaitingCnt;
                                        oQVM.totalWaitCount = oQVM.totalWaitCount + count;
                                    }
                                }
                            }
                            else if (ectype == "2")
                            {
                                List<ViewQueueData> ovqd = OQuDal.GetEmergencyRoomInfoByDeviceId(DeviceId);
                                if (!String.IsNullOrEmpty(dept))
                                {
                                    ovqd = ovqd.Where(a => dept.Contains(a.DeptId)).ToList();
                                }
                                if (ovqd != null || ovqd.Count > 0)
                                {
                                    oQVM.totalWaitCount = 0;
                                    foreach (ViewQueueData item in ovqd)
                                    {
                                        if (item == null)
                                            continue;
                                        qmlist.Add(new QueueModel(item.DeptName, item.RoomName, item.DocName, item.CallingPati, item.WaitingPatis, item.WaitingCnt.ToString(), null, null, null, item.Priority));
                                        int count = item.WaitingCnt < 0 ? 0 : item.WaitingCnt;
                                        oQVM.totalWaitCount = oQVM.totalWaitCount + count;
                                    }
                                }
                            }
                            else if (ectype == "3")
                            {
                                // orderType "1" selects the variant of the login query ordered by
                                // treatment begin time. Any other value uses the default login
                                // query.
                                string OrderType = request.Params.Get("orderType");
                                if (OrderType == "1")
                                {
                                    List<ViewQueueData> ovqd = OQuDal.GetEmergencyLoginInfo_TreatmentbeginTimeOrderByDeviceId(DeviceId);
                                    if (!String.IsNullOrEmpty(dept))
                                    {
                                        ovqd = ovqd.Where(a => dept.Contains(a.DeptId)).ToList();
                                    }
                                    if (ovqd != null || ovqd.Count > 0)
                                    {
                                        foreach (ViewQueueData item in ovqd)
                                        {
                                            if (item == null)
                                                continue;
                                            qmlist.Add(new QueueModel(item.DeptName, item.RoomName, item.DocName, item.CallingPati, item.WaitingPatis, item.WaitingCnt.ToString(), null, null, null, item.Priority));
                                        }
                                    }
                                }
                                else
                                {
                                    List<ViewQueueData> ovqd = OQuDal.GetEmergencyLoginInfoByDeviceId(DeviceId);
                                    if (!String.IsNullOrEmpty(dept))
                                    {
                                        ovqd = ovqd.Where(a => dept.Contains(a.DeptId)).ToList();
                                    }
                                    if (ovqd != null || ovqd.Count > 0)
                                    {
                                        foreach (ViewQueueData item in ovqd)
                                        {
                                            if (item == null)
                                                continue;
                                            qmlist.Add(new QueueModel(item.DeptName, item.RoomName, item.DocName, item.CallingPati, item.WaitingPatis, item.WaitingCnt.ToString(), null, null, null, item.Priority));
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            List<ViewQueueData> ovqd = OQuDal.GetQueueInfoByDeviceId(DeviceId);
                            if (!String.IsNullOrEmpty(dept))
                            {
                                ovqd = ovqd.Where(a => dept.Contains(a.DeptId)).ToList();
                            }
                            if (ovqd != null || ovqd.Count > 0)
                            {
                                foreach (ViewQueueData item in ovqd)
                                {
                                    if (item == null)
                                        continue;
                                    qmlist.Add(new QueueModel(item.DeptName, item.RoomName, item.DocName, item.CallingPati, item.WaitingPatis, item.WaitingCnt.ToString(), null, null, null, item.Priority));
                                }
                            }
                        }
                    }
                }
                // Rows are appended in the order the query returned them, since no sorting happens
                // in this method.
                oQVM.list.AddRange(qmlist);
            }
            catch (Exception ex)
            {
                responce.Fourth = ex.Message;
                responce.First = false;
                throw ex;
            }
            this.ResponseWrite(oQVM);
        }

        /// <summary>
        /// Builds the combined screen model. Rows are split by ModelID into waiting ("-1" with
        /// IsOrdinary "1"), passed ("2") and calling ("1"). The waiting rows are then grouped by
        /// department, the passed rows by room and the calling rows by doctor, and the groups are
        /// appended in that order.
        /// </summary>
        public void LoadAllQueue(HttpRequest request, HttpResponse response)
        {
            var DeviceId = request.Params.Get("DeviceId");
            var Type = request.Params.Get("Type");
            // dept is split on commas. An absent value becomes a one-element array holding an
            // empty string, but that array is used only when the raw parameter is non-empty.
            var dept = (request.Params.Get("dept") ?? string.Empty).Split(',');

            ResponseModel responce = new ResponseModel();
            StyleHQueueTableModelI qtTableI = new StyleHQueueTableModelI();
            try
            {
                List<QueueModel> queueModelList = new List<QueueModel>();
                List<ViewQueueData> viewQueueDatas_Normal = new List<ViewQueueData>();
                // With departments given, the device's rows are fetched once per department and
                // concatenated, and Type is ignored. Without them, Type "B" uses the YJZH query
                // and every other value, including a missing one, uses the ZH query.
                if (!string.IsNullOrEmpty(request.Params.Get("dept")))
                {
                    for (int i = 0; i < dept.Count(); i++)
                    {
                        viewQueueDatas_Normal.AddRange(OQuDal.GetQueueInfoByDeviceIdZHByDeptID(DeviceId,dept[i]));
                    }
                }
                else
                {
                    if (Type == "A")
                    {
                        viewQueueDatas_Normal = OQuDal.GetQueueInfoByDeviceIdZH(DeviceId);
                    }
                    else if(Type == "B")
                    {
                        viewQueueDatas_Normal = OQuDal.GetQueueInfoByDeviceIdYJZH(DeviceId);
                    }
                    else
                    {
                        viewQueueDatas_Normal = OQuDal.GetQueueInfoByDeviceIdZH(DeviceId);
                    }

                }
                // Rows with any other ModelID, or with ModelID "-1" but IsOrdinary other than "1",
                // fall into none of the three sets and are not shown.
                List<ViewQueueData> viewQueueDatas_Waiting = viewQueueDatas_Normal.Where(v=>v.ModelID == "-1" && v.IsOrdinary=="1").ToList();
                List<ViewQueueData> viewQueueDatas_OverNumber = viewQueueDatas_Normal.Where(v => v.ModelID == "2" ).ToList();
                List<ViewQueueData> viewQueueDatas_Calling = viewQueueDatas_Normal.Where(v => v.ModelID == "1").ToList();

                if (viewQueueDatas_Waiting.Count > 0)
                {
                    List<QueueListModel> QueueListlsit = new List<QueueListModel>();
                    QueueListlsit = GetQueueLists(viewQueueDatas_Waiting, "3");
                    qtTableI.queueModelList.AddRange(QueueListlsit);
                }

                if (viewQueueDatas_OverNumber.Count > 0)
                {
                    List<QueueListModel> QueueListlsit = new List<QueueListModel>();
                    QueueListlsit = GetQueueLists(viewQueueDatas_OverNumber, "2");
                    qtTableI.queueModelList.AddRange(QueueListlsit);
                }

                if (viewQueueDatas_Calling.Count > 0)
                {
                    // Waiting rows already in state 5 (being called) are appended to the calling
                    // set. GetQueueLists can then attach them to the doctor in their CallDoctorID.
                    // These rows stay in the waiting set too, where the department grouping skips
                    // state 5.
                    List<ViewQueueData> viewQueueDatas_WaitCallAgain= viewQueueDatas_Normal.Where(v => v.ModelID == "-1" && v.IsOrdinary == "1" && v.StateID == 5).ToList();
                    viewQueueDatas_Calling.AddRange(viewQueueDatas_WaitCallAgain);

                    List<QueueListModel> QueueListlsit = new List<QueueListModel>();
                    QueueListlsit = GetQueueLists(viewQueueDatas_Calling, "1");
                    qtTableI.queueModelList.AddRange(QueueListlsit);
                }


            }
            catch (Exception ex)
            {
                responce.Fourth = ex.Message;
                responce.First = false;
                throw ex;
            }
            this.ResponseWrite(qtTableI);
        }

        /// <summary>
        /// Groups rows under one head row per key and returns one QueueListModel per group. Type
        /// "1" groups by doctor, "2" by room and "3" by department. Any other type leaves the head
        /// list empty and returns an empty list.
        /// </summary>
        private List<QueueListModel> GetQueueLists(List<ViewQueueData> viewQueueDatas,string type)
        {
            List<ViewQueueData> viewQueueDatas_GroupBy = new List<ViewQueueData>();
            switch (type)
            {
                case "1":
                    // FindIndex returns the first position with the same key, so only each key's
                    // first row is kept. For doctors D1, D2, D1 at indexes 0, 1 and 2, only
                    // indexes 0 and 1 survive.
                    viewQueueDatas_GroupBy = viewQueueDatas.Where((x, i) => viewQueueDatas.FindIndex(z => z.DoctorID == x.DoctorID) == i).ToList();
                    //医生、正呼叫是-1 正在候诊传过来是1
                    viewQueueDatas_GroupBy = viewQueueDatas_GroupBy.Where(a => a.ModelID != "-1" && a.IsOrdinary != "1").ToList();
                    // After the filter above, rows appended from the waiting set never become
                    // heads themselves. They only join a group through CallDoctorID below.
                    break;
                case "2":
                    viewQueueDatas_GroupBy = viewQueueDatas.Where((x, i) => viewQueueDatas.FindIndex(z => z.RoomID == x.RoomID) == i).ToList();
                    break;
                case "3":
                    viewQueueDatas_GroupBy = viewQueueDatas.Where((x, i) => viewQueueDatas.FindIndex(z => z.DeptId == x.DeptId) == i).ToList();
                    break;
            }

            List<QueueListModel> list = new List<QueueListModel>();
            foreach (var viewQueue in viewQueueDatas_GroupBy)
            {
                List<ViewQueueData> viewQueueDatas_Normal = new List<ViewQueueData>();
                if (type == "1")
                {
                    // A doctor group holds that doctor's own rows, plus state-5 waiting rows
                    // called by this doctor. The DoctorID test keeps a row that matches both
                    // conditions from being added twice.
                    viewQueueDatas_Normal.AddRange(viewQueueDatas.Where(vi => vi.DoctorID.Equals(viewQueue.DoctorID)).ToList());
                    viewQueueDatas_Normal.AddRange(viewQueueDatas.Where(vi => vi.ModelID=="-1"&& vi.IsOrdinary == "1" && vi.StateID == 5 && vi.CallDoctorID.Equals(viewQueue.DoctorID) && !vi.DoctorID.Equals(viewQueue.DoctorID)).ToList());
                    
                }
                else if (type == "2")
                {
                    // A room group is built the same way, by RoomID plus state-5 waiting rows
                    // whose CallRoomID is this room.
                    viewQueueDatas_Normal.AddRange(viewQueueDatas.Where(vi => vi.RoomID.Equals(viewQueue.RoomID)).ToList());//指定诊室排队状态
                    viewQueueDatas_Normal.AddRange(viewQueueDatas.Where(vi => vi.ModelID == "-1" && vi.IsOrdinary == "1" && vi.StateID == 5 && vi.CallRoomID.Equals(viewQueue.RoomID)).ToList());
                }
                else
                {
                    // Department groups leave out state-5 rows, since those are shown with the
                    // calling doctor instead. A department whose rows are all in state 5 yields no
                    // group.
                    viewQueueDatas_Normal = viewQueueDatas.Where(vi => vi.DeptId.Equals(viewQueue.DeptId) && vi.StateID != 5).ToList();//指定科室排队状态
                    if (viewQueueDatas_Normal.Count == 0)
                        continue;
                }
                // Header fields come from the first row of the group. Every group built above has
                // at least one row, so index 0 exists.
                string departmentName = viewQueueDatas_Normal[0].DeptName;
                string roomName = viewQueueDatas_Normal[0].RoomName;
                string doctorName = viewQueueDatas_Normal[0].DocName;
                string RoomNameEn = viewQueueDatas_Normal[0].RoomNameEn;
                string doctorTitle = viewQueueDatas_Normal[0].DoctorTitle;
                // checkintime is declared outside the loop. A row with an empty time, or a time
                // without a space, reuses the value taken from an earlier row.
                string checkintime = string.Empty; //登记时间
                int waitCount = 0;
                List<StyleI.Patient> waitings = new List<StyleI.Patient>();
                List<StyleI.Patient> callings = new List<StyleI.Patient>();
                for (int i = 0; i < viewQueueDatas_Normal.Count; i++)
                {
                    if (!string.IsNullOrEmpty(viewQueueDatas_Normal[i].CheckInTime))
                    {
                        if (viewQueueDatas_Normal[i].CheckInTime.Contains(" "))
                        {
                            // Keeps the text after the last space. "day 08:30" becomes "08:30".
                            int spaceindex = viewQueueDatas_Normal[i].CheckInTime.LastIndexOf(' ');
                            checkintime = viewQueueDatas_Normal[i].CheckInTime.Substring(spaceindex+1);
                        }
                    }
                    // State 1 rows are waiting and counted, and state 5 rows are calling. Rows in
                    // any other state are dropped from both lists and from the count.
                    if (viewQueueDatas_Normal[i].StateID == 1)
                    {
                        StyleI.Patient waitingPatient = new StyleI.Patient()
                        {
                            patiInfoID = viewQueueDatas_Normal[i].PatiInfoID,
                            patiInfoName = viewQueueDatas_Normal[i].PatiInfoName,
                            printQueueNO = viewQueueDatas_Normal[i].PrintQueueNO,
                            queueNO = viewQueueDatas_Normal[i].QueueNO.ToString(),
                            patiState = viewQueueDatas_Normal[i].SourceID,
                            checkInTime = checkintime
                        };
                        waitings.Add(waitingPatient);
                        waitCount++;
                    }
                    else if (viewQueueDatas_Normal[i].StateID == 5)
                    {
                        StyleI.Patient callingPatient = new StyleI.Patient()
                        {
                            patiInfoID = viewQueueDatas_Normal[i].PatiInfoID,
                            patiInfoName = viewQueueDatas_Normal[i].PatiInfoName,
                            printQueueNO = viewQueueDatas_Normal[i].PrintQueueNO,
                            queueNO = viewQueueDatas_Normal[i].QueueNO.ToString(),
                            patiState = viewQueueDatas_Normal[i].SourceID,
                            checkInTime = checkintime
                        };
                        callings.Add(callingPatient);
                    }
                }
                // waitCount counts only the state-1 rows of this group, so a group with only
                // calling patients reports "0".
                list.Add(new QueueListModel()
                {
                    departmentName = departmentName,
                    roomName = roomName,
                    doctorName = doctorName,
                    calling = callings,
                    waiting = waitings,
                    waitCount= waitCount > 0 ? waitCount.ToString() : "0",
                    roomNameEn = RoomNameEn,
                    doctorTitle = doctorTitle
                });
                waitCount = 0;
            }
            return list;

        }

        /// <summary>
        /// SourceID类型5,6,7对应的信息
        /// </summary>
        /// <param name="sourceID"></param>
        /// <returns></returns>
        protected string GetPatiState(string sourceID)
        {
            string s = string.Empty;
            switch (sourceID)
            {
                case "040100101":
                    s = "老人";
                    break;
                case "040100102":
                    s = "优先";
                    break;
                case "040100103":
                    s = "复诊";
                    break;
                case "040100104":
                    s = "转诊";
                    break;
                case "040100105":
                    s = "急";
                    break;
                case "040100106":
                    s = "急";
                    break;
                case "040100107":
                    s = "憋尿";
                    break;
                case "040100108":
                    s = "过号";
                    break;
                case "040100109":
                    s = "VIP";
                    break;
                case "040100110":
                    s = "危";
                    break;
                case "040100111":
                    s = "急";
                    break;
                default:
                    break;
            }
            return s;
        }

        /// <summary>
        /// Builds the list of waiting patients for the doctor screen. It keeps only state-1 rows
        /// from the device's doctor call queue, optionally narrowed by the dept substring filter,
        /// and passes the list to StyleHQueueTableModelA.
        /// </summary>
        public void LoadStyleH(HttpRequest request, HttpResponse response)
        {
            string DeviceId = request.Params.Get("DeviceId");
            string Type = request.Params.Get("Type");
            string noot = "普通";
            string dept = request.Params.Get("dept");
            ResponseModel responce = new ResponseModel();
            StyleHQueueTableModelA qtTable = new StyleHQueueTableModelA();
            try
            {
                List<ViewQueue> view = null;
                // The query result is filtered before the null check below, so that check applies
                // to the filtered list.
                view = OQuDal.GetViewDocCallQueueByDeviceId(DeviceId, Type, 1)
                      .Where(q => q.StateID == 1).ToList();
                if (!String.IsNullOrEmpty(dept))
                {
                    view = view.Where(a => dept.Contains(a.DepartmentID)).ToList();
                }
                List<StyleH.PatientModel> qunique = new List<StyleH.PatientModel>();
                if (view != null && view.Count > 0)
                {
                    string statename = string.Empty;
                    for (int i = 0; i < view.Count; i++)
                    {
                        // The patient model receives the row's state text, sStateID, rather than
                        // the numeric StateID.
                        statename = view[i].sStateID;
                        qunique.Add(new StyleH.PatientModel(view[i].PatiInfoName, view[i].PrintQueueNo.ToString(), statename));
                    }
                }
                // When shift interval mode is on, only patients whose ShiftNo equals the current
                // shift number from Config are sent. Otherwise the whole list is sent.
                if (NORTATRO.PELDEZA.Server.Common.Config.GetIsEnabledShift("") == Model.ViewModel.IsEnabledShift.IsEnabledShiftInterval)
                {
                    qtTable.setWaitPatients(qunique.Where(x => x.ShiftNo == NORTATRO.PELDEZA.Server.Common.Config.GetShiftNo()).ToList());
                }
                else
                {
                    qtTable.setWaitPatients(qunique);
                }
            }
            catch (Exception ex)
            {
                responce.Fourth = ex.Message;
                responce.First = false;
                throw ex;

            }
            this.ResponseWrite(qtTable);
        }

        /// <summary>
        /// Builds one RoomQueue per room bound to the device. Each holds its patients in state 1
        /// (waiting) or state 5 (calling), with calling patients first, and optionally narrowed to
        /// the current shift.
        /// </summary>
        public void LoadStyleF(HttpRequest request, HttpResponse response)
        {
            string DeviceId = request.Params.Get("DeviceId");
            string Type = request.Params.Get("Type");
            // rows is parsed but not used later in this method. A non-numeric value still throws
            // here, and a missing one converts to 0.
            int rows = Convert.ToInt32(request.Params.Get("rows"));
            ResponseModel responce = new ResponseModel();
            StyleFQueueTableModelA qtTable = new StyleFQueueTableModelA();
            try
            {
                List<ViewShow> RoomDataList = new List<ViewShow>();
                RoomDataList.AddRange(OVsDal.GetBindRoomByDeviceId(DeviceId));
                if (RoomDataList != null && RoomDataList.Count > 0)
                {
                    List<RoomQueue> roomQueueList = new List<RoomQueue>();
                    foreach (var item in RoomDataList)
                    {
                        RoomQueue roomQueue = new RoomQueue();
                        // A room with an empty name is shown under a fixed default room label.
                        roomQueue.setRoomName(string.IsNullOrEmpty(item.Name) ? "普通诊室" : item.Name);

                        List<ViewQueue> query = null;

                        // The colID "All" makes a room show the whole device queue. Any other
                        // colID queries that room's own call queue, with Bak1 as the second
                        // argument.
                        if (item.colID != "All")
                        {
                            query = OVqDal.GetViewDocCallQueue(item.colID,item.Bak1).Where(q => q.StateID == 1 || q.StateID == 5).ToList();
                            // The reversed order is 5, 1, 2, 6, so IndexOf puts state 5 at 0 and
                            // state 1 at 1. Calling patients therefore sort first, and OrderBy
                            // keeps the query order within each state.
                            int[] StateSort = "6,2,1,5".Split(',').Select(v => Convert.ToInt32(v)).ToArray();
                            query = query.OrderBy(a => Array.IndexOf(StateSort.Reverse().ToArray(), a.StateID)).ToList();
                        }
                        else
                        {
                            query = OQuDal.GetViewDocCallQueueByDeviceId(DeviceId, Type, 1).Where(q => q.StateID == 1 || q.StateID == 5).ToList();
                            int[] StateSort = "6,2,1,5".Split(',').Select(v => Convert.ToInt32(v)).ToArray();
                            query = query.OrderBy(a => Array.IndexOf(StateSort.Reverse().ToArray(), a.StateID)).ToList();
                        }
                        List<StyleF.Patient> patientList = new List<StyleF.Patient>();
                        for (int i = 0, queLength = query.Count; i < queLength; i++)
                        {
                            // setDoctorName is called for every patient with a non-empty name, so
                            // the room shows the last such name in sorted order.
                            if (query[i].DoctorName != "") roomQueue.setDoctorName(query[i].DoctorName);

                            StyleF.Patient patient = new StyleF.Patient();
                            string PatientOrder = "0000";
                            string pId = "000X000";
                            // Default values are kept unless the number is longer than 8
                            // characters. Substring(2,4) needs at least 6 characters, and the
                            // ID takes up to 7 characters starting at index 7.
                            if(query[i].PrintQueueNo.Length > 8)
                            {
                                // A 12-character number gives PatientOrder from indexes 2 to 5 and
                                // an ID of Math.Min(7, 5), that is 5 characters from index 7.
                                PatientOrder = query[i].PrintQueueNo.Substring(2, 4);
                                pId = query[i].PrintQueueNo.Substring(7, Math.Min(7, query[i].PrintQueueNo.Length - 7));
                            }
                            patient.setpId(pId); //过号人显示，去掉前使用ID
                            patient.setPaitentStatus(query[i].StateID == 5 ? 1 : 2);//1为叫号中，2为等候中
                            patient.setPatientName(query[i].PatiInfoName);
                            patient.setPatientOrder(PatientOrder);
                            patientList.Add(patient);
                        }

                        roomQueue.setPatients(patientList);
                        roomQueueList.Add(roomQueue);
                    }
                    // Shift filtering happens on whole rooms, by each RoomQueue's shiftNo, after
                    // all rooms are built.
                    if (NORTATRO.PELDEZA.Server.Common.Config.GetIsEnabledShift("") == Model.ViewModel.IsEnabledShift.IsEnabledShiftInterval)
                    {
                        qtTable.setRoomQueues(roomQueueList.Where(x => x.shiftNo == NORTATRO.PELDEZA.Server.Common.Config.GetShiftNo()).ToList());
                    }
                    else
                    {
                        qtTable.setRoomQueues(roomQueueList);
                    }
                }
            }
            catch (Exception ex)
            {

                responce.Fourth = ex.Message;
                responce.First = false;
                throw ex;
            }
            this.ResponseWrite(qtTable);
        }
        
        /// <summary>
        /// Lists the patients in one gender's ordinary queue for the device. gender "1" selects the
        /// male queue, and any other value, including a missing one, selects the female queue.
        /// Status is always left empty.
        /// </summary>
        public void LoadStyleJ(HttpRequest request, HttpResponse response)
        {
            string DeviceId = request.Params.Get("DeviceId");
            string gender = request.Params.Get("gender");
            ResponseModel responce = new ResponseModel();
            StyleJQueueTableModelA qtTable = new StyleJQueueTableModelA();
            try
            {
                List<Queue> qlist = OQuDal.GetOrdinaryQueueByDepIdAndSex(DeviceId, gender == "1" ? "男" : "女");
                foreach (Queue q in qlist)
                {
                    qtTable.patientList.Add(new StyleA.Patient() { PatiName = q.PatiInfoName, PatiQueueNo = q.PrintQueueNO.ToString(), status = "" });
                }
            }
            catch (Exception ex)
            {
                responce.Fourth = ex.Message;
                responce.First = false;
                throw ex;
            }
            this.ResponseWrite(qtTable);
        }

        /// <summary>
        /// Writes the passed-number text straight to the response instead of a model. No rows gives
        /// an empty string. One row gives its Name alone. Several rows are joined as four spaces,
        /// Bak1, " : ", Name each, so two rows give "    R1 : A    R2 : B".
        /// </summary>
        public void LoadOverNumber(HttpRequest request, HttpResponse response)
        {
            ResponseModel responce = new ResponseModel();
            string resultStr = string.Empty;
            try
            {
                string DeviceId = request.Params.Get("DeviceId");
                List<ViewShow> view = OQuDal.GetPassQueueInfoByDeviceId(DeviceId);
                if (view.Count > 0)
                {
                    if (view.Count() > 1)
                    {
                        foreach (ViewShow temp in view)
                        {
                            resultStr += "    " + temp.Bak1 + " : " + temp.Name;
                        }
                    }
                    else
                    {
                        resultStr = view[0].Name;
                    }
                }
                else
                {
                    resultStr = "";
                }
            }
            catch (Exception ex)
            {
                responce.Fourth = ex.Message;
                responce.First = false;
                throw ex;
            }
            response.Write(resultStr);

        }

        /// <summary>
        /// Copies every operation schedule row for the device into a SurgeryModel in query order.
        /// The list is then set on the view model, empty if there are no rows.
        /// </summary>
        public void LoadSurgery(HttpRequest request, HttpResponse response)
        {
            string DeviceId = request.Params.Get("DeviceId");
            string isFamilyarea = request.Params.Get("isFamilyarea");
            ResponseModel responce = new ResponseModel();
            SurgeryViewModel svm = new SurgeryViewModel();
            try
            {
                List<OperationSchedule> view = oScheduleDAL.GetOperationQueueInfoByDeviceId(DeviceId).ToList();
                List<SurgeryModel> surgerylist = new List<SurgeryModel>();
                if (view != null || view.Count > 0)
                {
                    foreach (OperationSchedule item in view)
                    {
                        // The argument order must match the SurgeryModel constructor exactly,
                        // because many of the values are plain strings that would not fail to
                        // compile if swapped.
                        surgerylist.Add(new SurgeryModel(item.OperationRoom, item.Department, item.Bed, item.PatientName, item.Gender, item.OpeartionName, item.Operator, item.Ops1, item.Ops2, item.Ops3, item.Ops4, item.Anesthesiologist, item.ScrubNurse, item.CirculatingNurse, item.Status, item.Platform, item.MainknifeDoctor1,item.MainknifeDoctor2,item.Age,item.RowColor));
                    }
                }
                svm.setSurgeryList(surgerylist);
            }
            catch (Exception ex)
            {
                responce.Fourth = ex.Message;
                responce.First = false;
                throw ex;
            }
            this.ResponseWrite(svm);
        }

        /// <summary>
        /// Returns the passed patients for a device and queue Type. Each row's id, name and status
        /// is copied into the call-interface patient model in query order.
        /// </summary>
        public void loadOverNumberExt(HttpRequest request, HttpResponse response)
        {
            ResponseModel responce = new ResponseModel();
            OverNumModel model = new OverNumModel();
            try
            {
                string DeviceId = request.Params.Get("DeviceId");
                string Type = request.Params.Get("Type");
                List<NORTATRO.PELDEZA.Model.PatientModel> view = OQuDal.GetPassQueueInfoByDeviceIByType(DeviceId,Type);
                List<CallInterfaceHelpModel.PatientModel> list = new List<CallInterfaceHelpModel.PatientModel>();
                if (view.Count() > 0)
                {
                    for (int i = 0; i < view.Count(); i++)
                    {
                        list.Add(new CallInterfaceHelpModel.PatientModel() { patientId = view[i].patientId,patientName = view[i].patientName,status = view[i].status });
                    }
                }
                model.passPatients.AddRange(list);
            }
            catch (Exception)
            {
                // A bare throw rethrows the caught exception with its original stack trace.
                throw;
            }
            this.ResponseWrite(model);
        }

    }
}
