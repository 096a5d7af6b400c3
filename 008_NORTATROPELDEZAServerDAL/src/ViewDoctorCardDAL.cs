/*
 * Reads doctor rows for a device id from SQL Server and returns them as ViewDoctorCard lists. Each
 * method builds one fixed T-SQL statement or stored-procedure call, binds its arguments through
 * Dapper DynamicParameters, and returns what DB.ExecuteSql_ToList maps from the result. Five
 * methods select doctors whose department equals the AddressID of an MTerminal row with DeviceType
 * '2' and the given DeviceId. The four paged methods share one paging block, which returns the
 * requested page plus a summary row holding TotalRow and MaxPage. The class has no state, so calls
 * can come in any order.
 */
using System;
using System.Collections.Generic;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Model;
using System.Data.SqlClient;
using Dapper;

namespace NORTATRO.PELDEZA.Server.DAL
{
    /// <summary>
    /// Has no fields, so nothing carries over between calls and every call builds its own SQL text
    /// and parameter set.
    /// </summary>
    public class ViewDoctorCardDAL
    {
        /// <summary>
        /// Returns all of the device's doctors, ordered by department then doctor, each with a
        /// comma-joined weekday schedule for about the next week. It is not paged, so TotalRow and
        /// MaxPage are fixed at 0 on every row.
        /// </summary>
        public List<ViewDoctorCard> GetViewDoctorCard(string DeviceId)
        {
            try
            {
                // trs numbers the StopFlag = 1 TreatmentResource rows inside each
                // date/doctor/department group and attaches cc, that group's row count, joined on
                // doctor and date only. For each doctor and department, rows from one day before
                // now to six days after are concatenated in DateID, WorkSessionID order with FOR
                // XML PATH(''), and STUFF drops the leading comma. When cc = 1, a row yields its
                // weekday name, plus a session suffix unless WorkSessionID is '3'. When there are
                // more rows, every row except the one with Row = cc yields the bare weekday, so
                // two rows on one Monday give ',Monday' and '', which is Monday once.
                string sql = @"WITH trs
                                 AS (SELECT ROW_NUMBER() OVER(PARTITION BY t.DateID, t.DoctorID,t.DepartmentID ORDER BY t.DateID, t.DoctorID,t.DepartmentID) AS Row, ct.cc, t.*
                                     FROM   TreatmentResource t
                                            LEFT JOIN (SELECT   DateID, DoctorID, count(1) cc
                                                       FROM     TreatmentResource
                                                       where StopFlag = 1
                                                       GROUP BY DateID, DoctorID,DepartmentID) ct
                                              ON t.DoctorID = ct.DoctorID AND t.DateID = ct.DateID 
                                      where t.StopFlag = 1)
                            SELECT  ROW_NUMBER() OVER (ORDER BY d.DepartmentID ASC, d.DoctorID ASC) AS Row, d.DoctorID, d.DoctorName, d.DepartmentName, d.DoctorTitle, d.DoctorCompany, s.Schedule,0 as TotalRow, 0 * 1.0 MaxPage
                            FROM     Employee d
                                     INNER JOIN MTerminal mt ON (mt.AddressID = d.DepartmentID AND mt.DeviceType = '2')
                                     LEFT JOIN
                                     (SELECT   t.DoctorID,t.DepartmentID,
                                               stuff((SELECT   CASE cc 
                  					                            WHEN 1 THEN 
                  						                            (CASE WorkSessionID 
                  							                            WHEN '3' THEN ',' + DateName(weekday, DateID) 
                  							                            ELSE (',' + DateName(weekday, DateID) + 
                  								                            CASE WorkSessionID 
                  									                            WHEN '1' THEN '上午' 
                  									                            ELSE '下午' END) END)
                  					                            ELSE (CASE row WHEN cc THEN '' ELSE ',' + DateName(weekday, DateID) END) END
                                                      FROM     trs
                                                      WHERE    DoctorID = t.DoctorID AND DepartmentID = t.DepartmentID AND DateID BETWEEN GETDATE() - 1 AND GETDATE() + 6
                                                      ORDER BY DateID, WorkSessionID
                                                      FOR XML PATH ( '' )),
                                                     1,
                                                     1,
                                                     '')
                                                 AS Schedule
                                      FROM     trs t
                                      WHERE    t.DateID BETWEEN GETDATE() - 1 AND GETDATE() + 6 
                                      GROUP BY t.DoctorID,t.DepartmentID) s
                                       ON d.DoctorID = s.DoctorID and d.DepartmentID = s.DepartmentID
                            WHERE    mt.DeviceId = @DeviceId AND (@IsVisit IS NULL OR d.IsVisit = @IsVisit OR d.IsVisit = 3)
                            ORDER BY d.DepartmentID ASC, d.DoctorID ASC ";
                // The inner join on MTerminal means a DeviceId without a matching DeviceType '2'
                // terminal row returns an empty list. The schedule join is a LEFT JOIN, so doctors
                // with no rows in the window still appear, with Schedule NULL.
                DynamicParameters p = new DynamicParameters();
                p.Add("@DeviceId", DeviceId);
                // Bound as a typed null Int32, so "@IsVisit IS NULL" is true and every employee
                // passes the IsVisit test. A value here would instead keep only rows whose IsVisit
                // equals it or is 3.
                p.Add("@IsVisit", null, System.Data.DbType.Int32);

                return DB.ExecuteSql_ToList<ViewDoctorCard>("sql", sql, p);
            }
            catch (Exception e)
            {
                // Rethrows the caught exception object, so a failed query reaches the caller with
                // no logging or wrapping here.
                throw e;
            }
        }

        /// <summary>
        /// Returns one page of the device's doctors with IsVisit equal to the argument or 3 and
        /// EmployeeType '01', numbered by department then doctor; Schedule and WorkSessionName are
        /// empty strings. The UNION adds one extra row with Row 0, empty text and the totals, so
        /// TotalRow and MaxPage arrive even for an empty or out-of-range page. Its columns match
        /// DocCard's by position, so the two lists must change together. With no matching doctors,
        /// only that row comes back, with TotalRow and MaxPage both 0.
        /// </summary>
        public List<ViewDoctorCard> GetViewDoctorCardByPage(string DeviceId, int IsVisit, string PageSize, string Page, int Expert)
        {
            try
            {
                // The inner TOP (PageSize * Page) takes the first Page pages by Row; the outer TOP
                // reverses that set and keeps its last n rows. n is 0 when Page is below 1 or
                // above MaxPage, TotalRow - PageSize * (Page - 1) on the last page, and PageSize
                // otherwise. Example: 23 rows at PageSize 10 give MaxPage CEILING(2.3) = 3. Page 2
                // keeps rows 11-20; Page 3 takes 23 rows and keeps the last 3, rows 21-23; Page 4
                // keeps none. The kept Row values are joined back to DocCard, and tr is joined on
                // 1 = 1 so every row carries TotalRow and MaxPage.
                string sql = @"WITH DocCard
                                 AS (SELECT ROW_NUMBER() OVER (ORDER BY d.DepartmentID ASC, d.DoctorID ASC) AS Row, d.DoctorID, d.DoctorName, d.DepartmentName,
                                            /* d.DoctorTitle, d.DoctorCompany, CASE t.WorkSessionID WHEN '3' THEN '全天' WHEN '2' THEN '下午' WHEN '1' THEN '上午' ELSE '' END AS Schedule */
                                            d.DoctorTitle, d.DoctorCompany,  '' AS Schedule ,'' AS WorkSessionName /* 20180123 去除排班表的关联关系 */
                                     FROM   Employee d
                                            INNER JOIN MTerminal mt ON (mt.AddressID = d.DepartmentID AND mt.DeviceType = '2')
                                            /* INNER JOIN TreatmentResource t ON d.DoctorID = t.DoctorID AND d.DepartmentID = t.DepartmentID 20180123 去除排班表的关联关系 */
                                            --LEFT JOIN DictCode exp ON d.DoctorTitle = exp.CodeName AND exp.CodeTypeID ='0501001'
                                     WHERE  mt.DeviceId = @DeviceId AND (d.IsVisit = @IsVisit OR d.IsVisit = 3) 
                                    --AND t.StopFlag = 1 
                                    AND d.EmployeeType='01' ),
                                    --AND ((exp.CodeDefaultValue = '专家' AND @EXPERT = 1) OR (@EXPERT = 0))),
                                 tr AS (SELECT count(1) TotalRow FROM DocCard)
                            SELECT w1.*, tr.TotalRow, CEILING(tr.TotalRow * 1.0 / CONVERT(INT, @PAGESIZE)) MaxPage
                            FROM   DocCard w1
                                   INNER JOIN
                                   (SELECT   TOP (CASE
                                                    WHEN (CONVERT(INT, @PAGE) > CEILING((SELECT TOP 1 TotalRow FROM tr) * 1.0 / CONVERT(INT, @PAGESIZE)) OR CONVERT(INT , @PAGE) < 1)
                                                    THEN
                                                      0
                                                    WHEN CONVERT(INT, @PAGE) = CEILING((SELECT TOP 1 TotalRow FROM tr) * 1.0 / CONVERT(INT, @PAGESIZE))
                                                    THEN
                                                      ((SELECT TOP 1 TotalRow FROM tr) - (CONVERT(INT, @PAGESIZE) * (CONVERT(INT, @PAGE) - 1)))
                                                    ELSE
                                                      (CONVERT(INT, @PAGESIZE))
                                                  END)
                                             Row
                                    FROM     (SELECT   TOP (CONVERT(INT, @PAGESIZE) * CONVERT(INT, @PAGE)) Row
                                              FROM     DocCard
                                              ORDER BY Row ASC) w
                                    ORDER BY w.Row DESC) w2
                                     ON w1.Row = w2.Row
                                   LEFT JOIN tr ON 1 = 1
                            UNION
                            SELECT 0 AS Row, '' AS DoctorID, '' AS DoctorName, '' AS DepartmentName, '' AS DoctorTitle, '' AS DoctorCompany, '' AS Schedule,'' AS WorkSessionName,
                                   tr.TotalRow, CEILING(tr.TotalRow * 1.0 / CONVERT(INT, @PAGESIZE)) MaxPage
                            FROM   tr ";

                // PageSize and Page go in as strings and become INT through CONVERT inside the
                // SQL. A non-numeric value fails at the server, and a PageSize of "0" fails in the
                // division that computes MaxPage.
                DynamicParameters p = new DynamicParameters();
                p.Add("@DeviceId", DeviceId);
                // IsVisit is a plain int here, unlike the typed null in GetViewDoctorCard, so the
                // IsVisit filter always applies.
                p.Add("@IsVisit", IsVisit);
                p.Add("@PageSize", PageSize);
                p.Add("@Page", Page);
                p.Add("@Expert", Expert);

                return DB.ExecuteSql_ToList<ViewDoctorCard>("sql", sql, p);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Returns one page of the device's doctors (IsVisit equal to the argument or 3,
        /// EmployeeType '01') that have a StopFlag = 0 TreatmentResource row dated today. There is
        /// one result row per such schedule row, so a doctor with two sessions today appears twice.
        /// Rows are numbered by WorkSessionID alone, and WorkSessionName maps '1', '2' and '3' to
        /// their labels and any other id to ''.
        /// </summary>
        public List<ViewDoctorCard> GetViewDoctorCardTodayByPage(string DeviceId, int IsVisit, string PageSize, string Page, int Expert)
        {
            try
            {
                // Today is found by formatting GETDATE() with style 120 into 10 characters
                // (yyyy-mm-dd) and converting back, which gives today at midnight; only DateID
                // values exactly equal to that match. Paging and the summary row work as in
                // GetViewDoctorCardByPage. Here the summary row starts with ID 0 so it lines up
                // with DocCard's leading ID column.
                string sql = @"WITH DocCard
                                 AS (SELECT e.ID, ROW_NUMBER() OVER (ORDER BY t.WorkSessionID ASC) AS Row, e.DoctorID, e.DoctorName, e.DepartmentName,
                                            e.DoctorTitle, e.DoctorIntroduction, CASE t.WorkSessionID WHEN '3' THEN '全天' WHEN '2' THEN '下午' WHEN '1' THEN '上午' ELSE '' END  AS WorkSessionName
                                     FROM   Employee e
                                            INNER JOIN MTerminal mt ON (mt.AddressID = e.DepartmentID AND mt.DeviceType = '2')
                                            INNER JOIN TreatmentResource t ON e.DoctorID = t.DoctorID AND e.DepartmentID = t.DepartmentID
                                            --LEFT JOIN DictCode exp ON d.DoctorTitle = exp.CodeName AND exp.CodeTypeID ='0501001'
                                     WHERE  mt.DeviceId = @DeviceId 
                                     AND (e.IsVisit = @IsVisit OR e.IsVisit = 3) 
                                     AND t.StopFlag = 0
                                     AND t.DateID = CONVERT(DATETIME,CONVERT(VARCHAR(10),GETDATE(),120))
                                     AND e.EmployeeType='01' ),
                                     --AND ((exp.CodeDefaultValue = '专家' AND @EXPERT = 1) OR (@EXPERT = 0))),
                                 tr AS (SELECT count(1) TotalRow FROM DocCard)
                            SELECT w1.*, tr.TotalRow, CEILING(tr.TotalRow * 1.0 / CONVERT(INT, @PAGESIZE)) MaxPage
                            FROM   DocCard w1
                                   INNER JOIN
                                   (SELECT   TOP (CASE
                                                    WHEN (CONVERT(INT, @PAGE) > CEILING((SELECT TOP 1 TotalRow FROM tr) * 1.0 / CONVERT(INT, @PAGESIZE)) OR CONVERT(INT , @PAGE) < 1)
                                                    THEN
                                                      0
                                                    WHEN CONVERT(INT, @PAGE) = CEILING((SELECT TOP 1 TotalRow FROM tr) * 1.0 / CONVERT(INT, @PAGESIZE))
                                                    THEN
                                                      ((SELECT TOP 1 TotalRow FROM tr) - (CONVERT(INT, @PAGESIZE) * (CONVERT(INT, @PAGE) - 1)))
                                                    ELSE
                                                      (CONVERT(INT, @PAGESIZE))
                                                  END)
                                             Row
                                    FROM     (SELECT   TOP (CONVERT(INT, @PAGESIZE) * CONVERT(INT, @PAGE)) Row
                                              FROM     DocCard
                                              ORDER BY Row ASC) w
                                    ORDER BY w.Row DESC) w2
                                     ON w1.Row = w2.Row
                                   LEFT JOIN tr ON 1 = 1
                            UNION
                            SELECT 0 AS ID, 0 AS Row, '' AS DoctorID, '' AS DoctorName, '' AS DepartmentName, '' AS DoctorTitle, '' AS DoctorIntroduction, '' AS WorkSessionName,
                                   tr.TotalRow, CEILING(tr.TotalRow * 1.0 / CONVERT(INT, @PAGESIZE)) MaxPage
                            FROM   tr ";

                DynamicParameters p = new DynamicParameters();
                p.Add("@DeviceId", DeviceId);
                p.Add("@IsVisit", IsVisit);
                p.Add("@PageSize", PageSize);
                p.Add("@Page", Page);
                p.Add("@Expert", Expert);

                return DB.ExecuteSql_ToList<ViewDoctorCard>("sql", sql, p);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Returns one page of the device's doctors that have StopFlag = 0 schedule rows from today
        /// through six days ahead, with one row per doctor, department and date. This query has no
        /// IsVisit or EmployeeType filter. Each row adds DateID, the employee ID and that day's
        /// session names.
        /// </summary>
        public List<ViewDoctorCard> GetViewDoctorScheduleStyleE(string DeviceId, string PageSize, string Page, int Expert)
        {
            try
            {
                // DateID must be later than yesterday's midnight and earlier than midnight seven
                // days after today, which for midnight-dated rows means today through today + 6.
                // The GROUP BY folds a doctor's rows for one day into one row. The correlated
                // subquery collects that day's DISTINCT StopFlag = 0 WorkSessionName values, FOR
                // XML PATH('') joins them, and STUFF strips the leading comma, so ',A,B' becomes
                // 'A,B'. Row is ordered by department and doctor only, so a doctor's dates get
                // adjacent numbers in no fixed date order.
                string sql = @"WITH DocCard 
                                 AS (SELECT  ROW_NUMBER() OVER (ORDER BY e.DepartmentID ASC, e.DoctorID ASC) AS Row, e.DoctorID, e.DoctorName, e.DepartmentName,
                                            /* e.DoctorTitle, e.DoctorIntroduction, CASE t.WorkSessionID WHEN '3' THEN '全天' WHEN '2' THEN '下午' WHEN '1' THEN '上午' ELSE '' END AS Schedule */
                                            e.DoctorTitle, e.DoctorIntroduction, /* 20180123 去除排班表的关联关系 */
                                            WorkSessionName=( STUFF(( SELECT  DISTINCT  ',' + WorkSessionName
                                                      FROM      TreatmentResource
                                                      WHERE     DepartmentID = t.DepartmentID AND DoctorID=t.DoctorID AND DateID=t.DateID AND StopFlag = 0 
                                                    FOR
                                                      XML PATH('')
                                                    ), 1, 1, '') ),t.DateID,e.ID
                                     FROM   Employee e
                                            INNER JOIN MTerminal mt ON (mt.AddressID = e.DepartmentID AND mt.DeviceType = '2')
                                            INNER JOIN TreatmentResource t ON e.DoctorID = t.DoctorID AND e.DepartmentID = t.DepartmentID /*20180123 去除排班表的关联关系 */
                                            --LEFT JOIN DictCode exp ON d.DoctorTitle = exp.CodeName AND exp.CodeTypeID ='0501001'
                                     WHERE  mt.DeviceId = @DeviceId  
                                     AND t.StopFlag = 0 
                                     --AND ((exp.CodeDefaultValue = '专家' AND @EXPERT = 1) OR (@EXPERT = 0))
                                     AND DateID>CONVERT(DATETIME,CONVERT(VARCHAR(10),GETDATE(),120))-1 
                                     AND DateID<CONVERT(DATETIME,CONVERT(VARCHAR(10),GETDATE(),120))+7 
                                     group BY e.DoctorID,e.DoctorName,e.DepartmentID,e.DepartmentName,e.DoctorTitle, e.DoctorIntroduction,e.ID,t.DateID,t.DoctorID,t.DepartmentID,t.StopFlag
                                     ),
                                 tr AS (SELECT count(1) TotalRow FROM DocCard)
                            SELECT  w1.*, tr.TotalRow, CEILING(tr.TotalRow * 1.0 / CONVERT(INT, @PAGESIZE)) MaxPage
                            FROM   DocCard w1
                                   INNER JOIN
                                   (SELECT   TOP (CASE
                                                    WHEN (CONVERT(INT, @PAGE) > CEILING((SELECT TOP 1 TotalRow FROM tr) * 1.0 / CONVERT(INT, @PAGESIZE)) OR CONVERT(INT , @PAGE) < 1)
                                                    THEN
                                                      0
                                                    WHEN CONVERT(INT, @PAGE) = CEILING((SELECT TOP 1 TotalRow FROM tr) * 1.0 / CONVERT(INT, @PAGESIZE))
                                                    THEN
                                                      ((SELECT TOP 1 TotalRow FROM tr) - (CONVERT(INT, @PAGESIZE) * (CONVERT(INT, @PAGE) - 1)))
                                                    ELSE
                                                      (CONVERT(INT, @PAGESIZE))
                                                  END)
                                             Row
                                    FROM     (SELECT   TOP (CONVERT(INT, @PAGESIZE) * CONVERT(INT, @PAGE)) Row
                                              FROM     DocCard
                                              ORDER BY Row ASC) w
                                    ORDER BY w.Row DESC) w2
                                     ON w1.Row = w2.Row 
                                   LEFT JOIN tr ON 1 = 1
                            UNION
                            SELECT 0 AS Row, '' AS DoctorID, '' AS DoctorName, '' AS DepartmentName, '' AS DoctorTitle, '' AS DoctorIntroduction,'' AS WorkSessionName,'' AS DateID,0 AS ID,
                                   tr.TotalRow, CEILING(tr.TotalRow * 1.0 / CONVERT(INT, @PAGESIZE)) MaxPage
                            FROM   tr ";

                DynamicParameters p = new DynamicParameters();
                p.Add("@DeviceId", DeviceId);
                // Same string-to-INT paging rules as GetViewDoctorCardByPage: Page below 1 or
                // above MaxPage yields only the summary row.
                p.Add("@PageSize", PageSize);
                p.Add("@Page", Page);
                p.Add("@Expert", Expert);

                return DB.ExecuteSql_ToList<ViewDoctorCard>("sql", sql, p);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Works like GetViewDoctorScheduleStyleE but matches only today's midnight date. Each
        /// doctor and department therefore appears at most once, with today's distinct session
        /// names joined by commas.
        /// </summary>
        public List<ViewDoctorCard> GetViewDoctorScheduleTodayStyleE(string DeviceId, string PageSize, string Page, int Expert)
        {
            try
            {
                // The summary row puts '' in the DateID position and 0 in the ID position, because
                // the UNION pairs its columns with DocCard's by position after TotalRow and
                // MaxPage are appended.
                string sql = @"WITH DocCard 
                                 AS (SELECT ROW_NUMBER() OVER (ORDER BY d.DepartmentID ASC, d.DoctorID ASC) AS Row, d.DoctorID, d.DoctorName, d.DepartmentName,
                                            /* d.DoctorTitle, d.DoctorIntroduction, CASE t.WorkSessionID WHEN '3' THEN '全天' WHEN '2' THEN '下午' WHEN '1' THEN '上午' ELSE '' END AS Schedule */
                                            d.DoctorTitle, d.DoctorIntroduction,    /* 20180123 去除排班表的关联关系 */
                                            WorkSessionName=( STUFF(( SELECT  DISTINCT  ',' + WorkSessionName
                                                      FROM      TreatmentResource
                                                      WHERE     DepartmentID = t.DepartmentID AND DoctorID=t.DoctorID AND DateID=t.DateID AND StopFlag = 0
                                                    FOR
                                                      XML PATH('')
                                                    ), 1, 1, '') ),t.DateID,d.ID
                                     FROM   Employee d
                                            INNER JOIN MTerminal mt ON (mt.AddressID = d.DepartmentID AND mt.DeviceType = '2')
                                            INNER JOIN TreatmentResource t ON d.DoctorID = t.DoctorID AND d.DepartmentID = t.DepartmentID /*20180123 去除排班表的关联关系 */
                                            -- LEFT JOIN DictCode exp ON d.DoctorTitle = exp.CodeName AND exp.CodeTypeID ='0501001'
                                     WHERE  mt.DeviceId = @DeviceId         
                                     AND t.StopFlag = 0 
                                     AND t.DateID = CONVERT(DATETIME,CONVERT(VARCHAR(10),GETDATE(),120))  /*当天*/
                                     --AND ((exp.CodeDefaultValue = '专家' AND @EXPERT = 1) OR (@EXPERT = 0))
                                     group BY d.DoctorID,d.DoctorName,d.DepartmentID,d.DepartmentName,d.DoctorTitle, d.DoctorIntroduction,t.DateID,d.ID,t.DoctorID,t.DepartmentID,t.StopFlag
                                     ),
                                 tr AS (SELECT count(1) TotalRow FROM DocCard)
                            SELECT  w1.*, tr.TotalRow, CEILING(tr.TotalRow * 1.0 / CONVERT(INT, @PAGESIZE)) MaxPage
                            FROM   DocCard w1
                                   INNER JOIN
                                   (SELECT   TOP (CASE
                                                    WHEN (CONVERT(INT, @PAGE) > CEILING((SELECT TOP 1 TotalRow FROM tr) * 1.0 / CONVERT(INT, @PAGESIZE)) OR CONVERT(INT , @PAGE) < 1)
                                                    THEN
                                                      0
                                                    WHEN CONVERT(INT, @PAGE) = CEILING((SELECT TOP 1 TotalRow FROM tr) * 1.0 / CONVERT(INT, @PAGESIZE))
                                                    THEN
                                                      ((SELECT TOP 1 TotalRow FROM tr) - (CONVERT(INT, @PAGESIZE) * (CONVERT(INT, @PAGE) - 1)))
                                                    ELSE
                                                      (CONVERT(INT, @PAGESIZE))
                                                  END)
                                             Row
                                    FROM     (SELECT   TOP (CONVERT(INT, @PAGESIZE) * CONVERT(INT, @PAGE)) Row
                                              FROM     DocCard
                                              ORDER BY Row ASC) w
                                    ORDER BY w.Row DESC) w2
                                     ON w1.Row = w2.Row 
                                   LEFT JOIN tr ON 1 = 1
                            UNION
                            SELECT 0 AS Row, '' AS DoctorID, '' AS DoctorName, '' AS DepartmentName, '' AS DoctorTitle, '' AS DoctorIntroduction, '' AS WorkSessionName,'' AS DateID,0 AS ID,
                                   tr.TotalRow, CEILING(tr.TotalRow * 1.0 / CONVERT(INT, @PAGESIZE)) MaxPage
                            FROM   tr ";

                DynamicParameters p = new DynamicParameters();
                p.Add("@DeviceId", DeviceId);
                p.Add("@PageSize", PageSize);
                p.Add("@Page", Page);
                p.Add("@Expert", Expert);

                return DB.ExecuteSql_ToList<ViewDoctorCard>("sql", sql, p);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Reads the Doctor table instead of Employee and takes no device id, so it is not limited
        /// to any terminal's departments. It keeps EmployeeType '01' doctors with a non-NULL
        /// schedule, and it is not paged: TotalRow and MaxPage are 0.
        /// </summary>
        public List<ViewDoctorCard> GetViewDoctorCardjiangyou()
        {
            try
            {
                // trs is built as in GetViewDoctorCard, but the window runs from 24 hours before
                // the current time up to now, so for midnight-dated rows only today falls inside.
                // When cc = 1, a row yields the weekday plus 上午 for session '1' and 下午 for any
                // other id, including '3'. When there are more rows, the Row = cc row adds nothing
                // and each earlier row adds ',全天', so two rows give one 全天 entry. The filter on
                // s.Schedule IS NOT NULL drops doctors the LEFT JOIN left without a schedule.
                string sql = @"WITH trs
                                 AS (SELECT ROW_NUMBER() OVER(PARTITION BY t.DateID, t.DoctorID,t.DepartmentID ORDER BY t.DateID, t.DoctorID,t.DepartmentID) AS Row, ct.cc, t.*
                                     FROM   TreatmentResource t
                                            LEFT JOIN (SELECT   DateID, DoctorID, count(1) cc
                                                       FROM     TreatmentResource
                                                       where StopFlag = 1
                                                       GROUP BY DateID, DoctorID,DepartmentID) ct
                                              ON t.DoctorID = ct.DoctorID AND t.DateID = ct.DateID 
                                      where t.StopFlag = 1)
                            SELECT  ROW_NUMBER() OVER (ORDER BY d.DepartmentID ASC, d.DoctorID ASC) AS Row, d.DoctorID, d.DoctorName, d.DepartmentName, d.DoctorTitle, d.DoctorIntroduction, s.Schedule,'' AS WorkSessionName,0 as TotalRow, 0 * 1.0 MaxPage
                            FROM     Doctor d
                                     LEFT JOIN
                                     (SELECT   t.DoctorID,t.DepartmentID,
                                               stuff((SELECT   CASE cc WHEN 1 THEN (',' + DateName(weekday, DateID) + CASE WorkSessionID WHEN '1' THEN '上午' ELSE '下午' END) ELSE (CASE row WHEN cc THEN '' ELSE ',全天'  END) END
                                                      FROM     trs
                                                      WHERE    DoctorID = t.DoctorID AND DepartmentID = t.DepartmentID AND DateID BETWEEN GETDATE() - 1 AND GETDATE()
                                                      ORDER BY DateID, WorkSessionID
                                                      FOR XML PATH ( '' )),
                                                     1,
                                                     1,
                                                     '')
                                                 AS Schedule
                                      FROM     trs t
                                      WHERE    t.DateID BETWEEN GETDATE() - 1 AND GETDATE()
                                      GROUP BY t.DoctorID,t.DepartmentID) s
                                       ON d.DoctorID = s.DoctorID and d.DepartmentID = s.DepartmentID
                                       WHERE  d.EmployeeType='01' AND s.Schedule IS  NOT NULL
                            ORDER BY d.DepartmentID ASC, d.DoctorID ASC ";
                // An empty DynamicParameters is passed because the query uses no parameters.
                DynamicParameters p = new DynamicParameters();

                return DB.ExecuteSql_ToList<ViewDoctorCard>("sql", sql, p);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Delegates the whole query to the stored procedure sp_GetIntroduceByDeviceId and returns
        /// its result as ViewDoctorCard rows. Its argument order is Page then PageSize, the reverse
        /// of the other paged methods.
        /// </summary>
        public List<ViewDoctorCard> GetIntroduceByDeviceId(string DeviceId, string Page, string PageSize ,string docType, int  IsVisit)
        {
            try
            {
				// EXECUTE passes the values by position, so the order DeviceId, Page, PageSize,
				// docType, IsVisit must match the procedure's own parameter order. The names added
				// to p only fill the @ variables of this statement.
				string sql = "EXECUTE sp_GetIntroduceByDeviceId @DeviceId,@Page,@PageSize,@docType,@IsVisit";//存储过程查询   

                DynamicParameters p = new DynamicParameters();
                p.Add("@DeviceId", DeviceId);
                p.Add("@Page", Page);
                p.Add("@PageSize", PageSize);
                p.Add("@docType", docType);
                // IsVisit is a non-nullable int, so the procedure always receives a value for it,
                // never NULL.
                p.Add("@IsVisit", IsVisit);


                return DB.ExecuteSql_ToList<ViewDoctorCard>("sql", sql, p);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
