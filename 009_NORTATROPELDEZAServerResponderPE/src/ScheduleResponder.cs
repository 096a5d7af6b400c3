/*
 * Builds the JSON payloads for several hospital schedule display screens. A single entry method
 * reads the "action" request parameter and hands the request to one loader. Each loader reads
 * paging and filter parameters, queries one of the data-access objects held in the fields, and
 * reshapes the rows into departments, doctors and schedule cells. The result goes to the inherited
 * ResponseWrite only if no exception was thrown. Every loader receives a zero-based page from the
 * client, sends a one-based page to the query, and reports the zero-based page back.
 */
using RendaDex.Media.Model.Web;
using RendaDex.Media.Serialization;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Server.DAL;
using NLog;
using System;
using System.Collections.Generic;
using System.Web;
using System.Linq;
using System.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NORTATRO.PELDEZA.Server.BLL;
using NORTATRO.PELDEZA.Model.Exchange;

namespace NORTATRO.PELDEZA.Server.Responder.PELDEZA
{
    /// <summary>
    /// Responder whose loaders read request parameters and query the data-access fields, then send
    /// the shaped model through the inherited ResponseWrite.
    /// </summary>
    public class ScheduleResponder : BaseResponder
    {
        /// <summary>
        /// A single static logger that all instances of the responder share.
        /// </summary>
        protected static Logger nlog = LogManager.GetCurrentClassLogger();


        /// <summary>
        /// Each responder instance creates its own data-access objects, and every loader uses them.
        /// OVDCDal returns doctor-card rows, OVDSDal returns schedule rows, resourceDAL returns
        /// registration resources and OCDal returns configuration rows.
        /// </summary>
        private readonly ViewDoctorCardDAL OVDCDal = new ViewDoctorCardDAL();
        private readonly ViewDoctorScheduleDAL OVDSDal = new ViewDoctorScheduleDAL();
        private readonly TreatmentResourceDAL resourceDAL = new TreatmentResourceDAL();
        private readonly ConfigsDal OCDal = new ConfigsDal();

        /// <summary>
        /// Entry point for every schedule request. The request and response are passed through to
        /// the loader unchanged, and the loader writes its own result.
        /// </summary>
        public void ScheduleResponderMethod(HttpRequest request, HttpResponse response)
        {
            try
            {
                // A missing action makes Get return null, which falls to the default branch. No
                // loader runs in that case and nothing is written.
                string action = request.Params.Get("action");

                switch (action)
                {
                    case "styleB":
                        LoadAll(request, response); //显示全部
                        break;
                    case "styleC":
                        LoadResource(request, response);
                        break;
                    // styleA, styleD and styleF all share LoadDocCard. The IsToday and docType
                    // parameters decide which doctor cards that method returns.
                    case "styleA":
                        LoadDocCard(request, response); //当前图片+simple
                        break;
                    case "styleD":
                        LoadDocCard(request, response); //全部图片
                        break;
                    case "styleE":
                        LoadStyleE(request, response);
                        break;
                    case "Register":
                        LoadRegister(request, response); //加载挂号列表
                        break;
                    case "styleG":
                        LoadStyleG(request, response); 
                        break;
                    case "styleF": //排班LED
                        LoadDocCard(request, response); //全部图片
                        break;
                    // Any action that is not listed does nothing.
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // The exception goes back to the caller unchanged, so each loader's own rethrow
                // reaches the hosting pipeline.
                throw ex;
            }
        }

        /// <summary>
        /// Builds a seven-day grid for each department and doctor. Schedule rows from one or more
        /// doctor types are merged, grouped by department and then by doctor. Each doctor gets two
        /// session rows with seven day columns, starting today.
        /// </summary>
        public void LoadAll(HttpRequest request, HttpResponse response)
        {
            string DeviceID = request.Params.Get("DeviceId");
            // The client's page index is zero-based, and the query takes a one-based page. For
            // example, curPage "0" becomes "1". A missing curPage converts to 0 and so also
            // becomes "1".
            string curPage = (Convert.ToInt32(request.Params.Get("curPage")) + 1).ToString();
            string pageSize = request.Params.Get("pageSize");
            // Expert must be present and parse as "true" or "false", or bool.Parse throws. The
            // value becomes 1 or 0.
            int Expert = int.Parse(bool.Parse(request.Params.Get("Expert")) ? "1" : "0");
            string doctypestr = request.Params.Get("docType");
            var ResponseModel = new ResponseModel();
            var responseData = new DoctorScheduleModel();
            var Datas = new List<ViewDoctorSchedule>();
            var docdata = new List<ViewDoctorSchedule>();

            try
            {
                // docType must be sent. An empty value, or any value that contains "All", expands
                // to all four doctor types.
                if (doctypestr.Contains("All") || doctypestr == "")
                {
                    doctypestr = "GeneralDoctor,ExpertDoctor,SpecialDoctor,FamousDoctor";
                }
                // Each doctor type is queried on its own with the same page and page size, and the
                // rows are appended in order. With two types and pageSize 10, Datas can therefore
                // hold up to 20 rows plus any page-total rows.
                string[] doctypes = doctypestr.Split(',');
                foreach (string doctype in doctypes)
                {
                    doctypestr = doctype;
                    docdata = OVDSDal.GetScheduleByDeviceId(DeviceID, curPage, pageSize, doctypestr, "3").ToList();
                    Datas.AddRange(docdata);
                }

                responseData.title = "出诊时间";

                // If there are no rows, kepts stays unset. The page fields below are still filled
                // in.
                if (Datas != null && Datas.Count > 0)
                {
                    List<Kept> keptlist = new List<Kept>();
                    Kept kept = null;

                    // Rows with DepartmentID "0" are left out of the grouping. Row.MaxPage is
                    // still read from the merged list after the loop.
                    var DocList = from o in Datas
                                  where o.DepartmentID != "0"
                                  select o;

                    // DistinctBy keeps the first row of each department, in the merged order. That
                    // order decides the order of the kept entries.
                    List<ViewDoctorSchedule> Doclist = DocList.DistinctBy(a => a.DepartmentID).ToList();

                    foreach (var item in Doclist)
                    {
                        kept = new Kept();
                        kept.keptId = item.DepartmentID;
                        kept.keptName = item.DepartmentName;

                        var docts = new List<Doct>();
                        #region 科室

                        // The page total set here is replaced after the loop by the value taken
                        // from the Row == 0 rows.
                        responseData.totalSize = item.MaxPage;
                        responseData.curPage = Convert.ToInt32(curPage) - 1;
                        Doct doct = null;

                        // Inside a department, doctors are deduplicated by DoctorID. When one
                        // doctor appears under several doctor types, the first row supplies the
                        // name and title.
                        List<ViewDoctorSchedule> doclist = (from a in Datas
                                                            where a.DepartmentID == item.DepartmentID
                                                            select a).ToList().DistinctBy(a => a.DoctorID).ToList();

                        #region 医生
                        foreach (var doc in doclist)
                        {
                            doct = new Doct();
                            doct.doctorId = doc.DoctorID;
                            // The doctor id PT001 gets a fixed display name and an empty title in
                            // place of the values from the row.
                            if (doct.doctorId == "PT001")
                            {
                                doct.doctorName = "普通医生";
                                doct.doctorTitle = "";
                            }
                            else
                            {
                                doct.doctorName = doc.DoctorName;
                                doct.doctorTitle = doc.DoctorTitle;
                            }
                            // initlist holds every row for this doctor in this department, across
                            // all merged doctor types. The cells below look up their values here.
                            var initlist = (from a in Datas
                                            where a.DepartmentID == item.DepartmentID && a.DoctorID == doc.DoctorID
                                            select a).ToList();

                            DataItem datatem;
                            List<DataItem> dateItems;
                            RowDataItem dataitemrow;

                            List<RowDataItem> rows = new List<RowDataItem>();
                            // i takes the values 1 and 2 and is compared as a string with
                            // WorkSessionID. This gives exactly two rows per doctor, one for
                            // session "1" and one for session "2".
                            for (int i = 1; i < 3; i++)
                            {
                                #region 类型时间段

                                dataitemrow = new RowDataItem();
                                dateItems = new List<DataItem>();

                                #endregion
                                // There are seven columns, and column j stands for today plus j
                                // days. If today is Friday, the columns run Friday through the
                                // next Thursday.
                                for (int j = 0; j < 7; j++)
                                {
                                    datatem = new DataItem();

                                    // Sunday is DayOfWeek 0, so it is mapped to 7 and weekdays
                                    // compare as 1 to 7 against WeekdayNum. For example, today
                                    // Wednesday with j = 4 gives Sunday, which becomes 7.
                                    int weekday = (int)(DateTime.Today.AddDays(j).DayOfWeek == 0 ? (DayOfWeek)7 : DateTime.Today.AddDays(j).DayOfWeek);
                                    var docInSchedule = (from a in initlist
                                                         where a.WorkSessionID == i.ToString() && a.WeekdayNum == weekday
                                                         select a).ToList();

                                    // weekday is always 1 to 7 here, so GetWeekday returns one of
                                    // its Monday to Sunday names. Sunday comes from case 7.
                                    datatem.itemName = GetWeekday(weekday);
                                    datatem.itemDate = DateTime.Today.AddDays(j).ToString("MM-dd");
                                    // If several rows match the same session and weekday, only the
                                    // first one's WorkSessionName is shown. A cell with no match
                                    // gets an empty string, so every row keeps seven columns.
                                    if (docInSchedule != null && docInSchedule.Count > 0)
                                    {
                                        datatem.itemValue = docInSchedule.FirstOrDefault().WorkSessionName;
                                    }
                                    else
                                    {
                                        datatem.itemValue = "";
                                    }

                                    dateItems.Add(datatem);
                                }
                                dataitemrow.dataItems = dateItems;
                                rows.Add(dataitemrow);
                            }
                            doct.rowDataItems = rows;
                            docts.Add(doct);
                        }

                        #endregion 医生
                        #endregion 科室

                        kept.docts = docts;
                        keptlist.Add(kept);
                    }
                    responseData.kepts = keptlist;
                }

                // Rows with Row == 0 carry the page total. When several doctor types are merged,
                // the largest MaxPage wins. If there is no such row, the page total is 0.
                responseData.totalSize = Convert.ToInt32(Datas.Where(p => p.Row == 0).OrderByDescending(p => p.MaxPage).Select(p => p.MaxPage).FirstOrDefault());
                // The page index is reported back zero-based, so it matches what the client sent.
                responseData.curPage = Convert.ToInt32(curPage) - 1;
                nlog.Debug("排班屏ALL--END");
            }
            catch (Exception e)
            {
                // The error is recorded on a local model that is never written. The exception is
                // rethrown, so ResponseWrite below is skipped.
                ResponseModel.Fourth = e.Message;
                ResponseModel.First = false;
                throw e;
            }
            // This line runs only after a successful build. It sends responseData through the base
            // class.
            ResponseWrite(responseData);
        }

        /// <summary>
        /// Builds today's resource view for each department and doctor. Each doctor gets two
        /// session rows, and each row has four cells from SetResourceDateItem: session time,
        /// resource amount, registered amount and status. Every cell is filtered on today's
        /// weekday.
        /// </summary>
        public void LoadResource(HttpRequest request, HttpResponse response)
        {
            string DeviceID = request.Params.Get("DeviceId");
            string curPage = (Convert.ToInt32(request.Params.Get("curPage")) + 1).ToString();
            string pageSize = request.Params.Get("pageSize");
            // Expert is passed to the query as 1 or 0, and it must parse as a bool.
            int Expert = int.Parse(bool.Parse(request.Params.Get("Expert")) ? "1" : "0");
            var ResponseModel = new ResponseModel();
            var responseData = new DoctorScheduleModel();
            try
            {
                // Only one query is made here, with no doctor-type merge, and the one-based page
                // is passed on.
                List<ViewDoctorSchedule> Datas = OVDSDal.GetViewDoctorResource(DeviceID, curPage, pageSize, Expert).ToList();
                responseData.title = "今日专家出诊";

                if (Datas != null || Datas.Count > 0)
                {
                    List<Kept> keptlist = new List<Kept>();
                    Kept kept = null;

                    // Departments are filtered by a non-null DepartmentID, unlike the "0" check in
                    // LoadAll.
                    var DocList = from o in Datas
                                  where o.DepartmentID != null
                                  select o;
                    List<ViewDoctorSchedule> doclist = DocList.DistinctBy(a => a.DepartmentID).ToList();

                    foreach (var item in doclist)
                    {
                        kept = new Kept();
                        kept.keptId = item.DepartmentID;
                        kept.keptName = item.DepartmentName;
                        responseData.totalSize = item.MaxPage;
                        responseData.curPage = Convert.ToInt32(curPage) - 1;
                        var docts = new List<Doct>();
                        #region 科室
                        Doct doct = null;

                        List<ViewDoctorSchedule> list = (from a in Datas
                                                         where a.DepartmentID == item.DepartmentID
                                                         select a).ToList().DistinctBy(a => a.DoctorID).ToList();
                        #region 医生

                        foreach (var doc in list)
                        {
                            doct = new Doct();
                            doct.doctorId = doc.DoctorID;
                            doct.doctorName = doc.DoctorName;
                            doct.doctorTitle = doc.DoctorTitle;

                            // The doctor's own session name comes from the first row kept for that
                            // DoctorID.
                            doct.WorkSessionName = doc.WorkSessionName;

                            var initlist = (from a in Datas
                                            where a.DepartmentID == item.DepartmentID && a.DoctorID == doc.DoctorID
                                            select a).ToList();

                            DataItem datatem;
                            List<DataItem> dateItems;
                            RowDataItem dataitemrow;

                            List<RowDataItem> rows = new List<RowDataItem>();
                            // As in LoadAll, i = 1 and 2 select WorkSessionID "1" and "2". Each
                            // doctor therefore gets two rows.
                            for (int i = 1; i < 3; i++)
                            {
                                #region 类型时间段

                                dataitemrow = new RowDataItem();
                                dateItems = new List<DataItem>();

                                #endregion
                                // Here j picks which field a cell shows, not a date. The values 0
                                // to 3 map to cases 1 to 4 in SetResourceDateItem.
                                for (int j = 0; j < 4; j++)
                                {
                                    datatem = new DataItem();

                                    // The weekday is always today's, mapped so that Sunday is 7.
                                    // All four cells in a row therefore read the same matching
                                    // rows.
                                    int weekday = (int)(DateTime.Today.DayOfWeek == 0 ? (DayOfWeek)7 : DateTime.Today.DayOfWeek);

                                    var docInSchedule = (from a in initlist
                                                         where a.WorkSessionID == i.ToString() && a.WeekdayNum == weekday
                                                         select a).ToList();

                                    // This replaces the DataItem created above. The cell's name
                                    // and value come only from SetResourceDateItem.
                                    datatem = SetResourceDateItem(docInSchedule, j);

                                    dateItems.Add(datatem);
                                }
                                dataitemrow.dataItems = dateItems;
                                rows.Add(dataitemrow);
                            }
                            doct.rowDataItems = rows;
                            docts.Add(doct);
                        }

                        #endregion 医生

                        #endregion 科室
                        kept.docts = docts;
                        keptlist.Add(kept);
                    }
                    responseData.kepts = keptlist;
                }

                // The page total comes from the first row with Row == 0. If there is no such row,
                // the page total is 0.
                responseData.totalSize = Convert.ToInt32(Datas.Where(p => p.Row == 0).Select(p => p.MaxPage).FirstOrDefault());
                responseData.curPage = Convert.ToInt32(curPage) - 1;
            }
            catch (Exception e)
            {
                ResponseModel.Fourth = e.Message;
                ResponseModel.First = false;
                throw e;
            }
            // This line is reached only if nothing threw. It writes the DoctorScheduleModel
            // through the base class.
            ResponseWrite(responseData);
        }

        /// <summary>
        /// Builds a flat list of doctor cards, each with its department, introduction, photo path
        /// and session name. The list is either today's cards or the cards for the chosen doctor
        /// types.
        /// </summary>
        public void LoadDocCard(HttpRequest request, HttpResponse response)
        {
            string DeviceID = request.Params.Get("DeviceId");
            // isShowScheduleTime is converted to an int and passed unchanged to both queries. A
            // missing value becomes 0.
            int IsShow = Convert.ToInt32(request.Params.Get("isShowScheduleTime"));
            string curPage = (Convert.ToInt32(request.Params.Get("curPage")) + 1).ToString();
            string pageSize = request.Params.Get("pageSize");
            bool IsToday = bool.Parse(request.Params.Get("IsToday"));
            int Expert = int.Parse(bool.Parse(request.Params.Get("Expert")) ? "1" : "0");
            string doctypestr = request.Params.Get("docType");
            var ResponseModel = new ResponseModel();
            var responseData = new ScheduleModel();
            try
            {
                List<ViewDoctorCard> Datas = new List<ViewDoctorCard>();
                List<ViewDoctorCard> docdata = new List<ViewDoctorCard>();
                // When IsToday is false, each doctor type is queried with the same page and the
                // results are concatenated, using the same expansion rules as LoadAll. When it is
                // true, one today query is made, and docType and its expansion are not used.
                if (!IsToday)
                {
                    if (doctypestr.Contains("All") || doctypestr == "")
                    {
                        doctypestr = "GeneralDoctor,ExpertDoctor,SpecialDoctor,FamousDoctor";
                    }
                    string[] doctypes = doctypestr.Split(',');
                    foreach (string doctype in doctypes)
                    {
                        doctypestr = doctype;
                        docdata = OVDCDal.GetIntroduceByDeviceId(DeviceID, curPage, pageSize, doctypestr, IsShow).ToList();
                        Datas.AddRange(docdata);
                    }
                }
                else
                {
                    Datas = OVDCDal.GetViewDoctorCardTodayByPage(DeviceID, IsShow, pageSize, curPage, Expert).ToList(); //最开始那张屏-当前图片
                }
                // The ParamValue of the configuration with this code becomes the prefix of every
                // doctor image path.
                Configs OConfig = OCDal.oGetConfigByParamCode("0100002");
                List<Doctors> doctors = new List<Doctors>();

                Doctors doct = null;
                if (Datas != null && Datas.Count > 0)
                {
                    foreach (var doc in Datas)
                    {
                        // Rows with ID 0 are not doctors. They are skipped here and read below
                        // only for the page total.
                        if (doc.ID == 0)
                        {
                            continue;
                        }
                        doct = new Doctors();
                        doct.doctorId = doc.DoctorID;
                        doct.departmentName = doc.DepartmentName;
                        doct.doctorInfo = doc.DoctorIntroduction;
                        doct.doctorName = doc.DoctorName;
                        doct.doctorTitle = doc.DoctorTitle;
                        // The image path is built from the configuration prefix, a fixed folder
                        // and the doctor id. For example, prefix P and id 12 give
                        // P/opt/resources/doctor/12.png.
                        doct.doctorImage = OConfig.ParamValue + "/opt/resources/doctor/" + doc.DoctorID + ".png";
                        doct.schedule = doc.WorkSessionName;
                        doctors.Add(doct);
                    }
                }

                // The largest MaxPage among the ID 0 rows becomes the page total. If there is no
                // ID 0 row, the page total is 0.
                responseData.totalSize = Convert.ToInt32(Datas.Where(p => p.ID == 0).OrderByDescending(p => p.MaxPage).Select(p => p.MaxPage).FirstOrDefault());
                responseData.curPage = Convert.ToInt32(curPage) - 1;
                // Doctors are added in query order. With merged types, that is the order of the
                // doctor types.
                responseData.setDoctors(doctors);
            }
            catch (Exception e)
            {
                ResponseModel.Fourth = e.Message;
                ResponseModel.First = false;
                throw e;
            }
            ResponseWrite(responseData);
        }

        /// <summary>
        /// Builds a doctor-card list for the E style, choosing between the full query and the today
        /// query by IsToday. Cards carry WorkSessionName, and the paging field is totalPage.
        /// </summary>
        public void LoadStyleE(HttpRequest request, HttpResponse response)
        {
            string DeviceID = request.Params.Get("DeviceId");
            string curPage = (Convert.ToInt32(request.Params.Get("curPage")) + 1).ToString();
            string pageSize = request.Params.Get("pageSize");
            bool IsToday = bool.Parse(request.Params.Get("IsToday"));
            int Expert = int.Parse(bool.Parse(request.Params.Get("Expert")) ? "1" : "0");
            var ResponseModel = new ResponseModel();
            var responseData = new ScheduleModelE();
            try
            {
                List<ViewDoctorCard> Datas = new List<ViewDoctorCard>();

                // In both branches the page size comes before the page number in the call, and the
                // one-based page is used.
                if (!IsToday)
                {
                    Datas = OVDCDal.GetViewDoctorScheduleStyleE(DeviceID, pageSize, curPage, Expert).ToList();
                }
                else
                {
                    Datas = OVDCDal.GetViewDoctorScheduleTodayStyleE(DeviceID, pageSize, curPage, Expert).ToList();
                }
                Configs OConfig = OCDal.oGetConfigByParamCode("0100002");

                List<DoctorsE> doctors = new List<DoctorsE>();

                DoctorsE doct = null;
                // If the list is empty, the loop and the first-row page total are skipped. The
                // assignment after the block then sets totalPage to 0.
                if (Datas.Count > 0)
                {
                    foreach (var doc in Datas)
                    {
                        if (doc.ID == 0)
                        {
                            continue;
                        }
                        doct = new DoctorsE();
                        doct.doctorId = doc.DoctorID;
                        doct.departmentName = doc.DepartmentName;
                        doct.doctorInfo = doc.DoctorIntroduction;
                        doct.doctorName = doc.DoctorName;
                        doct.doctorTitle = doc.DoctorTitle;
                        doct.doctorImage = OConfig.ParamValue + "/opt/resources/doctor/" + doc.DoctorID + ".png";
                        doct.WorkSessionName = doc.WorkSessionName;
                        doctors.Add(doct);
                    }
                    // The value taken from the first row is replaced by the ID 0 lookup just
                    // below.
                    responseData.totalPage = Convert.ToInt32(Datas.FirstOrDefault().MaxPage);
                }

                // This reads the row with ID 0. Without one, including when the data is empty, the
                // page total is 0.
                responseData.totalPage = Convert.ToInt32(Datas.Where(p => p.ID == 0).Select(p => p.MaxPage).FirstOrDefault());
                responseData.curPage = Convert.ToInt32(curPage) - 1;
                responseData.setDoctors(doctors);
            }
            catch (Exception e)
            {
                ResponseModel.Fourth = e.Message;
                ResponseModel.First = false;
                throw e;
            }
            // This line is reached only after a successful build. It writes the ScheduleModelE.
            ResponseWrite(responseData);
        }

        /// <summary>
        /// Builds the registration list: one entry per treatment resource, filtered by device,
        /// department list, shift type and a configuration value.
        /// </summary>
        public void LoadRegister(HttpRequest request, HttpResponse response)
        {
            nlog.Debug("挂号列表");
            string DeviceID = request.Params.Get("DeviceId");
            string Dept = request.Params.Get("dept");
            // A department value is wrapped in commas, so "5" becomes ",5,". Null or empty becomes
            // "", which leaves the department filter empty.
            Dept = string.IsNullOrEmpty(Dept) ? "" : "," + Dept + ",";
            nlog.Debug("DeviceId:{0}", DeviceID);
            string ShiftType = request.Params.Get("ShiftType");
            var ResponseModel = new ResponseModel();
            var responseData = new RegisterViewModel();

            try
            {
                List<RegisterModel> list = new List<RegisterModel>();
                // The ParamValue of this configuration is passed straight to the resource query as
                // its fourth argument.
                Configs OConfig = OCDal.oGetConfigByParamCode("1700023");

                List<TreatmentResource> resourceList = resourceDAL.GetTreatmentResource(DeviceID, Dept, ShiftType, OConfig.ParamValue).ToList();
                if (resourceList != null)
                {
                    if (resourceList != null && resourceList.Count > 0)
                    {
                        foreach (var OType in resourceList)
                        {
                            // Null entries in the result are skipped, so they add no row.
                            if (OType == null)
                            {
                                continue;
                            }
                            // When StopFlag is 1, the remaining-amount column shows the
                            // stop-service text instead of a number. Any other flag shows
                            // RemainAmount as a string.
                            if (OType.StopFlag == 1)
                            {
                                //停诊
                                list.Add(new RegisterModel(OType.DepartmentName, OType.DoctorName, OType.TypeID, OType.WorkSessionID, OType.PromptedAmount, OType.Price, "停诊", OType.RoomName, OType.RoomAddress));
                            }
                            else
                            {
                                //正常显示
                                list.Add(new RegisterModel(OType.DepartmentName, OType.DoctorName, OType.TypeID, OType.WorkSessionID, OType.PromptedAmount, OType.Price, OType.RemainAmount.ToString(), OType.RoomName, OType.RoomAddress));
                            }
                        }
                    }
                }

                // If the query returns no entries, an empty list is set. The response still goes
                // out with zero rows.
                responseData.setQueueDataList(list);
                nlog.Debug("挂号列表--end");
            }
            catch (Exception e)
            {
                nlog.Debug("错误提示:{0}", e.Message);
                ResponseModel.Fourth = e.Message;
                ResponseModel.First = false;
                throw e;
            }
            // This line is reached only if nothing threw. It writes the RegisterViewModel.
            ResponseWrite(responseData);
        }

        /// <summary>
        /// Builds a three-level tree of departments, then time sections, then doctors, from every
        /// StyleG row for the device. The departments are then paged in memory. No paging is passed
        /// to the query.
        /// </summary>
        public void LoadStyleG(HttpRequest request, HttpResponse response)
        {
            string DeviceID = request.Params.Get("DeviceId");
            string curPage = (Convert.ToInt32(request.Params.Get("curPage")) + 1).ToString();
            string pageSize = request.Params.Get("pageSize");
            int Expert = int.Parse(bool.Parse(request.Params.Get("Expert")) ? "1" : "0");
            var ResponseModel = new ResponseModel();
            NORTATRO.PELDEZA.Model.Exchange.Schedule.StyleG.Doct doct = new NORTATRO.PELDEZA.Model.Exchange.Schedule.StyleG.Doct();
            List<NORTATRO.PELDEZA.Model.Exchange.Schedule.StyleG.Doct> doctlist = new List<NORTATRO.PELDEZA.Model.Exchange.Schedule.StyleG.Doct>();
            NORTATRO.PELDEZA.Model.TimeSection timesection = new NORTATRO.PELDEZA.Model.TimeSection();
            List<NORTATRO.PELDEZA.Model.TimeSection> timesections = new List<NORTATRO.PELDEZA.Model.TimeSection>();
            NORTATRO.PELDEZA.Model.Dept dept = new NORTATRO.PELDEZA.Model.Dept();
            List<NORTATRO.PELDEZA.Model.Dept> deptlist = new List<NORTATRO.PELDEZA.Model.Dept>();
            var responseData = new NORTATRO.PELDEZA.Model.DoctorScheduleModel1();
            List<ViewDoctorSchedule> Datas = new List<ViewDoctorSchedule>();
            List<ViewDoctorSchedule> Deptlist = new List<ViewDoctorSchedule>();
            List<ViewDoctorSchedule> tmlist = new List<ViewDoctorSchedule>();
            try
            {
                #region code
                // All rows for the device are loaded at once. curPage and pageSize are applied
                // only to the finished department list.
                Datas = OVDSDal.GetScheduleStyleG(DeviceID);
                #endregion

                // checkCode marks the payload with a fixed model name. Tag is cleared explicitly.
                responseData.Tag = null;
                responseData.checkCode = "StyleGScheduleModel";
                if (Datas != null || Datas.Count > 0)
                {

                    responseData.deptList = new List<Dept>();
                    foreach (var item in Datas)
                    {
                        // A new department starts only when DepartmentID differs from the previous
                        // one. Rows for the same department must therefore sit next to each other
                        // in Datas, or that department is added once for each run.
                        if (dept.deptCode != item.DepartmentID)
                        {
                            dept = new NORTATRO.PELDEZA.Model.Dept();
                            dept.deptCode = item.DepartmentID;
                            dept.deptName = item.DepartmentName;
                            // Deptlist holds every row of this department, wherever it sits in
                            // Datas. The time sections below are built from it.
                            Deptlist = (from x in Datas
                                        where x.DepartmentID == dept.deptCode
                                        select x).ToList();
                            timesections = new List<NORTATRO.PELDEZA.Model.TimeSection>();
                            timesection = new NORTATRO.PELDEZA.Model.TimeSection();
                            foreach (var a in Deptlist)
                            {
                                // Time sections are split the same way, on a change of
                                // WorkSessionName within the department. Each new section collects
                                // every doctor row with that session name.
                                if (timesection.name != a.WorkSessionName)
                                {
                                    timesection = new NORTATRO.PELDEZA.Model.TimeSection();
                                    timesection.name = a.WorkSessionName;
                                    // Each doctor row in the section becomes one entry, with no
                                    // deduplication. A doctor with two rows for the same session
                                    // appears twice.
                                    tmlist = (from x in Deptlist
                                              where x.WorkSessionName == timesection.name
                                              select x).ToList();
                                    doctlist = new List<NORTATRO.PELDEZA.Model.Exchange.Schedule.StyleG.Doct>();
                                    foreach (var b in tmlist)
                                    {
                                        doct = new NORTATRO.PELDEZA.Model.Exchange.Schedule.StyleG.Doct();
                                        doct.doctorId = b.DoctorID;
                                        doct.doctorName = b.DoctorName;
                                        doct.doctorTitle = b.DoctorTitle;
                                        doctlist.Add(doct);
                                    }
                                    timesection.doctList = doctlist;
                                    timesections.Add(timesection);
                                }
                            }
                            dept.timeSections = timesections;
                            responseData.deptList.Add(dept);
                        }
                    }
                    #region 分页取数据
                    // Paging takes the first pageSize × curPage departments and skips the earlier
                    // pages. For example, pageSize 5 and one-based curPage 2 give
                    // Take(10).Skip(5), which is departments 5 to 9.
                    responseData.deptList = responseData.deptList.Take(int.Parse(pageSize) * int.Parse(curPage)).Skip(int.Parse(pageSize) * (int.Parse(curPage) - 1)).ToList();
                    responseData.curPage = int.Parse(curPage) - 1;
                    // totalPage is the ceiling of distinct departments divided by pageSize. For
                    // example, 12 departments with pageSize 5 give 12 % 5 = 2, so 12 / 5 + 1 = 3.
                    // A pageSize of 0 throws a DivideByZeroException.
                    if ((Datas.DistinctBy(p => new { p.DepartmentID })).Count() % int.Parse(pageSize) == 0)
                    {
                        responseData.totalPage = (Datas.DistinctBy(p => new { p.DepartmentID })).Count() / int.Parse(pageSize);
                    }
                    else
                    {
                        responseData.totalPage = (Datas.DistinctBy(p => new { p.DepartmentID })).Count() / int.Parse(pageSize) + 1;
                    }
                    #endregion
                }
            }
            catch (Exception e)
            {
                ResponseModel.Fourth = e.Message;
                ResponseModel.First = false;
                throw e;
            }
            ResponseWrite(responseData);
        }

        #region//方法-日期
        /// <summary>
        /// Maps a weekday number to its Chinese name. Callers in this class pass 1 to 7, with
        /// Sunday as 7. The value 0 and any other value also return a Sunday name.
        /// </summary>
        public string GetWeekday(int daynum)
        {
            switch (daynum)
            {
                case 0:
                    return "星期天";
                case 1:
                    return "星期一";
                case 2:
                    return "星期二";
                case 3:
                    return "星期三";
                case 4:
                    return "星期四";
                case 5:
                    return "星期五";
                case 6:
                    return "星期六";
                case 7:
                    return "星期日";
                default:
                    return "星期日";
            }
        }
        //获取资源排版显示的类型
        public DataItem SetResourceDateItem(List<ViewDoctorSchedule> list, int daynum)
        {
            // A new DataItem is returned for every call. The name is fixed by the column index,
            // and the value comes from the first matching row, or is empty when the list is null
            // or empty. A daynum outside 0 to 3 returns an item with neither field set.
            DataItem datatem = new DataItem();
            switch (daynum + 1)
            {
                case 1:
                    datatem.itemName = "出诊时间";
                    if (list != null && list.Count > 0)
                    {
                        // The session column prefers WorkSession and falls back to WorkSessionName
                        // only when WorkSession is null.
                        datatem.itemValue = list.FirstOrDefault().WorkSession != null ? list.FirstOrDefault().WorkSession : list.FirstOrDefault().WorkSessionName;
                    }
                    else
                    {
                        datatem.itemValue = "";
                    }
                    return datatem;
                case 2:
                    datatem.itemName = "号量";
                    if (list != null && list.Count > 0)
                    {
                        // The amounts are turned into text, so a matching row with 0 shows "0",
                        // while no matching row shows "".
                        datatem.itemValue = list.FirstOrDefault().ResourceAmount.ToString();
                    }
                    else
                    {
                        datatem.itemValue = "";
                    }
                    return datatem;
                case 3:
                    datatem.itemName = "已挂号量";
                    if (list != null && list.Count > 0)
                    {
                        datatem.itemValue = list.FirstOrDefault().PromptedAmount.ToString();
                    }
                    else
                    {
                        datatem.itemValue = "";
                    }
                    return datatem;
                case 4:
                    datatem.itemName = "出诊状态";
                    if (list != null && list.Count > 0)
                    {
                        datatem.itemValue = list.FirstOrDefault().Status;
                    }
                    else
                    {
                        datatem.itemValue = "";
                    }
                    return datatem;
                default:
                    return datatem;
            }
        }
        #endregion
    }
}
