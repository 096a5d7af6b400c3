/*
 * Computes queue statistics per department, call room and doctor for BI reports, and reads and
 * writes BI template records and user-to-template bindings. Each statistics method first settles
 * which past days to read, either from GetSearchTable or by matching table names found in
 * sys.tables. It then formats one SQL block per table named Queue_ plus a yyyyMMdd day, joins the
 * blocks with UNION ALL, and runs the result under the "BIsql" key. When the search's last date is
 * the application server's current day, a second query reads the Queue table filtered to today's
 * ValidDate under the "sql" key, and its rows are appended to the same list. Apart from
 * GetDoctor_VisitTime, which sums across day tables, rows from different days are appended rather
 * than merged, so one department, room or doctor can appear once per day plus once for today.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using NORTATRO.PELDEZA.Model.HWGBI;
using NORTATRO.PELDEZA.Server.Common;
using Dapper;

namespace NORTATRO.PELDEZA.Server.DAL
{
    /// <summary>
    /// Has no fields: every method builds its own SQL text and DynamicParameters, so instances
    /// share no state and the methods can be called in any order.
    /// </summary>
    public class HWGBIDAL
    {
        #region 科室量
        /// <summary>
        /// 科室量（就诊人数，迟到就诊人数）
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public List<Department_BIModel> GetDepartment_VisitSum_LateVisitSum(BIParameter parameter)
        {
            // Returns, per department and day, the count of non-deleted queue rows and of rows
            // whose AppointmentTime is earlier than CheckInTime. Only departments in SearchDepID
            // that have a non-empty name are returned. Past days come from the dated tables and
            // today comes from the Queue table.
            try
            {
                List<Department_BIModel> list = new List<Department_BIModel>();

                // An empty list means no dated table is read. This happens when the search starts
                // today or when the start date is after the last date, and then only the today
                // branch below can add rows.
                List<string> TableList = GetSearchTable(parameter.SearchStartDate, parameter.SearchLastDate);
                if (TableList.Count() > 0)
                {
                    // Formatted once per day. {0} and {1} both receive the same day string, so the
                    // correlated subqueries count inside the same table the outer row comes from.
                    // The LEFT JOIN followed by DepartmentName <> '' drops queue rows with no
                    // matching department, because a NULL name never compares as different from
                    // ''. This text goes through string.Format, so any literal brace added to it
                    // must be written doubled.
                    string sql_Table = @"  SELECT q.DepartmentID, dt.DepartmentName,q.ValidDate as Date,
                                        (
	                                        SELECT count(1) FROM Queue_{0} qq 
                                            WHERE qq.DepartmentID = q.DepartmentID
                                            AND qq.IsDelete = 0
                                        ) AS VisitSum,
                                        (
	                                        SELECT count(1) FROM Queue_{0} qq 
	                                        WHERE qq.DepartmentID = q.DepartmentID
                                            AND qq.IsDelete=0
                                            AND qq.AppointmentTime < qq.CheckInTime
                                        ) AS LateVisitSum
                                        FROM Queue_{1} q
                                        LEFT JOIN Department dt ON q.DepartmentID = dt.DepartmentID
                                        WHERE dt.DepartmentName <> ''
                                        AND q.DepartmentID in @SearchDepID
                                        AND q.IsDelete = 0
                                        GROUP BY q.DepartmentID, dt.DepartmentName,q.ValidDate";
                    string sql = "";
                    // Example: three day strings produce block1 UNION ALL block2 UNION ALL block3.
                    // UNION ALL keeps duplicates, so two days with identical figures still give
                    // two rows.
                    for (int i = 0; i < TableList.Count(); i++)
                    {
                        // The first block starts the text. Later blocks are prefixed with the
                        // separator, so no stray UNION ALL is left at either end.
                        if (i == 0)
                        {
                            sql = string.Format(sql_Table, TableList[i], TableList[i]);
                        }
                        else
                        {
                            sql = sql + " UNION ALL " + string.Format(sql_Table, TableList[i], TableList[i]);
                        }
                    }
                    // SearchDepID is bound as a list so that Dapper expands IN @SearchDepID into
                    // one parameter per element.
                    var prams = new DynamicParameters();
                    prams.Add("@SearchDepID", parameter.SearchDepID);
                    list.AddRange(DB.ExecuteSql_ToList<Department_BIModel>("BIsql", sql, prams));
                }
                // Compares calendar days as yyyyMMdd strings from the application server's clock,
                // so the time of day held in SearchLastDate does not matter. Today's live figures
                // are added only when the range ends today.
                if (DateTime.Now.ToString("yyyyMMdd") == parameter.SearchLastDate.ToString("yyyyMMdd"))
                {
                    // ValidDate is matched against CONVERT(varchar(10), GETDATE(), 120). Style 120
                    // renders yyyy-mm-dd followed by the time, and varchar(10) keeps only the date
                    // part. That date comes from the database server's clock, while this branch
                    // was chosen by the application server's clock.
                    string sql_laster_Table = @" SELECT q.DepartmentID, dt.DepartmentName,q.ValidDate as Date,
                                    (
	                                    SELECT count(1) FROM Queue qq 
	                                    WHERE qq.DepartmentID = q.DepartmentID
                                        AND qq.ValidDate = CONVERT(varchar(10), GETDATE(), 120)
                                        AND qq.IsDelete=0
                                    ) AS VisitSum,
                                    (
	                                    SELECT count(1) FROM Queue qq 
	                                    WHERE qq.DepartmentID = q.DepartmentID
                                        AND qq.ValidDate = CONVERT(varchar(10), GETDATE(), 120)
                                        AND qq.IsDelete=0
                                        AND qq.AppointmentTime < qq.CheckInTime
                                    ) AS LateVisitSum
                                    FROM Queue q
                                    LEFT JOIN Department dt ON q.DepartmentID = dt.DepartmentID
                                    WHERE dt.DepartmentName <> '' 
                                    AND q.DepartmentID in @SearchDepID
                                    AND q.ValidDate = CONVERT(varchar(10), GETDATE(), 120) 
                                    AND q.IsDelete=0
                                    GROUP BY q.DepartmentID, dt.DepartmentName,q.ValidDate";
                    var prams = new DynamicParameters();
                    prams.Add("@SearchDepID", parameter.SearchDepID);
                    // Today's rows are appended after the dated rows. Nothing combines a
                    // department's entries from the two queries.
                    list.AddRange(DB.ExecuteSql_ToList<Department_BIModel>("sql", sql_laster_Table, prams));
                }

                // Empty when no dated table applies and the range does not end today.
                return list;
            }
            catch (Exception ex)
            {
                // Any failure while building or running the queries reaches the caller as the same
                // exception object.
                throw ex;
            }
        }
        #endregion

        #region 科室量（复诊人数，过号次数）
        /// <summary>
        /// 科室量（就诊人数，复诊人数，过号次数）
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public List<Department_BIModel> GetDepartment_VisitSum_SecondVisitSum_PassVisitSum(BIParameter parameter)
        {
            // Follows the same flow as GetDepartment_VisitSum_LateVisitSum. Here each count keeps
            // only rows whose StateID is not 0 and whose SourceID equals one literal, with a
            // different literal per column, so VisitSum, SecondVisitSum and PassVisitSum count
            // disjoint sets of rows.
            try
            {
                List<Department_BIModel> list = new List<Department_BIModel>();

                List<string> TableList = GetSearchTable(parameter.SearchStartDate, parameter.SearchLastDate);
                if (TableList.Count() > 0)
                {
                    // The three subqueries differ only in the SourceID string they match. A new
                    // source column would need a further subquery here and in the live query
                    // below, with the same literal in both places.
                    string sql_Table = @"  SELECT q.DepartmentID, dt.DepartmentName, q.ValidDate as Date,
                                        (
	                                        SELECT count(1) FROM Queue_{0} qq 
	                                        WHERE qq.DepartmentID = q.DepartmentID
                                            AND qq.IsDelete=0 AND qq.SourceID = '040100100' AND qq.StateID <> 0
                                        ) AS VisitSum,
                                        (
	                                        SELECT count(1) FROM Queue_{0} qq 
	                                        WHERE qq.DepartmentID = q.DepartmentID
                                            AND qq.IsDelete=0 AND qq.SourceID = '040100103' AND qq.StateID <> 0
                                        ) AS SecondVisitSum,
                                        (
	                                        SELECT count(1) FROM Queue_{0} qq 
	                                        WHERE qq.DepartmentID = q.DepartmentID
                                            AND qq.IsDelete=0 AND qq.SourceID = '040100108' AND qq.StateID <> 0
                                        ) AS PassVisitSum
                                        FROM Queue_{1} q
                                        LEFT JOIN Department dt ON q.DepartmentID = dt.DepartmentID
                                        WHERE dt.DepartmentName <> ''
                                        AND q.DepartmentID in @SearchDepID
                                        AND q.IsDelete = 0
                                        GROUP BY q.DepartmentID, dt.DepartmentName,q.ValidDate";
                    string sql = "";
                    for (int i = 0; i < TableList.Count(); i++)
                    {
                        if (i == 0)
                        {
                            sql = string.Format(sql_Table, TableList[i], TableList[i]);
                        }
                        else
                        {
                            sql = sql + " UNION ALL " + string.Format(sql_Table, TableList[i], TableList[i]);
                        }
                    }
                    var prams = new DynamicParameters();
                    prams.Add("@SearchDepID", parameter.SearchDepID);
                    // Dated rows go first in the result and today's rows follow.
                    list.AddRange(DB.ExecuteSql_ToList<Department_BIModel>("BIsql", sql, prams));
                }
                // Uses the same today test as the other methods. The live query repeats the three
                // counts with a ValidDate filter in every subquery, so rows from other days left
                // in Queue are not counted.
                if (DateTime.Now.ToString("yyyyMMdd") == parameter.SearchLastDate.ToString("yyyyMMdd"))
                {
                    string sql_laster_Table = @" SELECT q.DepartmentID, dt.DepartmentName, q.ValidDate as Date,
                                    (
	                                    SELECT count(1) FROM Queue qq 
	                                    WHERE qq.DepartmentID = q.DepartmentID
                                        AND qq.ValidDate = CONVERT(varchar(10), GETDATE(), 120)
                                        AND qq.IsDelete=0 AND qq.SourceID = '040100100' AND qq.StateID <> 0
                                    ) AS VisitSum,
                                    (
	                                    SELECT count(1) FROM Queue qq 
	                                    WHERE qq.DepartmentID = q.DepartmentID
                                        AND qq.ValidDate = CONVERT(varchar(10), GETDATE(), 120)
                                        AND qq.IsDelete=0 AND qq.SourceID = '040100103' AND qq.StateID <> 0
                                    ) AS SecondVisitSum,
                                    (
	                                    SELECT count(1) FROM Queue qq 
	                                    WHERE qq.DepartmentID = q.DepartmentID
                                        AND qq.ValidDate = CONVERT(varchar(10), GETDATE(), 120)
                                        AND qq.IsDelete=0 AND qq.SourceID = '040100108' AND qq.StateID <> 0
                                    ) AS PassVisitSum
                                    FROM Queue q
                                    LEFT JOIN Department dt ON q.DepartmentID = dt.DepartmentID
                                    WHERE dt.DepartmentName <> '' 
                                    AND q.DepartmentID in @SearchDepID
                                    AND q.ValidDate = CONVERT(varchar(10), GETDATE(), 120) 
                                    AND q.IsDelete=0
                                    GROUP BY q.DepartmentID, dt.DepartmentName,q.ValidDate";
                    var prams = new DynamicParameters();
                    prams.Add("@SearchDepID", parameter.SearchDepID);
                    list.AddRange(DB.ExecuteSql_ToList<Department_BIModel>("sql", sql_laster_Table, prams));
                }

                return list;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 科室量（预约人数，挂号人数）
        /// <summary>
        /// 科室量（预约人数，挂号人数）
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public List<Department_BIModel> GetDepartment_AppointmentSum_RegisterSum(BIParameter parameter)
        {
            // Counts, per department, the rows with IsAppointment = 1 and all other rows. Unlike
            // the other department queries, this one takes no department filter and selects no
            // Date, so every named department gets one row per day table plus one for today.
            try
            {
                List<Department_BIModel> list = new List<Department_BIModel>();
                List<string> TableList = GetSearchTable(parameter.SearchStartDate, parameter.SearchLastDate);
                if (TableList.Count() > 0)
                {
                    // The OR IsAppointment IS NULL part is needed because NULL <> 1 is not true in
                    // SQL. Without it, rows with a NULL flag would fall into neither count, and
                    // AppointmentSum plus RegisterSum would no longer equal the department's
                    // non-deleted rows for the day.
                    string sql_Table = @" SELECT q.DepartmentID, dt.DepartmentName,
                                (
	                                SELECT count(1) FROM Queue_{0} qq 
	                                WHERE qq.DepartmentID = q.DepartmentID
                                    AND qq.IsDelete=0 AND qq.IsAppointment = 1
                                ) AS AppointmentSum,
                                (
	                                SELECT count(1) FROM Queue_{0} qq 
	                                WHERE qq.DepartmentID = q.DepartmentID
                                    AND qq.IsDelete=0 AND (qq.IsAppointment <> 1 OR qq.IsAppointment IS NULL)
                                ) AS RegisterSum
                                FROM Queue_{1} q
                                LEFT JOIN Department dt ON q.DepartmentID = dt.DepartmentID
                                WHERE dt.DepartmentName <> ''  AND q.IsDelete=0
                                GROUP BY q.DepartmentID, dt.DepartmentName";
                    string sql = "";
                    for (int i = 0; i < TableList.Count(); i++)
                    {
                        if (i == 0)
                        {
                            sql = string.Format(sql_Table, TableList[i], TableList[i]);
                        }
                        else
                        {
                            sql = sql + " UNION ALL " + string.Format(sql_Table, TableList[i], TableList[i]);
                        }
                    }
                    // The query has no @ placeholders, so an empty DynamicParameters is passed.
                    var prams = new DynamicParameters();
                    list.AddRange(DB.ExecuteSql_ToList<Department_BIModel>("BIsql", sql, prams));
                }
                // The live query uses the same split between the two counts, with every subquery
                // limited to today's ValidDate.
                if (DateTime.Now.ToString("yyyyMMdd") == parameter.SearchLastDate.ToString("yyyyMMdd"))
                {
                    string sql_laster_Table = @"SELECT q.DepartmentID, dt.DepartmentName,
                                (
	                                SELECT count(1) FROM Queue qq 
	                                WHERE qq.DepartmentID = q.DepartmentID
                                    AND qq.ValidDate = CONVERT(varchar(10), GETDATE(), 120)
                                    AND qq.IsDelete=0 AND qq.IsAppointment = 1
                                ) AS AppointmentSum,
                                (
	                                SELECT count(1) FROM Queue qq 
	                                WHERE qq.DepartmentID = q.DepartmentID
                                    AND qq.ValidDate = CONVERT(varchar(10), GETDATE(), 120)
                                    AND qq.IsDelete=0 AND (qq.IsAppointment <> 1 OR qq.IsAppointment IS NULL)
                                ) AS RegisterSum
                                FROM Queue q
                                LEFT JOIN Department dt ON q.DepartmentID = dt.DepartmentID
                                WHERE dt.DepartmentName <> '' AND q.ValidDate = CONVERT(varchar(10), GETDATE(), 120) AND q.IsDelete=0
                                GROUP BY q.DepartmentID, dt.DepartmentName";
                    var prams = new DynamicParameters();
                    list.AddRange(DB.ExecuteSql_ToList<Department_BIModel>("sql", sql_laster_Table, prams));
                }

                return list;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 科室量（候诊时间，科室总计就诊时间）
        /// <summary>
        /// 科室量（平均候诊时间，平均就诊时间）
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public List<Department_BIModel> GetDepartment_AverageWaitTime_AverageVisitTime(BIParameter parameter)
        {
            // Averages, per department, the seconds from CheckInTime to TreatmentbeginTime
            // (AverageWaitTime) and from TreatmentbeginTime to TreatmentendTime
            // (AverageVisitTime), limited to the departments in SearchDepID.
            try
            {
                List<Department_BIModel> list = new List<Department_BIModel>();
                List<string> TableList = GetSearchTable(parameter.SearchStartDate, parameter.SearchLastDate);

                if (TableList.Count() > 0)
                {
                    // The outer filters TreatmentbeginTime <> '' and TreatmentendTime <> '' also
                    // drop NULL times, so a department appears only if at least one of its rows
                    // has both times. Inside the subqueries, the greater-than tests leave out zero
                    // and negative intervals, so a check-in recorded after the treatment start is
                    // skipped rather than pulling the average down.
                    string sql_Table = @"  SELECT q.DepartmentID, dt.DepartmentName,
                                    (
	                                SELECT (sum(datediff( second , qq.CheckInTime, qq.TreatmentbeginTime)) / count(1))  
	                                FROM Queue_{0} qq 
	                                WHERE qq.DepartmentID = q.DepartmentID
                                    AND qq.IsDelete=0 
                                    AND qq.TreatmentbeginTime IS NOT NULL AND qq.TreatmentbeginTime <> '' 
                                    AND qq.TreatmentbeginTime > qq.CheckInTime
                                ) AS AverageWaitTime,
                                    (
                                        SELECT (sum(datediff( second , qq.TreatmentbeginTime, qq.TreatmentendTime)) / count(1))  
                                        FROM Queue_{0} qq 
                                        WHERE qq.DepartmentID = q.DepartmentID
                                        AND qq.IsDelete=0 
                                        AND qq.TreatmentbeginTime IS NOT NULL AND qq.TreatmentbeginTime <> ''
                                        AND qq.TreatmentendTime IS NOT NULL AND qq.TreatmentendTime <> ''
                                        AND qq.TreatmentendTime > qq.TreatmentbeginTime
                                    ) AS AverageVisitTime
                                    FROM Queue_{1} q
                                    LEFT JOIN Department dt ON q.DepartmentID = dt.DepartmentID
                                    WHERE dt.DepartmentName <> ''
                                    AND q.TreatmentbeginTime <>'' 
                                    AND q.TreatmentendTime <> '' 
                                    AND q.DepartmentID in @SearchDepID 
                                    AND q.IsDelete=0
                                    GROUP BY q.DepartmentID, dt.DepartmentName";
                    string sql = "";
                    // Builds the UNION ALL chain the same way as the other department methods, one
                    // block per day table.
                    for (int i = 0; i < TableList.Count(); i++)
                    {
                        if (i == 0)
                        {
                            sql = string.Format(sql_Table, TableList[i], TableList[i]);
                        }
                        else
                        {
                            sql = sql + " UNION ALL " + string.Format(sql_Table, TableList[i], TableList[i]);
                        }
                    }
                    var prams = new DynamicParameters();
                    prams.Add("@SearchDepID", parameter.SearchDepID);
                    DB.ExecuteSql_ToList<Department_BIModel>("BIsql", sql, prams);
                    // Each day table contributes its own row per department. The averages are not
                    // weighted together across days here.
                    list.AddRange(DB.ExecuteSql_ToList<Department_BIModel>("BIsql", sql, prams));
                }
                if (DateTime.Now.ToString("yyyyMMdd") == parameter.SearchLastDate.ToString("yyyyMMdd"))
                {
                    // Each average is SUM(DATEDIFF(second, ...)) / COUNT(1). Both operands are
                    // integers, so the division truncates: waits of 100 and 151 seconds give 251 /
                    // 2 = 125. When no row passes the filters, SUM is NULL and the column comes
                    // back NULL rather than 0.
                    string sql_laster_Table = @" SELECT q.DepartmentID, dt.DepartmentName,
                                   (
	                                SELECT (sum(datediff( second , qq.CheckInTime, qq.TreatmentbeginTime)) / count(1))  
	                                FROM Queue qq 
	                                WHERE qq.DepartmentID = q.DepartmentID
                                    AND qq.ValidDate = CONVERT(varchar(10), GETDATE(), 120) AND qq.IsDelete=0 
                                    AND qq.TreatmentbeginTime IS NOT NULL AND qq.TreatmentbeginTime <> '' 
                                    AND qq.TreatmentbeginTime > qq.CheckInTime
                                ) AS AverageWaitTime,
                                    (
                                        SELECT (sum(datediff( second , qq.TreatmentbeginTime, qq.TreatmentendTime)) / count(1))  
                                        FROM Queue qq 
                                        WHERE qq.DepartmentID = q.DepartmentID
                                        AND qq.IsDelete=0 
                                        AND qq.TreatmentbeginTime IS NOT NULL AND qq.TreatmentbeginTime <> ''
                                        AND qq.TreatmentendTime IS NOT NULL AND qq.TreatmentendTime <> ''
                                        AND qq.TreatmentendTime > qq.TreatmentbeginTime
                                    ) AS AverageVisitTime
                                    FROM Queue q
                                    LEFT JOIN Department dt ON q.DepartmentID = dt.DepartmentID
                                    WHERE dt.DepartmentName <> '' 
                                    AND q.TreatmentbeginTime <>'' 
                                    AND q.TreatmentendTime <> ''  
                                    AND q.DepartmentID in @SearchDepID
                                    AND q.ValidDate = CONVERT(varchar(10), GETDATE(), 120) 
                                    AND q.IsDelete=0
                                    GROUP BY q.DepartmentID, dt.DepartmentName";
                    var prams = new DynamicParameters();
                    prams.Add("@SearchDepID", parameter.SearchDepID);
                    list.AddRange(DB.ExecuteSql_ToList<Department_BIModel>("sql", sql_laster_Table, prams));
                }

                return list;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 诊室量（MAX(ValidDate)就诊量）
        /// <summary>
        /// 诊室量（MAX(ValidDate)就诊量）
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public List<Room_BIModel> GetRoom_VisitSum(BIParameter parameter)
        {

            // Counts, per department and call room, the rows with StateID 6. The room filter is
            // optional: with an empty SearchRoomID, every room with a non-null CallRoomID is
            // returned.
            try
            {
                List<Room_BIModel> list = new List<Room_BIModel>();
                List<string> TableList = GetSearchTable(parameter.SearchStartDate, parameter.SearchLastDate);

                string sql_qerey = string.Empty;
                // The clause is built once and spliced into both the dated and the live query, so
                // @SearchRoomID appears in the text only when the list has entries.
                if (parameter.SearchRoomID.Count > 0)
                {
                    sql_qerey = "and q.CallRoomID in @SearchRoomID";
                }


                if (TableList.Count() > 0)
                {
                    // The subquery matches on both DepartmentID and CallRoomID, so a room used by
                    // two departments gives two rows, each counting only its own department's
                    // rows. The LEFT JOIN to Room leaves RoomName NULL for a CallRoomID with no
                    // Room row, and that row is still returned.
                    string sql_Table = @" SELECT q.DepartmentID, dt.DepartmentName, q.CallRoomID, r.RoomName,
                                (
	                                SELECT count(1) FROM Queue_{0} qq 
	                                WHERE qq.DepartmentID = q.DepartmentID AND qq.CallRoomID = q.CallRoomID
	                                AND qq.StateID = 6
                                    AND qq.IsDelete=0
                                ) AS VisitSum
                                FROM Queue_{1} q
                                LEFT JOIN Department dt ON q.DepartmentID = dt.DepartmentID
                                LEFT JOIN Room r ON q.CallRoomID = r.RoomID
                                WHERE dt.DepartmentName <> '' AND q.CallRoomID IS NOT NULL   AND q.IsDelete=0  " + sql_qerey + @"   GROUP BY q.DepartmentID,dt.DepartmentName,q.CallRoomID, r.RoomName";
                    string sql = "";
                    for (int i = 0; i < TableList.Count(); i++)
                    {
                        if (i == 0)
                        {
                            sql = string.Format(sql_Table, TableList[i], TableList[i]);
                        }
                        else
                        {
                            sql = sql + " UNION ALL " + string.Format(sql_Table, TableList[i], TableList[i]);
                        }
                    }
                    // Binds @SearchRoomID only when the clause that uses it was added.
                    var prams = new DynamicParameters();
                    if (parameter.SearchRoomID.Count > 0)
                    {
                        prams.Add("@SearchRoomID", parameter.SearchRoomID);
                    }
                    list.AddRange(DB.ExecuteSql_ToList<Room_BIModel>("BIsql", sql, prams));
                }
                // Today's counts come from Queue limited to today's ValidDate and are appended as
                // separate rows.
                if (DateTime.Now.ToString("yyyyMMdd") == parameter.SearchLastDate.ToString("yyyyMMdd"))
                {
                    string sql_laster_Table = @"SELECT q.DepartmentID, dt.DepartmentName, q.CallRoomID, r.RoomName,
                                (
	                                SELECT count(1) FROM Queue qq 
	                                WHERE qq.DepartmentID = q.DepartmentID AND qq.CallRoomID = q.CallRoomID
	                                AND qq.StateID = 6
                                    AND qq.ValidDate = CONVERT(varchar(10), GETDATE(), 120)
                                    AND qq.IsDelete=0
                                ) AS VisitSum
                                FROM Queue q
                                LEFT JOIN Department dt ON q.DepartmentID = dt.DepartmentID
                                LEFT JOIN Room r ON q.CallRoomID = r.RoomID
                                WHERE dt.DepartmentName <> '' AND q.CallRoomID IS NOT NULL AND q.ValidDate = CONVERT(varchar(10), GETDATE(), 120) AND q.IsDelete=0  " + sql_qerey + @"  GROUP BY q.DepartmentID, dt.DepartmentName,q.CallRoomID, r.RoomName";
                    var prams = new DynamicParameters();
                    // Here the list is bound whether or not the clause was spliced in.
                    prams.Add("@SearchRoomID", parameter.SearchRoomID);
                    list.AddRange(DB.ExecuteSql_ToList<Room_BIModel>("sql", sql_laster_Table, prams));
                }

                return list;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 诊室量（平均就诊时间）
        /// <summary>
        /// 诊室量（平均就诊时间）
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public List<Room_BIModel> GetRoom_AverageVisitTime(BIParameter parameter)
        {
            // Averages, per department, call room and day, the treatment seconds of rows with
            // StateID 6 whose end is after their start. Unlike GetRoom_VisitSum, the room filter
            // is always applied, and ValidDate is part of the grouping and returned as Date.
            try
            {
                List<Room_BIModel> list = new List<Room_BIModel>();
                List<string> TableList = GetSearchTable(parameter.SearchStartDate, parameter.SearchLastDate);
                if (TableList.Count() > 0)
                {
                    // Integer division again: treatments of 300 and 301 seconds give 601 / 2 =
                    // 300. Rows lacking either treatment time are excluded by the IS NOT NULL and
                    // <> '' tests before averaging.
                    string sql_Table = @"  SELECT q.ValidDate as Date,q.DepartmentID, 
                                        dt.DepartmentName, q.CallRoomID, r.RoomName,
                                        (
	                                        SELECT (sum(datediff( second , qq.TreatmentbeginTime, qq.TreatmentendTime)) / count(1))  
	                                        FROM Queue_{0} qq 
	                                        WHERE qq.DepartmentID = q.DepartmentID AND qq.CallRoomID = q.CallRoomID 
                                            AND qq.StateID = 6
                                            AND qq.IsDelete=0 
                                            AND qq.TreatmentbeginTime IS NOT NULL AND qq.TreatmentbeginTime <> ''
                                            AND qq.TreatmentendTime IS NOT NULL AND qq.TreatmentendTime <> ''
                                            AND qq.TreatmentendTime > qq.TreatmentbeginTime
                                        ) AS AverageVisitTime
                                        FROM Queue_{1} q
                                        LEFT JOIN Department dt ON q.DepartmentID = dt.DepartmentID
                                        LEFT JOIN Room r ON q.CallRoomID = r.RoomID
                                        WHERE dt.DepartmentName <> '' AND q.CallRoomID IS NOT NULL 
                                        AND q.CallRoomID in @SearchRoomID
                                        AND q.IsDelete=0
                                        GROUP BY q.DepartmentID, dt.DepartmentName, q.CallRoomID, r.RoomName,q.ValidDate";
                    string sql = "";
                    for (int i = 0; i < TableList.Count(); i++)
                    {
                        if (i == 0)
                        {
                            sql = string.Format(sql_Table, TableList[i], TableList[i]);
                        }
                        else
                        {
                            sql = sql + " UNION ALL " + string.Format(sql_Table, TableList[i], TableList[i]);
                        }
                    }
                    var prams = new DynamicParameters();
                    // SearchRoomID is bound unconditionally because IN @SearchRoomID is fixed in
                    // the text.
                    prams.Add("@SearchRoomID", parameter.SearchRoomID);
                    list.AddRange(DB.ExecuteSql_ToList<Room_BIModel>("BIsql", sql, prams));
                }
                // The live query repeats the average for today's ValidDate in Queue, and its rows
                // follow the dated ones.
                if (DateTime.Now.ToString("yyyyMMdd") == parameter.SearchLastDate.ToString("yyyyMMdd"))
                {
                    string sql_laster_Table = @" SELECT q.ValidDate as Date, q.DepartmentID, dt.DepartmentName, q.CallRoomID, r.RoomName,
                                    (
	                                    SELECT (sum(datediff( second , qq.TreatmentbeginTime, qq.TreatmentendTime)) / count(1))  
	                                    FROM Queue qq 
	                                    WHERE qq.DepartmentID = q.DepartmentID AND qq.CallRoomID = q.CallRoomID 
                                        AND qq.StateID = 6
                                        AND qq.ValidDate = CONVERT(varchar(10), GETDATE(), 120) AND qq.IsDelete=0 
                                        AND qq.TreatmentbeginTime IS NOT NULL AND qq.TreatmentbeginTime <> ''
                                        AND qq.TreatmentendTime IS NOT NULL AND qq.TreatmentendTime <> ''
                                        AND qq.TreatmentendTime > qq.TreatmentbeginTime
                                    ) AS AverageVisitTime
                                    FROM Queue q
                                    LEFT JOIN Department dt ON q.DepartmentID = dt.DepartmentID
                                    LEFT JOIN Room r ON q.CallRoomID = r.RoomID
                                    WHERE dt.DepartmentName <> '' AND q.CallRoomID IS NOT NULL 
                                    AND q.CallRoomID in @SearchRoomID
                                    AND q.ValidDate = CONVERT(varchar(10), GETDATE(), 120) AND q.IsDelete=0
                                    GROUP BY q.DepartmentID, dt.DepartmentName, q.CallRoomID, r.RoomName, q.ValidDate";
                    var prams = new DynamicParameters();
                    prams.Add("@SearchRoomID", parameter.SearchRoomID);
                    list.AddRange(DB.ExecuteSql_ToList<Room_BIModel>("sql", sql_laster_Table, prams));
                }

                return list;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion


        #region 医生量（平均就诊时间）
        /// <summary>
        /// 医生量（平均就诊时间）
        /// </summary>
        /// <param name="beginTime"></param>
        /// <param name="endTime"></param>
        /// <param name="CallDoctorID"></param>
        /// <returns></returns>
        public List<Doctor_BIModel> GetDoctor_AverageVisitTime(string beginTime, string endTime, List<string> CallDoctorID)
        {
            // Takes the range as yyyyMMdd strings instead of a BIParameter and picks day tables
            // from the names in sys.tables, so only tables that exist are queried. Returns null
            // rather than an empty list when no Queue_ table exists or none falls in the range, so
            // callers must handle both null and empty results. This method reads no live Queue
            // data for today.
            try
            {
                string sqlall = string.Empty;
                string sql = string.Empty;
                // The brackets make the underscore literal. A bare _ in LIKE matches any single
                // character, so 'Queue_%' would also match a name such as QueueX.
                string sqlQueue = "select name from sys.tables where name like 'Queue[_]%' order by name asc";
                List<string> mylist = DB.ExecuteSql_ToList<string>("BIsql", sqlQueue, null);
                if (mylist.Count == 0)
                {
                    return null;
                }

                // int.Parse accepts only whole-number text, so the strings must be plain yyyyMMdd
                // digits. Compared as integers in that form, they order the same way as calendar
                // days.
                int sdate = int.Parse(beginTime);
                int edate = int.Parse(endTime);
                List<string> TableList = new List<string>();
                for (int i = 0; i < mylist.Count; i++)
                {
                    // Keeps the last eight characters of each name and compares them as an integer
                    // with the inclusive range. Example: Queue_ plus eight digits is 14
                    // characters, so the first 6 are removed and the digits remain; a table whose
                    // digits equal either end of the range is kept.
                    if (Convert.ToInt32(mylist[i].Remove(0, mylist[i].Length - 8)) >= sdate && Convert.ToInt32(mylist[i].Remove(0, mylist[i].Length - 8)) <= edate)
                    {
                        TableList.Add(mylist[i]);
                    }
                }
                // Nothing to query in the range, so the method gives back null, just as it does
                // when no table matched at all.
                if (TableList.Count == 0)
                {
                    return null;
                }
                for (int i = 0; i < TableList.Count; i++)
                {
                    // For each table, this block gets the total treatment seconds (doSums) and the
                    // row count (sums) per doctor. DepartmentName is taken from the queue table
                    // itself and DoctorName from the Employee join. Rows lacking either treatment
                    // time are excluded, so sums counts only timed visits.
                    sql = sql + string.Format(@"select q.DepartmentName,q.DepartmentID,q.CallDoctorID, em.DoctorName,
                      sum(datediff( second , TreatmentbeginTime, TreatmentendTime)) as doSums,COUNT(1) as sums from {0} as q
                      LEFT JOIN Employee em ON q.CallDoctorID = em.DoctorID
                      where IsDelete=0
                       and q.CallDoctorID IS NOT NULL AND q.TreatmentbeginTime IS NOT NULL AND q.TreatmentendTime IS NOT NULL
                      group by q.DepartmentName,q.DepartmentID,q.CallDoctorID, em.DoctorName", TableList[i]);
                    // Adds the separator only between blocks, so the last block is not followed by
                    // a trailing Union all.
                    if (TableList.Count > 1)
                    {
                        if (i != TableList.Count - 1)
                        {
                            sql = sql + Environment.NewLine + " Union all " + Environment.NewLine;
                        }
                    }
                }

                // The outer query divides doSums by sums with integer division, e.g. 900 seconds
                // over 4 visits gives 225. Because sums and doSums are in its GROUP BY, one
                // doctor's rows from different day tables stay separate unless both totals are
                // equal. The doctor filter is applied here, on the outer query, and is omitted
                // when CallDoctorID is empty.
                sqlall = string.Format(@" select qs.DepartmentID,qs.DepartmentName ,qs.CallDoctorID, qs.DoctorName
                            
                            ,qs.doSums/qs.sums  as AverageVisitTime
                             from( {0}) 
                             as qs   {1}
                             group by           
                             qs.DepartmentName,qs.DepartmentID,qs.CallDoctorID, qs.DoctorName,qs.sums,qs.doSums", sql, CallDoctorID.Count == 0 ? "" : "where qs.CallDoctorID in  @CallDoctorID");
                var prams = new DynamicParameters();
                // Binds the list only when the WHERE clause above was added, so placeholder and
                // value always come together.
                if (CallDoctorID.Count > 0)
                {
                    prams.Add("@CallDoctorID", CallDoctorID);
                }

                return DB.ExecuteSql_ToList<Doctor_BIModel>("BIsql", sqlall, prams);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion



        #region 医生量（就诊人数）
        /// <summary>
        /// 医生量（医生就诊人数）
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public List<Doctor_BIModel> GetDoctor_VisitSum(BIParameter parameter)
        {
            // Counts, per department and doctor, the rows with StateID 6. Optional department and
            // doctor filters are spliced into both the dated query and the live query.
            try
            {

                List<Doctor_BIModel> list = new List<Doctor_BIModel>();
                List<string> TableList = GetSearchTable(parameter.SearchStartDate, parameter.SearchLastDate);
                string sql_qerey = string.Empty;
                // The department clause is added whenever SearchDepID is not null, and the doctor
                // clause whenever SearchDoctorID has entries. The trailing space keeps the two
                // clauses apart when both apply, giving "and q.DepartmentID in @SearchDepID and
                // q.CallDoctorID in @SearchDoctorID".
                if (parameter.SearchDepID != null)
                {
                    sql_qerey = "and q.DepartmentID in @SearchDepID ";
                }
                if (parameter.SearchDoctorID.Count > 0)
                {
                    sql_qerey += "and q.CallDoctorID in @SearchDoctorID";
                }


                if (TableList.Count() > 0)
                {
                    // The subquery matches both DepartmentID and CallDoctorID, so a doctor who
                    // served two departments gives one row per department. DoctorName comes from a
                    // LEFT JOIN, so a doctor with no Employee row appears with a NULL name.
                    string sql_Table = @" SELECT q.DepartmentID, dt.DepartmentName, q.CallDoctorID, em.DoctorName,
                                (
	                                SELECT count(1) FROM Queue_{0} qq 
	                                WHERE qq.DepartmentID = q.DepartmentID AND qq.CallDoctorID = q.CallDoctorID
	                                AND qq.StateID = 6
                                    AND qq.IsDelete=0
                                ) AS VisitSum
                                FROM Queue_{1} q
                                LEFT JOIN Department dt ON q.DepartmentID = dt.DepartmentID
                                LEFT JOIN Employee em ON q.CallDoctorID = em.DoctorID
                                WHERE dt.DepartmentName <> '' AND q.CallDoctorID IS NOT NULL  AND q.IsDelete=0  " + sql_qerey + @"   GROUP BY q.DepartmentID,dt.DepartmentName,q.CallDoctorID, em.DoctorName";
                    string sql = "";
                    for (int i = 0; i < TableList.Count(); i++)
                    {
                        if (i == 0)
                        {
                            sql = string.Format(sql_Table, TableList[i], TableList[i]);
                        }
                        else
                        {
                            sql = sql + " UNION ALL " + string.Format(sql_Table, TableList[i], TableList[i]);
                        }
                    }
                    // Parameters mirror the conditions used to build sql_qerey, so every
                    // placeholder in the text has a bound value.
                    var prams = new DynamicParameters();
                    if (parameter.SearchDepID != null)
                    {
                        prams.Add("@SearchDepID", parameter.SearchDepID);
                    }
                    if (parameter.SearchDoctorID.Count > 0)
                    {
                        prams.Add("@SearchDoctorID", parameter.SearchDoctorID);
                    }
                    list.AddRange(DB.ExecuteSql_ToList<Doctor_BIModel>("BIsql", sql, prams));
                }
                // Today's counts come from Queue limited to today's ValidDate and reuse the same
                // filter text.
                if (DateTime.Now.ToString("yyyyMMdd") == parameter.SearchLastDate.ToString("yyyyMMdd"))
                {
                    string sql_laster_Table = @"SELECT q.DepartmentID, dt.DepartmentName, q.CallDoctorID, em.DoctorName,
                                (
	                                SELECT count(1) FROM Queue qq 
	                                WHERE qq.DepartmentID = q.DepartmentID AND qq.CallDoctorID = q.CallDoctorID
	                                AND qq.StateID = 6
                                    AND qq.ValidDate = CONVERT(varchar(10), GETDATE(), 120)
                                    AND qq.IsDelete=0
                                ) AS VisitSum
                                FROM Queue q
                                LEFT JOIN Department dt ON q.DepartmentID = dt.DepartmentID
                                LEFT JOIN Employee em ON q.CallDoctorID = em.DoctorID
                                WHERE dt.DepartmentName <> '' AND q.CallDoctorID IS NOT NULL AND q.ValidDate = CONVERT(varchar(10), GETDATE(), 120) AND q.IsDelete=0  " + sql_qerey + @"  GROUP BY q.DepartmentID, dt.DepartmentName,q.CallDoctorID, em.DoctorName";
                    // Uses the same conditions as the dated part, because the live text contains
                    // the same sql_qerey.
                    var prams = new DynamicParameters();
                    if (parameter.SearchDepID != null)
                    {
                        prams.Add("@SearchDepID", parameter.SearchDepID);
                    }
                    if (parameter.SearchDoctorID.Count > 0)
                    {
                        prams.Add("@SearchDoctorID", parameter.SearchDoctorID);
                    }
                    list.AddRange(DB.ExecuteSql_ToList<Doctor_BIModel>("sql", sql_laster_Table, prams));
                }

                return list;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 医生量总就诊时间
        /// <summary>
        /// 医生量总就诊时间
        /// </summary>
        /// <param name="oBIParameter"></param>
        /// <returns></returns>
        public List<Doctor_BIModel> GetDoctor_VisitTime(BIParameter oBIParameter)
        {
            // Totals treatment seconds per doctor over rows with StateID 6 whose end is after
            // their start. The dated range is read from SearchStartDates and SearchLastDates,
            // which count milliseconds since the Unix epoch. The decision to add today's live
            // total is made from SearchLastDate, so both forms of the last date need to describe
            // the same day for the two parts to line up.
            try
            {

                string sqlall = string.Empty;
                string sql = string.Empty;
                List<Doctor_BIModel> list = new List<Doctor_BIModel>();
                string sqlQueue = "select name from sys.tables where name like 'Queue[_]%' order by name asc";
                List<string> mylist = DB.ExecuteSql_ToList<string>("BIsql", sqlQueue, null);
                // Returns null when no Queue_ table exists at all. In that case the live part for
                // today is not reached either.
                if (mylist.Count == 0)
                {
                    return null;
                }

                // The epoch is converted with the server's current time zone, so the millisecond
                // values turn into local calendar days. Example: 86,400,000 ms is one day after
                // the epoch and is formatted as that local day in yyyyMMdd.
                DateTime dtStart = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));
                string sdateFormat = dtStart.AddMilliseconds(oBIParameter.SearchStartDates).ToString("yyyyMMdd");
                string edateFormat = dtStart.AddMilliseconds(oBIParameter.SearchLastDates).ToString("yyyyMMdd");
                int sdate = int.Parse(sdateFormat);
                int edate = int.Parse(edateFormat);
                List<string> TableList = new List<string>();
                for (int i = 0; i < mylist.Count; i++)
                {
                    // Uses the same suffix test as GetDoctor_AverageVisitTime: the last eight
                    // characters of each table name are compared as an integer with the inclusive
                    // range.
                    if (Convert.ToInt32(mylist[i].Remove(0, mylist[i].Length - 8)) >= sdate && Convert.ToInt32(mylist[i].Remove(0, mylist[i].Length - 8)) <= edate)
                    {
                        TableList.Add(mylist[i]);
                    }
                }
                if (TableList.Count > 0)
                {
                    // The two branches build the same per-table block, except that the
                    // CallDoctorID IN @SearchDoctorID condition appears only when doctors were
                    // given.
                    if (oBIParameter.SearchDoctorID.Count > 0)
                    {
                        for (int i = 0; i < TableList.Count; i++)
                        {
                            // DoctorName, DepartmentID and DepartmentName are read from the queue
                            // table itself, with no joins. The CASE turns a missing start or end
                            // time into 0 seconds, so such a row adds nothing to the sum.
                            sql = sql + string.Format(@"select CallDoctorID, DoctorName,DepartmentID,DepartmentName,
                            sum(
                                     CASE when TreatmentbeginTime IS NULL OR TreatmentendTime IS NULL
                                     THEN 0
                                     ELSE datediff(second,TreatmentbeginTime,TreatmentendTime)
                                     end
                                    )  as DoctorVisitTime from
                            {0} 
                            where 
                            CallDoctorID in @SearchDoctorID
                            and StateID=6
                            and CallDoctorID is not null
                            and  IsDelete=0
                            and TreatmentendTime>TreatmentbeginTime
                            group by CallDoctorID, DoctorName,DepartmentID,DepartmentName", TableList[i]);
                            if (TableList.Count > 1)
                            {
                                if (i != TableList.Count - 1)
                                {
                                    sql = sql + Environment.NewLine + " Union all " + Environment.NewLine;
                                }
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < TableList.Count; i++)
                        {
                            sql = sql + string.Format(@"select CallDoctorID, DoctorName,DepartmentID,DepartmentName,
                            sum(
                                     CASE when TreatmentbeginTime IS NULL OR TreatmentendTime IS NULL
                                     THEN 0
                                     ELSE datediff(second,TreatmentbeginTime,TreatmentendTime)
                                     end
                                    )  as DoctorVisitTime from
                            {0} 
                            where  CallDoctorID is not null
                            and StateID=6
                            and  IsDelete=0
                            and TreatmentendTime>TreatmentbeginTime
                            group by CallDoctorID, DoctorName,DepartmentID,DepartmentName", TableList[i]);
                            if (TableList.Count > 1)
                            {
                                if (i != TableList.Count - 1)
                                {
                                    sql = sql + Environment.NewLine + " Union all " + Environment.NewLine;
                                }
                            }
                        }
                    }

                    // Adds each doctor's per-table totals across all selected days. Unlike
                    // GetDoctor_AverageVisitTime, the grouping leaves out the per-day figures, so
                    // each doctor and department pair gives one dated row.
                    sqlall = string.Format(@"select qs.DepartmentID,qs.DepartmentName,qs.CallDoctorID, qs.DoctorName,sum(qs.DoctorVisitTime) as DoctorVisitTime from({0})
				 as qs group by qs.DepartmentName,qs.DepartmentID,qs.CallDoctorID, qs.DoctorName", sql);
                    var prams = new DynamicParameters();
                    // Bound even when the list is empty, in which case the text holds no
                    // @SearchDoctorID.
                    prams.Add("@SearchDoctorID", oBIParameter.SearchDoctorID);
                    list.AddRange(DB.ExecuteSql_ToList<Doctor_BIModel>("BIsql", sqlall, prams));
                }






                // Today's total is appended as its own row, so a doctor can appear twice: once for
                // the combined dated days and once for today.
                if (DateTime.Now.ToString("yyyyMMdd") == oBIParameter.SearchLastDate.ToString("yyyyMMdd"))
                {
                    // The doctor condition is inserted through the {0} placeholder and is present
                    // only when SearchDoctorID has entries.
                    string sql_laster_Table = string.Format(@"select CallDoctorID,                        DoctorName,DepartmentID,DepartmentName,
                                  sum(
                                     CASE when TreatmentbeginTime IS NULL OR TreatmentendTime IS NULL
                                     THEN 0
                                     ELSE datediff(second,TreatmentbeginTime,TreatmentendTime)
                                     end
                                    ) DoctorVisitTime
                                    from Queue
                                    where
                                    ValidDate = CONVERT(varchar(10), GETDATE(), 120) {0}
                                    and CallDoctorID is not null
                                    and StateID=6
                                    and IsDelete=0
                                    and TreatmentendTime>TreatmentbeginTime
                                    group by CallDoctorID, DoctorName,DepartmentID,DepartmentName", oBIParameter.SearchDoctorID.Count > 0 ? " and CallDoctorID in @SearchDoctorID " : "");
                    var prams = new DynamicParameters();
                    prams.Add("@SearchDoctorID", oBIParameter.SearchDoctorID);
                    list.AddRange(DB.ExecuteSql_ToList<Doctor_BIModel>("sql", sql_laster_Table, prams));
                }

                // Empty when no day table falls in the range and the last date is not today.
                return list;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

      
        #region 获取查询表
        //获取查询表
        public List<string> GetSearchTable(DateTime SearchStartDate, DateTime SearchLastDate)
        {
            // Lists the yyyyMMdd day strings whose dated tables cover the search range. Examples:
            // a start of today gives an empty list; equal start and last days other than today
            // give that one day; a start three days before today and a last of today give the
            // three earlier days; a start after the last day gives an empty list.
            try
            {

                List<string> TableList = new List<string>();
                // A range starting today reads no dated table, whatever the last date is.
                if (DateTime.Now.ToString("yyyyMMdd") == SearchStartDate.ToString("yyyyMMdd"))
                {
                    return TableList;
                }
                // Dates are turned into yyyyMMdd integers so that comparing them orders days
                // correctly.
                int StartTable = Convert.ToInt32(SearchStartDate.ToString("yyyyMMdd"));
                int LastTable = Convert.ToInt32(SearchLastDate.ToString("yyyyMMdd"));
                // A one-day range that is not today needs only that day's table.
                if (StartTable == LastTable)
                {
                    TableList.Add(StartTable.ToString());
                    return TableList;
                }
                DateTime NewDate = SearchStartDate;
                // Steps a DateTime instead of adding 1 to the integer, so month and year ends roll
                // over. Adding 1 to the integer for the 31st would give a 32nd that has no table.
                while (StartTable < LastTable)
                {
                    TableList.Add(StartTable.ToString());
                    NewDate = NewDate.AddDays(1);
                    StartTable = Convert.ToInt32(NewDate.ToString("yyyyMMdd"));
                }
                // After the loop, StartTable equals LastTable. The last day is added unless it is
                // today, because callers read today from Queue instead.
                if (StartTable == LastTable && DateTime.Now.ToString("yyyyMMdd") != SearchLastDate.ToString("yyyyMMdd"))
                {
                    TableList.Add(LastTable.ToString());
                }
                return TableList;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 新版HWGBI模板
        /// <summary>
        /// 获取所有模板
        /// </summary>
        /// <returns></returns>
        public List<BITemplate> GetAllBITemplate()
        {
            try
            {
                // Returns every BITemplate row, ordered by OperationTime, under the "sql" key
                // rather than "BIsql".
                string sql_query = "SELECT * FROM BITemplate order by OperationTime";

                return DB.ExecuteSql_ToList<BITemplate>("sql", sql_query, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 添加模板
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public Boolean InserBITemplate(BITemplate t)
        {
            try
            {
                // Passes on the boolean that DB.Insert returns for the single template.
                return DB.Insert("sql", t);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 删除BITemplateList
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool DeleteBITemplateList(List<BITemplate> list)
        {
            try
            {
                // The whole list goes through one DB.DeleteList call, and its boolean is returned.
                return DB.DeleteList("sql", list);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新BITemplateList
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public Boolean UpdateBITemplateList(List<BITemplate> list)
        {
            try
            {
                // The whole list goes through one DB.UpdateList call, and its boolean is returned.
                return DB.UpdateList("sql", list);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion


        #region 查询用户对应的模板信息
        /// <summary>
        /// 添加绑定关系
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public Boolean InserBindBITemplate(List<BIUserTemplate> t)
        {
            try
            {
                // All bindings in the list go through one DB.InsertList call.
                return DB.InsertList("sql", t);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取用户对应模板
        /// </summary>
        /// <returns></returns>
        public List<BIUserTemplate> GetBIUserTemplate(string UserID)
        {
            try
            {
                // UserID is bound as a parameter instead of being written into the SQL text.
                string sql_query = "SELECT * FROM BIUserTemplate where UserID = @UserID";
                var parameters = new DynamicParameters();
                parameters.Add("@UserID", UserID);

                return DB.ExecuteSql_ToList<BIUserTemplate>("sql", sql_query, parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取所有用户绑定模板
        /// </summary>
        /// <returns></returns>
        public List<BIUserTemplate> GetAllBIUserTemplate()
        {
            try
            {
                // Ordered by UserName, so rows with the same UserName come out next to each other.
                string sql_query = "SELECT * FROM BIUserTemplate order by UserName";

                return DB.ExecuteSql_ToList<BIUserTemplate>("sql", sql_query, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 删除绑定关系
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool DeleteBIUserTemplateList(List<BIUserTemplate> list)
        {
            try
            {
                // Removes the given bindings in one DB.DeleteList call under the "sql" key.
                return DB.DeleteList("sql", list);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新绑定关系
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public Boolean UpdateBIUserTemplateList(List<BIUserTemplate> list)
        {
            try
            {
                // Updates the given bindings in one DB.UpdateList call under the "sql" key.
                return DB.UpdateList("sql", list);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        #endregion

    }
}
