/*
 * Turns JSON query requests into JSON statistics about queue records. Each public entry method
 * parses the request with the shared JsonHelper, gathers rows through DAL classes and serializes a
 * TReslut wrapper into OutJson, logging any exception and marking the result unsuccessful instead
 * of throwing. The two range-based entries split a range that crosses months into one slice per
 * calendar month. For each slice they rewrite the request model's begindate and enddate, then pass
 * it to GetAllStatisticalQueues, which fetches one month of rows and filters them by time window,
 * department list, order type and operation type. CalculateStatisticalResults groups those rows by
 * department, room or doctor and reports per-group averages of visit and waiting time with a row
 * count. The remaining entries hand request fields straight to StatisticalInformationDAL queries,
 * three of them once per configured pair.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.DB;
using NORTATRO.PELDEZA.Model.PELDEZAService;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Server.DAL;

namespace NORTATRO.PELDEZA.Server.BLL
{
   /// <summary>
   /// The only instance state is the JSON helper, and every method builds its own DAL objects. The
   /// request model passed into the range methods is rewritten in place while the range is split
   /// into months.
   /// </summary>
   public class StatisticalInformationBLL
    {
        /// <summary>
        /// Shared by every entry method, both to parse the incoming request and to serialize the
        /// reply.
        /// </summary>
        private JsonHelper oJson = new JsonHelper();
        /// <summary>
        /// 统计所有数据
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void GetAllStatisticalInformation(string jsonStr, out string OutJson)
        {

            // Fetches queue rows for the requested range and reduces them to grouped averages. On
            // failure the exception is logged, Msg and IsSuccess are set, and whatever TList holds
            // is still serialized.
            TReslut<StatisticalInformation> TR = new TReslut<StatisticalInformation>();
            try
            {
                // The request model carries the range as text plus the filters that the two
                // helpers read: DepartmentName, Type, RoomName, statisticalType and qeueOrderType.
                StatisticalInformation model = oJson.ParseFormByJson<StatisticalInformation>(jsonStr);

                StatisticalInformationDAL dal = new StatisticalInformationDAL();

                // Convert.ToDateTime turns a null string into DateTime.MinValue instead of
                // throwing, while text that does not parse throws and lands in the catch below.
                DateTime begindate = Convert.ToDateTime(model.begindate);
                DateTime enddate = Convert.ToDateTime(model.enddate);
                ViewQueueDAL viewQueueDAL = new ViewQueueDAL();
                List<StatisticalInformation> SIList = new List<StatisticalInformation>();
                //查询的 年份和月份是否是相同的 如果不相同 需要分段查询表
                if (begindate.Month == enddate.Month && begindate.Year == enddate.Year)
                {
                    // The range lies inside one calendar month, so there is a single fetch for
                    // that month, and the caller's own bounds act as the time filter.
                    List<StatisticalQueue> statisticalQueues = new List<StatisticalQueue>();
                    statisticalQueues = this.GetAllStatisticalQueues(begindate.ToString("yyyyMM"), model);
                    // The result replaces TList outright here, whereas the multi-month branch
                    // appends to it.
                    TR.TList = CalculateStatisticalResults(statisticalQueues, model.DepartmentName, model.Type, model.RoomName, begindate, enddate);
                }
                else
                {
                    // Counts month steps from begin to end. With a begin in November and an end in
                    // January of the next year, 1 * 12 + 1 - 11 = 2, so the loop runs for i = 0,
                    // 1, 2 and fetches three months. If the end month comes before the begin
                    // month, the count is negative, the loop never runs and the result is empty.
                    int month = (enddate.Year - begindate.Year) * 12 + enddate.Month - begindate.Month;
                    List<StatisticalQueue> statisticalQueuess = new List<StatisticalQueue>();
                    // The upper bound is inclusive because month counts steps, not months. Each
                    // pass rewrites model.begindate and model.enddate in place, so
                    // GetAllStatisticalQueues sees only the current slice.
                    for (int i = 0; i <= month; i++)
                    {
                        if (i == 0)
                        {
                            model.begindate = begindate.ToString();
                            // The first slice starts at the caller's begin time and ends at
                            // midnight on day 1 of the next month: move to day 1, add a month.
                            // For a begin of 20 Nov this gives 1 Dec 00:00.
                            model.enddate = begindate.Date.AddDays(1 - begindate.Day).AddMonths(1).ToString();
                        }
                        else
                        {
                            // Later slices start on day 1 of month i, counted from the begin
                            // month. The day shift runs before AddMonths, so a begin of 31 Jan
                            // with i = 1 becomes 1 Jan and then 1 Feb, and the month is never
                            // skipped.
                            model.begindate = begindate.Date.AddDays(1 - begindate.Day).AddMonths(i).ToString();
                            // The slice end is midnight on day 1 of the next month, so the whole
                            // last day of the month falls inside the slice.
                            model.enddate = begindate.Date.AddDays(1 - begindate.Day).AddMonths(i + 1).ToString();
                        }
                        // When the slice starts in the caller's end month, it is the last slice
                        // and is cut back to the caller's end time instead of running to the next
                        // month. With begin and end in different months, this matches only at i ==
                        // month.
                        if (Convert.ToDateTime(model.begindate).Year == enddate.Year && Convert.ToDateTime(model.begindate).Month == enddate.Month)
                        {
                            model.enddate = enddate.ToString();
                        }
                        // The slice's begin month, formatted as yyyyMM, is handed on to
                        // GetStatisticalQueues, while the slice bounds travel in the rewritten
                        // model. Rows from every slice are appended into one list before any
                        // grouping, so the averages span the whole range.
                        statisticalQueuess.AddRange(this.GetAllStatisticalQueues(Convert.ToDateTime(model.begindate).ToString("yyyyMM"), model));
                    }

                    // At this point model.begindate and model.enddate hold the last slice, not the
                    // whole requested range. CalculateStatisticalResults receives those bounds but
                    // does not read beginTime or endTime.
                    TR.TList.AddRange(this.CalculateStatisticalResults(statisticalQueuess, model.DepartmentName, model.Type, model.RoomName, Convert.ToDateTime(model.begindate), Convert.ToDateTime(model.enddate)));
                }
            }
            catch (Exception ex)
            {
                // Failures from any fetch or from the grouping end up here. They are not rethrown,
                // so the caller learns of them only through Msg and IsSuccess in the JSON.
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                TR.Msg = "出错了！请联系管理员后重试！";
                TR.IsSuccess = false;
            }

            // Runs after the try block, so OutJson is assigned on every normal return, including
            // after a caught failure.
            OutJson = oJson.GetJSON<TReslut<StatisticalInformation>>(TR);
        }

        public void statisticalQueues(string jsonStr, out string OutJson)
        {

            // Handles the range like GetAllStatisticalInformation but returns the filtered queue
            // rows themselves instead of grouped averages. The request's Type and RoomName are not
            // read on this path.
            TReslut<StatisticalQueue> TR = new TReslut<StatisticalQueue>();
            try
            {
                StatisticalInformation model = oJson.ParseFormByJson<StatisticalInformation>(jsonStr);

                StatisticalInformationDAL dal = new StatisticalInformationDAL();

                DateTime begindate = Convert.ToDateTime(model.begindate);
                DateTime enddate = Convert.ToDateTime(model.enddate);
                //查询的 年份和月份是否是相同的 如果不相同 需要分段查询表
                if (begindate.Month == enddate.Month && begindate.Year == enddate.Year)
                {
                    List<StatisticalQueue> statisticalQueues = new List<StatisticalQueue>();
                    statisticalQueues = this.GetAllStatisticalQueues(begindate.ToString("yyyyMM"), model);
                    // Rows come back exactly as GetAllStatisticalQueues filtered them, in the
                    // order it built them.
                    TR.TList = statisticalQueues;
                }
                else
                {
                    // Uses the same month count and slicing as GetAllStatisticalInformation: slice
                    // 0 starts at the caller's begin time, middle slices cover whole months, and
                    // the last slice is clipped to the caller's end time. The request model ends
                    // up holding the last slice's bounds.
                    int month = (enddate.Year - begindate.Year) * 12 + enddate.Month - begindate.Month;
                    List<StatisticalQueue> statisticalQueuess = new List<StatisticalQueue>();
                    for (int i = 0; i <= month; i++)
                    {
                        if (i == 0)
                        {
                            model.begindate = begindate.ToString();
                            model.enddate = begindate.Date.AddDays(1 - begindate.Day).AddMonths(1).ToString();
                        }
                        else
                        {
                            model.begindate = begindate.Date.AddDays(1 - begindate.Day).AddMonths(i).ToString();
                            model.enddate = begindate.Date.AddDays(1 - begindate.Day).AddMonths(i + 1).ToString();
                        }
                        if (Convert.ToDateTime(model.begindate).Year == enddate.Year && Convert.ToDateTime(model.begindate).Month == enddate.Month)
                        {
                            model.enddate = enddate.ToString();
                        }
                        statisticalQueuess.AddRange(this.GetAllStatisticalQueues(Convert.ToDateTime(model.begindate).ToString("yyyyMM"), model));
                    }

                   // Rows from all slices are appended in month order, so earlier months come
                   // first in the reply.
                   TR.TList.AddRange(statisticalQueuess);
                }
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                TR.Msg = "出错了！请联系管理员后重试！";
                TR.IsSuccess = false;
            }

            OutJson = oJson.GetJSON<TReslut<StatisticalQueue>>(TR);
        }
        /// <summary>
        /// 获取队列信息
        /// </summary>
        /// <param name="yyyyMM">年月</param>
        /// <param name="model">查询条件</param>
        /// <returns></returns>
        public List<StatisticalQueue> GetAllStatisticalQueues(string yyyyMM, StatisticalInformation model)
        {
            // Returns the rows of one month that lie between model.begindate and model.enddate and
            // match the request's department, order type and operation type filters. An empty
            // filter field places no restriction on that field. The bounds are read back from the
            // model's text, so the multi-month callers steer this method only through the values
            // they last wrote there.
            List<StatisticalQueue> returnList = new List<StatisticalQueue>();
            try
            {
                ViewQueueDAL viewQueueDAL = new ViewQueueDAL();
                DateTime begindate = Convert.ToDateTime(model.begindate);
                DateTime enddate = Convert.ToDateTime(model.enddate);
                //接诊类型
                string QueueOperationType = string.Empty;
                // Translates the request's statisticalType label into the stored
                // QueueOperationType code: the four known labels map to ReturnVisit, Pass,
                // Checking and Referral. Any other value, null included, falls to default and
                // leaves the code empty, which turns off operation-type filtering below.
                switch (model.statisticalType)
                {
                    case "复诊":
                        QueueOperationType = "ReturnVisit";
                        break;
                    case "过号":
                        QueueOperationType = "Pass";
                        break;
                    case "初诊":
                        QueueOperationType = "Checking";
                        break;
                    case "转诊":
                        QueueOperationType = "Referral";
                        break;
                    default:
                        QueueOperationType = "";
                        break;

                }
                //当科室为[全部科室]时
                if (string.IsNullOrEmpty(model.DepartmentName))
                {
                    // With no department given, one fetch with an empty department name covers the
                    // month, and every filter is applied in memory. The four branches below differ
                    // only in whether order type and operation type are added to the time window.
                    List<StatisticalQueue> AllStatisticalQueues = new List<StatisticalQueue>();
                    AllStatisticalQueues = viewQueueDAL.GetStatisticalQueues("", yyyyMM);
                    if (string.IsNullOrEmpty(model.qeueOrderType))
                    {
                        if (string.IsNullOrEmpty(QueueOperationType))
                        {
                            // Both bounds are exclusive, so a row stamped exactly at begindate or
                            // enddate is not returned.
                            returnList = AllStatisticalQueues.Where(a =>
                            a.RecordingTime > begindate &&
                            a.RecordingTime < enddate
                            ).ToList();
                        }
                        else
                        {
                            returnList = AllStatisticalQueues.Where(a =>
                           a.RecordingTime > begindate &&
                           a.RecordingTime < enddate &&
                            a.QueueOperationType == QueueOperationType
                           ).ToList();
                        }
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(QueueOperationType))
                        {
                            // Order type is compared as an exact string match against the
                            // request's qeueOrderType.
                            returnList = AllStatisticalQueues.Where(a =>
                           a.RecordingTime > begindate &&
                           a.RecordingTime < enddate &&
                           a.QueueOrderType == model.qeueOrderType
                           ).ToList();
                        }
                        else
                        {
                            returnList = AllStatisticalQueues.Where(a =>
                          a.RecordingTime > begindate &&
                          a.RecordingTime < enddate &&
                          a.QueueOrderType == model.qeueOrderType &&
                          a.QueueOperationType == QueueOperationType
                          ).ToList();
                        }
                    }
                }
                else
                {
                    if (string.IsNullOrEmpty(model.qeueOrderType))
                    {
                        // DepartmentName is a comma list, and each name gets its own fetch, with
                        // rows appended in list order. A repeated name is fetched and added twice,
                        // and an empty piece, such as the one after a trailing comma, is queried
                        // as an empty name.
                        foreach (string deptName in model.DepartmentName.Split(','))
                        {
                            // The fetched rows are also matched on DepartmentName equal to the
                            // requested piece, so only rows that carry exactly that name are kept.
                            returnList.AddRange(viewQueueDAL.GetStatisticalQueues(deptName, yyyyMM).Where(a => a.DepartmentName == deptName &&
                            a.RecordingTime > begindate &&
                            a.RecordingTime < enddate));
                        }
                        // The operation-type filter runs once over the merged list, after all
                        // departments have been added, rather than inside each fetch.
                        if (!string.IsNullOrEmpty(QueueOperationType))
                        {
                            returnList = returnList.Where(a =>
                           a.QueueOperationType == QueueOperationType
                           ).ToList();
                        }
                    }
                    else
                    {
                        foreach (string deptName in model.DepartmentName.Split(','))
                        {
                            returnList.AddRange(viewQueueDAL.GetStatisticalQueues(deptName, yyyyMM).Where(a =>
                            a.DepartmentName == deptName &&
                           a.RecordingTime > begindate &&
                           a.RecordingTime < enddate &&
                           a.QueueOrderType == model.qeueOrderType
                            ));
                        }
                        if (!string.IsNullOrEmpty(QueueOperationType))
                        {
                            returnList = returnList.Where(a =>
                           a.QueueOperationType == QueueOperationType
                           ).ToList();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and passed on, so the caller reports the failure instead of
                // the rows gathered before it.
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                throw;
            }
            return returnList;
        }



        /// <summary>
        /// 计算统计结果
        /// </summary>
        /// <param name="statisticalQueues"></param>
        /// <param name="DeptName"></param>
        /// <param name="Type"></param>
        /// <param name="RoomName"></param>
        /// <param name="beginTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public List<StatisticalInformation> CalculateStatisticalResults(List<StatisticalQueue> statisticalQueues, string DeptName, int Type, string RoomName, DateTime beginTime, DateTime endTime)
        {
            // Groups queue rows into result entries: Type 3 groups by department, Type 2 by room
            // and any other Type by doctor. Only rows with WaitingTime and VisitTime both above
            // zero count. Each entry gets the mean visit time and mean wait time, both as text,
            // plus the row count, and a group with no usable rows adds no entry.
            List<StatisticalInformation> returnStatisticalInformation = new List<StatisticalInformation>();
            ViewQueueDAL viewQueueDAL = new ViewQueueDAL();
            try
            {
                if (Type == 3)
                {
                    //科室
                    if (!string.IsNullOrEmpty(DeptName))
                    {
                        // With department names given, rows are grouped by DepartmentName text. A
                        // name listed twice yields two identical entries.
                        foreach (string deptName in DeptName.Split(','))
                        {
                            List<StatisticalQueue> dept_statisticalQueues = new List<StatisticalQueue>();
                            dept_statisticalQueues = statisticalQueues.Where(a =>
                                  a.DepartmentName == deptName &&
                                  a.WaitingTime > 0 &&
                                  a.VisitTime > 0
                                  ).ToList();
                            if (dept_statisticalQueues.Count() > 0)
                            {
                                StatisticalInformation dept_statisticalInformation = new StatisticalInformation();
                                // PositionName and PositionID name the grouped unit in every
                                // branch. Here that unit is the department, so they repeat the
                                // department name and ID taken from the first matching row.
                                dept_statisticalInformation.DepartmentID = dept_statisticalQueues[0].DepartmentID;
                                dept_statisticalInformation.DepartmentName = dept_statisticalQueues[0].DepartmentName;
                                dept_statisticalInformation.PositionName = dept_statisticalQueues[0].DepartmentName;
                                dept_statisticalInformation.PositionID = dept_statisticalQueues[0].DepartmentID;
                                // The average is the sum divided by the row count. Three rows with
                                // VisitTime 10, 20 and 35 give 65 / 3, which is 21 if VisitTime is
                                // an integer type, because integer division drops the fraction.
                                // Count is above zero here, so the division is never by zero.
                                dept_statisticalInformation.VisitingTimeAverageTime = (dept_statisticalQueues.Sum(a => a.VisitTime) / dept_statisticalQueues.Count).ToString();
                                dept_statisticalInformation.WaitAverageTime = (dept_statisticalQueues.Sum(a => a.WaitingTime) / dept_statisticalQueues.Count).ToString();
                                dept_statisticalInformation.count = dept_statisticalQueues.Count;
                                returnStatisticalInformation.Add(dept_statisticalInformation);
                            }
                        }
                    }
                    else
                    {
                        DepartmentDAL departmentDAL = new DepartmentDAL();
                        // With no department names, every department from DepartmentDAL.Get is
                        // tried and rows are matched on DepartmentID. Rows whose DepartmentID
                        // matches no returned department are not counted.
                        foreach (var dept in departmentDAL.Get())
                        {
                            List<StatisticalQueue> dept_statisticalQueues = new List<StatisticalQueue>();
                            dept_statisticalQueues = statisticalQueues.Where(a =>
                                 a.DepartmentID == dept.DepartmentID &&
                                  a.WaitingTime > 0 &&
                                  a.VisitTime > 0
                                  ).ToList();
                            if (dept_statisticalQueues.Count > 0)
                            {
                                StatisticalInformation dept_statisticalInformation = new StatisticalInformation();
                                dept_statisticalInformation.PositionName = dept.DepartmentName;
                                dept_statisticalInformation.PositionID = dept.DepartmentID;
                                dept_statisticalInformation.DepartmentID = dept.DepartmentID;
                                dept_statisticalInformation.DepartmentName = dept.DepartmentName;
                                dept_statisticalInformation.VisitingTimeAverageTime = (dept_statisticalQueues.Sum(a => a.VisitTime) / dept_statisticalQueues.Count).ToString();
                                dept_statisticalInformation.WaitAverageTime = (dept_statisticalQueues.Sum(a => a.WaitingTime) / dept_statisticalQueues.Count).ToString();
                                dept_statisticalInformation.count = dept_statisticalQueues.Count;
                                returnStatisticalInformation.Add(dept_statisticalInformation);
                            }
                        }
                    }
                }
                else if (Type == 2)
                {
                    //诊室
                    RoomDAL roomDAL = new RoomDAL();
                    // Room grouping with department names first narrows the rows to each named
                    // department's usable rows, then splits them by room.
                    if (!string.IsNullOrEmpty(DeptName))
                    {
                        foreach (string deptName in DeptName.Split(','))
                        {
                            //科室队列
                            List<StatisticalQueue> dept_statisticalQueues = new List<StatisticalQueue>();
                            dept_statisticalQueues = statisticalQueues.Where(a =>
                                  a.DepartmentName == deptName &&
                                  a.WaitingTime > 0 &&
                                  a.VisitTime > 0
                                  ).ToList();
                            if (!string.IsNullOrEmpty(RoomName))
                            {
                                //诊室名
                                foreach (string roomName in RoomName.Split(','))
                                {
                                    // Each requested room name is looked up only inside the
                                    // current department, so one room name combined with two
                                    // departments can yield one entry per department.
                                    if (dept_statisticalQueues.Where(a => a.RoomName == roomName).Count() > 0)
                                    {
                                        StatisticalInformation dept_statisticalInformation = new StatisticalInformation();

                                        List<StatisticalQueue> room_statisticalQueues = new List<StatisticalQueue>();
                                        room_statisticalQueues = dept_statisticalQueues.Where(a => a.RoomName == roomName).ToList();
                                        if (room_statisticalQueues.Count > 0)
                                        {
                                            dept_statisticalInformation.PositionName = roomName;
                                            dept_statisticalInformation.PositionID = room_statisticalQueues[0].RoomID;
                                            dept_statisticalInformation.DepartmentID = room_statisticalQueues[0].DepartmentID;
                                            dept_statisticalInformation.DepartmentName = room_statisticalQueues[0].DepartmentName;
                                            dept_statisticalInformation.VisitingTimeAverageTime = (room_statisticalQueues.Sum(a => a.VisitTime) / room_statisticalQueues.Count).ToString();
                                            dept_statisticalInformation.WaitAverageTime = (room_statisticalQueues.Sum(a => a.WaitingTime) / room_statisticalQueues.Count).ToString();
                                            dept_statisticalInformation.count = room_statisticalQueues.Count;
                                            returnStatisticalInformation.Add(dept_statisticalInformation);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                if (dept_statisticalQueues.Count() > 0)
                                {
                                    List<StatisticalQueue> d_statisticalQueues = new List<StatisticalQueue>();
                                    // With no room names, the candidate rooms come from GetByDepId
                                    // for the DepartmentID of the department's first usable row.
                                    // Rows are matched to rooms by RoomName, and the entry's
                                    // identity comes from the Room record rather than from the
                                    // rows.
                                    foreach (Room room in roomDAL.GetByDepId(dept_statisticalQueues[0].DepartmentID))
                                    {
                                        if (dept_statisticalQueues.Where(a => a.RoomName == room.RoomName).Count() > 0)
                                        {
                                            StatisticalInformation dept_statisticalInformation = new StatisticalInformation();

                                            List<StatisticalQueue> room_statisticalQueues = new List<StatisticalQueue>();
                                            room_statisticalQueues = dept_statisticalQueues.Where(a => a.RoomName == room.RoomName).ToList();
                                            if (room_statisticalQueues.Count() > 0)
                                            {
                                                dept_statisticalInformation.PositionName = room.RoomName;
                                                dept_statisticalInformation.PositionID = room.RoomID;
                                                dept_statisticalInformation.DepartmentID = room.DepartmentID;
                                                dept_statisticalInformation.DepartmentName = room.DepartmentName;
                                                dept_statisticalInformation.VisitingTimeAverageTime = (room_statisticalQueues.Sum(a => a.VisitTime) / room_statisticalQueues.Count).ToString();
                                                dept_statisticalInformation.WaitAverageTime = (room_statisticalQueues.Sum(a => a.WaitingTime) / room_statisticalQueues.Count).ToString();
                                                dept_statisticalInformation.count = room_statisticalQueues.Count;
                                                returnStatisticalInformation.Add(dept_statisticalInformation);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // With neither filter given, every room from GetAllRoomList is tried. Rows
                        // are matched on both DepartmentID and RoomID, so each room counts only
                        // rows recorded under its own department.
                        foreach (Room item in roomDAL.GetAllRoomList())
                        {
                            //诊室队列
                            List<StatisticalQueue> room_statisticalQueues = new List<StatisticalQueue>();
                            room_statisticalQueues = statisticalQueues.Where(a => a.DepartmentID == item.DepartmentID  
                            &&  a.WaitingTime > 0 && a.VisitTime > 0 && a.RoomID == item.RoomID ).ToList();

                            if (room_statisticalQueues.Count() > 0)
                            {
                                StatisticalInformation dept_statisticalInformation = new StatisticalInformation();
                                dept_statisticalInformation.PositionName = item.RoomName;
                                dept_statisticalInformation.PositionID = item.RoomID;
                                dept_statisticalInformation.DepartmentID = item.DepartmentID;
                                dept_statisticalInformation.DepartmentName = item.DepartmentName;
                                dept_statisticalInformation.VisitingTimeAverageTime = (room_statisticalQueues.Sum(a => a.VisitTime) / room_statisticalQueues.Count).ToString();
                                dept_statisticalInformation.WaitAverageTime = (room_statisticalQueues.Sum(a => a.WaitingTime) / room_statisticalQueues.Count).ToString();
                                dept_statisticalInformation.count = room_statisticalQueues.Count;
                                returnStatisticalInformation.Add(dept_statisticalInformation);
                            }
                        }
                    }
                }
                else
                {

                    // Any Type other than 2 or 3 groups by doctor. In this branch RoomName is read
                    // as a comma list of doctor names and compared with each row's DoctorName.
                    EmployeeDal employeeDAL = new EmployeeDal();
                    if (!string.IsNullOrEmpty(DeptName))
                    {
                        foreach (string deptName in DeptName.Split(','))
                        {
                            List<StatisticalQueue> dept_statisticalQueues = new List<StatisticalQueue>();
                            dept_statisticalQueues = statisticalQueues.Where(a =>
                                  a.DepartmentName == deptName &&
                                  a.WaitingTime > 0 &&
                                  a.VisitTime > 0
                                  ).ToList();
                            if (!string.IsNullOrEmpty(RoomName))
                            {
                                foreach (string doctor in RoomName.Split(','))
                                {
                                    // Doctor names are matched within the current department only.
                                    // The entry's IDs and department come from that doctor's first
                                    // row there.
                                    if (dept_statisticalQueues.Where(a => a.DoctorName == doctor).Count() > 0)
                                    {
                                        StatisticalInformation dept_statisticalInformation = new StatisticalInformation();

                                        List<StatisticalQueue> room_statisticalQueues = new List<StatisticalQueue>();
                                        room_statisticalQueues = dept_statisticalQueues.Where(a => a.DoctorName == doctor).ToList();
                                        if (room_statisticalQueues.Count > 0)
                                        {
                                            dept_statisticalInformation.PositionName = doctor;
                                            dept_statisticalInformation.PositionID = room_statisticalQueues[0].DoctorID;
                                            dept_statisticalInformation.DepartmentID = room_statisticalQueues[0].DepartmentID;
                                            dept_statisticalInformation.DepartmentName = room_statisticalQueues[0].DepartmentName;
                                            dept_statisticalInformation.VisitingTimeAverageTime = (room_statisticalQueues.Sum(a => a.VisitTime) / room_statisticalQueues.Count).ToString();
                                            dept_statisticalInformation.WaitAverageTime = (room_statisticalQueues.Sum(a => a.WaitingTime) / room_statisticalQueues.Count).ToString();
                                            dept_statisticalInformation.count = room_statisticalQueues.Count;
                                            returnStatisticalInformation.Add(dept_statisticalInformation);
                                        }
                                    }
                                }
                            }
                            else
                            {

                                if (dept_statisticalQueues.Count() > 0)
                                {
                                    List<StatisticalQueue> d_statisticalQueues = new List<StatisticalQueue>();

                                    // With no doctor names, the candidates come from
                                    // GetDoctorByDepId for the first usable row's DepartmentID and
                                    // are matched to rows by DoctorName. The entry's identity is
                                    // taken from the Employee record.
                                    foreach (Employee employee in employeeDAL.GetDoctorByDepId(dept_statisticalQueues[0].DepartmentID))
                                    {
                                        if (dept_statisticalQueues.Where(a => a.DoctorName == employee.DoctorName).Count() > 0)
                                        {
                                            StatisticalInformation dept_statisticalInformation = new StatisticalInformation();

                                            List<StatisticalQueue> room_statisticalQueues = new List<StatisticalQueue>();
                                            room_statisticalQueues = dept_statisticalQueues.Where(a => a.DoctorName == employee.DoctorName).ToList();
                                            if (room_statisticalQueues.Count > 0)
                                            {
                                                dept_statisticalInformation.PositionName = employee.DoctorName;
                                                dept_statisticalInformation.PositionID = employee.DoctorID;
                                                dept_statisticalInformation.DepartmentID = employee.DepartmentID;
                                                dept_statisticalInformation.DepartmentName = employee.DepartmentName;
                                                dept_statisticalInformation.VisitingTimeAverageTime = (room_statisticalQueues.Sum(a => a.VisitTime) / room_statisticalQueues.Count).ToString();
                                                dept_statisticalInformation.WaitAverageTime = (room_statisticalQueues.Sum(a => a.WaitingTime) / room_statisticalQueues.Count).ToString();
                                                dept_statisticalInformation.count = room_statisticalQueues.Count;
                                                returnStatisticalInformation.Add(dept_statisticalInformation);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        List<Employee> EmList = new List<Employee>();
                        // With neither filter given, only employees whose EmployeeType equals "01"
                        // are tried, so rows belonging to any other employee are not counted.
                        EmList = employeeDAL.Get().Where(a => a.EmployeeType == "01").ToList();
                        foreach (Employee item in EmList)
                        {
                            List<StatisticalQueue> room_statisticalQueues = new List<StatisticalQueue>();
                            // Rows must match the employee on both DepartmentID and DoctorID, so a
                            // doctor's rows recorded under another department are left out of this
                            // entry.
                            room_statisticalQueues = statisticalQueues.Where(a => a.DepartmentID == item.DepartmentID && 
                            a.WaitingTime > 0 && a.VisitTime > 0 
                            && a.DoctorID == item.DoctorID).ToList();

                            if (room_statisticalQueues.Count > 0)
                            {
                                StatisticalInformation dept_statisticalInformation = new StatisticalInformation();
                                dept_statisticalInformation.PositionName = item.DoctorName;
                                dept_statisticalInformation.PositionID = item.DoctorID;
                                dept_statisticalInformation.DepartmentID = item.DepartmentID;
                                dept_statisticalInformation.DepartmentName = item.DepartmentName;
                                dept_statisticalInformation.VisitingTimeAverageTime = (room_statisticalQueues.Sum(a => a.VisitTime) / room_statisticalQueues.Count).ToString();
                                dept_statisticalInformation.WaitAverageTime = (room_statisticalQueues.Sum(a => a.WaitingTime) / room_statisticalQueues.Count).ToString();
                                dept_statisticalInformation.count = room_statisticalQueues.Count;
                                returnStatisticalInformation.Add(dept_statisticalInformation);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An error partway through is logged and passed on, so the caller reports the
                // failure instead of the rows built so far.
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                throw;
            }
            return returnStatisticalInformation;
        }




        /// <summary>
        /// 根据医生或医生下属分类条件查询
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void GetAllSlInfoByDoctorID(string jsonStr, out string OutJson)
        {

            // Runs the doctor statistics query once for each configuration entry whose ParamValue
            // splits into at least two comma-separated parts. Each call gets those first two parts
            // plus the request's PositionName and CreateTime, and all results are merged and
            // sorted by DoctorID.
            TReslut<StatisticalInformation> TR = new TReslut<StatisticalInformation>();
            try
            {
                StatisticalInformation model = oJson.ParseFormByJson<StatisticalInformation>(jsonStr);
                List<StatisticalInformation> ListSI = new List<StatisticalInformation>();
                StatisticalInformationDAL dal = new StatisticalInformationDAL();
                List<Configs> cfgModel = new List<Configs>();
                cfgModel = dal.GetConfigs();
                for (int i = 0; i < cfgModel.Count(); i++)
                {
                    string[] enterIDNames = cfgModel[i].ParamValue.ToString().Split(',');
                    // Entries with fewer than two parts are skipped, and any parts after the
                    // second are ignored.
                    if (enterIDNames.Count() > 1)
                    {
                        ListSI.AddRange(dal.GetAllStatisticalInfoByDoctorID(enterIDNames[0], enterIDNames[1], model.PositionName, model.CreateTime));
                    }
                }
                // OrderBy is a stable sort, so rows with the same DoctorID keep the order of the
                // configuration entries they came from.
                TR.TList.AddRange(ListSI.OrderBy(a => a.DoctorID));
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                TR.Msg = "出错了！请联系管理员后重试！";
                TR.IsSuccess = false;
            }

            OutJson = oJson.GetJSON<TReslut<StatisticalInformation>>(TR);
        }


        /// <summary>
        /// 根据科室分类条件查询
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void GetAllStatisticalInfoBydeptid(string jsonStr, out string OutJson)
        {

            // Uses the same per-configuration loop as GetAllSlInfoByDoctorID but calls the
            // department query. The merged results are also sorted by DoctorID.
            TReslut<StatisticalInformation> TR = new TReslut<StatisticalInformation>();
            try
            {
                StatisticalInformation model = oJson.ParseFormByJson<StatisticalInformation>(jsonStr);
                List<StatisticalInformation> ListSI = new List<StatisticalInformation>();
                StatisticalInformationDAL dal = new StatisticalInformationDAL();

                List<Configs> cfgModel = new List<Configs>();
                cfgModel = dal.GetConfigs();
                for (int i = 0; i < cfgModel.Count(); i++)
                {
                    string[] enterIDNames = cfgModel[i].ParamValue.ToString().Split(',');
                    if (enterIDNames.Count() > 1)
                    {
                        ListSI.AddRange(dal.GetAllStatisticalInfoBydeptid(enterIDNames[0], enterIDNames[1], model.PositionName, model.CreateTime));
                    }
                }
                TR.TList.AddRange(ListSI.OrderBy(a => a.DoctorID));
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                TR.Msg = "出错了！请联系管理员后重试！";
                TR.IsSuccess = false;
            }

            OutJson = oJson.GetJSON<TReslut<StatisticalInformation>>(TR);
        }


        /// <summary>
        /// 根据诊室分类条件查询
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void GetAllStatisticalInfoByRoomid(string jsonStr, out string OutJson)
        {

            // Uses the same per-configuration loop with the room query, and the merged list is
            // sorted by DoctorID like the other two.
            TReslut<StatisticalInformation> TR = new TReslut<StatisticalInformation>();
            try
            {
                StatisticalInformation model = oJson.ParseFormByJson<StatisticalInformation>(jsonStr);
                List<StatisticalInformation> ListSI = new List<StatisticalInformation>();
                StatisticalInformationDAL dal = new StatisticalInformationDAL();

                List<Configs> cfgModel = new List<Configs>();
                cfgModel = dal.GetConfigs();
                for (int i = 0; i < cfgModel.Count(); i++)
                {
                    string[] enterIDNames = cfgModel[i].ParamValue.ToString().Split(',');
                    if (enterIDNames.Count() > 1)
                    {
                        ListSI.AddRange(dal.GetAllStatisticalInfoByRoomid(enterIDNames[0], enterIDNames[1], model.PositionName, model.CreateTime));
                    }
                }
                TR.TList.AddRange(ListSI.OrderBy(a => a.DoctorID).ToList());
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                TR.Msg = "出错了！请联系管理员后重试！";
                TR.IsSuccess = false;
            }

            OutJson = oJson.GetJSON<TReslut<StatisticalInformation>>(TR);
        }

        public void GetAverageWaitTime(string jsonStr, out string OutJson)
        {
            // Passes the request's DateTimeBegin and DateTimeEnd straight to the DAL. Unlike the
            // range methods above, it does no month splitting.
            TReslut<StatisticalInfo> TR = new TReslut<StatisticalInfo>();
            try
            {
                StatisticalInfo model = oJson.ParseFormByJson<StatisticalInfo>(jsonStr);

                StatisticalInformationDAL dal = new StatisticalInformationDAL();


                TR.TList.AddRange(dal.GetAverageWaitTimeByDateTime(model.DateTimeBegin, model.DateTimeEnd));
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                TR.Msg = "出错了！请联系管理员后重试！";
                TR.IsSuccess = false;
            }

            OutJson = oJson.GetJSON<TReslut<StatisticalInfo>>(TR);
        }

        public void GetVisitProbability(string jsonStr, out string OutJson)
        {
            // Follows the same pattern as GetAverageWaitTime with the visit probability query, and
            // failures surface only through Msg and IsSuccess.
            TReslut<StatisticalInfo> TR = new TReslut<StatisticalInfo>();
            try
            {
                StatisticalInfo model = oJson.ParseFormByJson<StatisticalInfo>(jsonStr);

                StatisticalInformationDAL dal = new StatisticalInformationDAL();

                TR.TList.AddRange(dal.GetVisitProbabilityByDateTime(model.DateTimeBegin, model.DateTimeEnd));
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                TR.Msg = "出错了！请联系管理员后重试！";
                TR.IsSuccess = false;
            }

            OutJson = oJson.GetJSON<TReslut<StatisticalInfo>>(TR);
        }
    }
}
