/*
 * Reads doctor schedule data for a display terminal from SQL Server. Each method builds one query,
 * binds its inputs through Dapper DynamicParameters and passes them to DB.ExecuteSql_ToList, which
 * returns a List of ViewDoctorSchedule. A terminal is tied to departments through MTerminal: its
 * AddressID must equal the department and its DeviceType must be '2'. The two paged queries share
 * one scheme. They number the distinct doctor/department pairs, cut one page of those pairs,
 * return every schedule slot of the chosen doctors, and add a summary row with the total and page
 * count. No method keeps state, so the calls can be made in any order.
 */
using Dapper;
using System;
using System.Collections.Generic;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Server.Common;

namespace NORTATRO.PELDEZA.Server.DAL
{
    /// <summary>
    /// Holds no fields; every method creates its own parameter set, so one instance can serve any
    /// number of calls.
    /// </summary>
    public class ViewDoctorScheduleDAL
    {
        /// <summary>
        /// 取预约排班
        /// </summary>
        /// <param name="DeviceId">用户终端</param>
        /// <param name="Page">页码</param>
        /// <param name="PageSize">每页显示最大行数</param>
        /// <param name="Expert">出诊级别</param>
        /// <returns>List<ViewDoctorSchedule></returns>
        public List<ViewDoctorSchedule> GetViewDoctorSchedule(string DeviceId, string Page, string PageSize, int Expert)
        {
            // The par CTE carries the terminal id and the expert flag. The rowc CTE numbers each
            // distinct doctor/department pair, ordered by department then doctor. A pair counts
            // only if it has a slot from yesterday through a week ahead in a department of this
            // terminal. With Expert 1, only doctors whose DoctorTitle maps in DictCode to the '专家'
            // default value pass. With Expert 0, every doctor passes, and any other value matches
            // nothing. Slots with TreatmentCeiling '9' or '14' are dropped both here and in the
            // final select.
            try
            {
                // The docs CTE cuts the page. It first takes the lowest PageSize*Page row numbers,
                // then keeps from the top of those either PageSize rows, the remainder on the last
                // page, or none when Page is below 1 or above MaxPage. Example with 23 pairs and
                // PageSize 10: MaxPage is CEILING(2.3) = 3. Page 2 keeps rows 11–20. Page 3 keeps
                // 23 − 10×2 = 3 rows (21–23). Page 4 keeps none.
                string cmdText = @"WITH par AS (SELECT @DeviceId AS DeviceId,@EXPERT AS Expert),

                                     rowc
                                     AS (SELECT   ROW_NUMBER() OVER (ORDER BY t.DepartmentID, t.DoctorID) AS Row, t.DoctorID, t.DepartmentID
                                         FROM     TreatmentResource t
                                                  INNER JOIN Doctor d ON d.DoctorID = t.DoctorID AND d.DepartmentID = t.DepartmentID
                                                  INNER JOIN MTerminal mt ON (mt.AddressID = t.DepartmentID AND mt.DeviceType = '2')
                                                  LEFT JOIN DictCode exp ON d.DoctorTitle = exp.CodeName AND exp.CodeTypeID ='0501001'
                                                  INNER JOIN par ON mt.DeviceId = par.DeviceId
                                         WHERE    DateID BETWEEN getdate() - 1 AND getdate() + 7
         		                                   AND ((exp.CodeDefaultValue = '专家' AND par.Expert = 1) OR (par.Expert = 0))
                                               AND t.TreatmentCeiling!='9'AND t.TreatmentCeiling!='14'/*20180918示例去掉9和14号窗口数据*/
                                         GROUP BY t.DoctorID, t.DepartmentID),
                                     tr AS (SELECT count(1) TotalRow FROM rowc),
     
                                     docs AS(
                                SELECT   w1.*, tr.TotalRow, CEILING(tr.TotalRow * 1.0 / CONVERT(INT, @PAGESIZE)) MaxPage
                                FROM     rowc w1
                                         INNER JOIN
                                         (SELECT   TOP (CASE WHEN (CONVERT(INT, @PAGE) > CEILING((SELECT TOP 1 TotalRow FROM tr) * 1.0 / CONVERT(INT, @PAGESIZE)) OR CONVERT (INT , @PAGE) < 1)
                                                        THEN 0
                                                        WHEN CONVERT(INT, @PAGE) = CEILING((SELECT TOP 1 TotalRow FROM tr) * 1.0 / CONVERT(INT, @PAGESIZE))
                                                        THEN ((SELECT TOP 1 TotalRow FROM tr) - (CONVERT(INT, @PAGESIZE) * (CONVERT(INT, @PAGE) - 1)))
                                                        ELSE (CONVERT(INT, @PAGESIZE)) END)
                                                   Row
                                          FROM     (SELECT   TOP (CONVERT(INT, @PAGESIZE) * CONVERT(INT, @PAGE)) Row
                                                    FROM     rowc
                                                    ORDER BY Row ASC) w
                                          ORDER BY w.Row DESC) w2
                                           ON w1.Row = w2.Row
                                         LEFT JOIN tr ON 1 = 1)
         
                                SELECT ROW_NUMBER() OVER (ORDER BY t.DepartmentID, t.DoctorID, t.DateID, t.WorkSessionID) AS Row,
                                        d.DoctorID,
                                        d.DoctorName,
                                        d.DepartmentID,
                                        d.DepartmentName,
                                        d.DoctorTitle,
                                        d.DoctorCompany,
                                        t.DateID,
                                        CASE t.WorkSessionID WHEN '3' THEN split.WorkSessionID ELSE t.WorkSessionID END  WorkSessionID,
                                        CASE t.WorkSessionID WHEN '1' THEN '上午' WHEN '2' THEN '下午' ELSE CASE split.WorkSessionID WHEN '1' THEN '上午' WHEN '2' THEN '下午' ELSE '' END END AS WorkSession,
                                        DATENAME(weekday, t.DateID) Weekday,
                                        CASE DATEPART(weekday, t.DateID) WHEN 1 THEN 7 ELSE DATEPART(weekday, t.DateID) - 1 END AS WeekdayNum,
                                        t.PromptedAmount,
                                        t.ResourceAmount,
                                        '出诊' AS Status,
                                        docs.TotalRow,
                                        docs.MaxPage,
                                        t.WorkSessionName
                                 FROM   Doctor d
                                        INNER JOIN docs ON d.DoctorID = docs.DoctorID AND d.DepartmentID = docs.DepartmentID
                                        INNER JOIN TreatmentResource t ON d.DoctorID = t.DoctorID AND d.DepartmentID = t.DepartmentID
                                        LEFT JOIN (SELECT '1' WorkSessionID UNION SELECT '2' WorkSessionID) split ON t.WorkSessionID ='3'
                                 WHERE  t.DateID BETWEEN GETDATE() - 1 AND GETDATE() + 7
                                 AND t.TreatmentCeiling!='9'AND t.TreatmentCeiling!='14'/*20180918示例去掉9和14号窗口数据*/
                                UNION
                                SELECT 0 Row, '0' AS DoctorID, NULL AS DoctorName, '0' AS DepartmentID, NULL AS DepartmentName,
                                       NULL AS DoctorTitle, NULL AS DoctorCompany, getdate() AS DateID, '0' AS WorkSessionID, NULL AS WorkSession,
                                       NULL AS Weekday, NULL AS WeekdayNum, NULL AS PromptedAmount, NULL AS ResourceAmount, NULL AS Status,
                                       tr.TotalRow, CEILING(tr.TotalRow * 1.0 / CONVERT(INT, @PAGESIZE)) MaxPage, NULL AS WorkSessionName
                                FROM   tr ";

                // Page and PageSize are bound as strings and turned into integers by CONVERT(INT)
                // inside the SQL. A non-numeric value therefore fails when the query runs, not
                // here.
                var whereParams = new DynamicParameters();
                whereParams.Add("@DeviceId", DeviceId);
                whereParams.Add("@Page", Page);
                whereParams.Add("@PageSize", PageSize);
                // Expert is bound as an int and compared with 1 and 0 in rowc.
                whereParams.Add("@Expert", Expert);

                // The list holds every slot of the page's doctors in the date window, renumbered
                // by department, doctor, date and session. A WorkSessionID '3' slot joins to both
                // '1' and '2', so it becomes two rows labelled 上午 and 下午. WeekdayNum turns
                // DATEPART into Monday 1 through Sunday 7 when Sunday counts as 1, as under the
                // default DATEFIRST of 7. The UNION adds a Row 0 row with DoctorID '0' that
                // carries TotalRow and MaxPage, even when the page is empty.
                return DB.ExecuteSql_ToList<ViewDoctorSchedule>("sql", cmdText, whereParams);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 取当天医生出诊资源
        /// </summary>
        /// <param name="DeviceId">医院终端号</param>
        /// <param name="Page">页码</param>
        /// <param name="PageSize">每页显示最大行数</param>
        /// <returns>List<ViewDoctorSchedule></returns>
        public List<ViewDoctorSchedule> GetViewDoctorResource(string DeviceId, string Page, string PageSize, int Expert)
        {
            // This method uses the same paging and summary row as GetViewDoctorSchedule, but
            // covers only today and reads names from Employee. The expert filter is commented out,
            // so Expert is bound but never narrows the rows. TreatmentCeiling is not filtered.
            try
            {
                // Today is matched by cutting GetDate() to its yyyy-mm-dd text (style 120) and
                // converting it back, which gives midnight. DateID must equal that value exactly.
                string cmdText = @"WITH par AS (SELECT @DeviceId AS DeviceId,@EXPERT AS Expert),
                                 rowc
                                 AS (SELECT   ROW_NUMBER() OVER (ORDER BY t.DepartmentID, t.DoctorID) AS Row, t.DoctorID, t.DepartmentID
                                     FROM     TreatmentResource t
                                              INNER JOIN Employee d ON d.DoctorID = t.DoctorID AND d.DepartmentID = t.DepartmentID
                                              INNER JOIN MTerminal mt ON (mt.AddressID = t.DepartmentID AND mt.DeviceType = '2')
                                             -- LEFT JOIN DictCode exp ON d.DoctorTitle = exp.CodeName AND exp.CodeTypeID ='0501001'
                                              INNER JOIN par ON mt.DeviceId = par.DeviceId
                                     WHERE    DateID = CONVERT(DATETIME, CONVERT(VARCHAR(10), GetDate(), 120)) 
         		                               --AND ((exp.CodeDefaultValue = '专家' AND par.Expert = 1) OR (par.Expert = 0))
                                     GROUP BY t.DoctorID, t.DepartmentID),
                                 tr AS (SELECT count(1) TotalRow FROM rowc),
                                 docs AS(
                            SELECT   w1.*, tr.TotalRow, CEILING(tr.TotalRow * 1.0 / CONVERT(INT, @PAGESIZE)) MaxPage
                            FROM     rowc w1
                                     INNER JOIN
                                     (SELECT   TOP (CASE WHEN (CONVERT(INT, @PAGE) > CEILING((SELECT TOP 1 TotalRow FROM tr) * 1.0 / CONVERT(INT, @PAGESIZE)) OR CONVERT (INT , @PAGE) < 1)
                                                    THEN 0
                                                    WHEN CONVERT(INT, @PAGE) = CEILING((SELECT TOP 1 TotalRow FROM tr) * 1.0 / CONVERT(INT, @PAGESIZE))
                                                    THEN ((SELECT TOP 1 TotalRow FROM tr) - (CONVERT(INT, @PAGESIZE) * (CONVERT(INT, @PAGE) - 1)))
                                                    ELSE (CONVERT(INT, @PAGESIZE)) END)
                                               Row
                                      FROM     (SELECT   TOP (CONVERT(INT, @PAGESIZE) * CONVERT(INT, @PAGE)) Row
                                                FROM     rowc
                                                ORDER BY Row ASC) w
                                      ORDER BY w.Row DESC) w2
                                       ON w1.Row = w2.Row
                                     LEFT JOIN tr ON 1 = 1)
                            SELECT ROW_NUMBER() OVER (ORDER BY t.DepartmentID, t.DoctorID, t.DateID, t.WorkSessionID) AS Row,
                                            d.DoctorID,
                                            d.DoctorName,
                                            d.DepartmentID,
                                            d.DepartmentName,
                                            d.DoctorTitle,
                                            d.DoctorIntroduction,
                                            t.DateID,
                                            CASE t.WorkSessionID WHEN '3' THEN split.WorkSessionID ELSE t.WorkSessionID END  WorkSessionID,
                                            CASE t.WorkSessionID WHEN '1' THEN '上午' WHEN '2' THEN '下午' ELSE CASE split.WorkSessionID WHEN '1' THEN '上午' WHEN '2' THEN '下午' ELSE '' END END AS WorkSessionName,
                                            DATENAME(weekday, t.DateID) Weekday,
                                            CASE DATEPART(weekday, t.DateID) WHEN 1 THEN 7 ELSE DATEPART(weekday, t.DateID) - 1 END AS WeekdayNum,
                                            t.PromptedAmount,
                                            t.ResourceAmount,
                                            '出诊' AS Status,
                                            docs.TotalRow,
                                            docs.MaxPage
                                     FROM   Employee d
                                            INNER JOIN docs ON d.DoctorID = docs.DoctorID AND d.DepartmentID = docs.DepartmentID
                                            INNER JOIN TreatmentResource t ON d.DoctorID = t.DoctorID AND d.DepartmentID = t.DepartmentID
                                            LEFT JOIN (SELECT '1' WorkSessionID UNION SELECT '2' WorkSessionID) split ON t.WorkSessionID ='3'
                                     WHERE  t.DateID = CONVERT(DATETIME, CONVERT(VARCHAR(10), GetDate(), 120)) 
                            UNION
                            SELECT 0 Row, '0' AS DoctorID, NULL AS DoctorName, '0' AS DepartmentID, NULL AS DepartmentName,
                                   NULL AS DoctorTitle, NULL AS DoctorIntroduction, getdate() AS DateID, '0' AS WorkSessionID, '' WorkSessionName,
                                   NULL AS Weekday, NULL AS WeekdayNum, NULL AS PromptedAmount, NULL AS ResourceAmount, NULL AS Status,
                                   tr.TotalRow, CEILING(tr.TotalRow * 1.0 / CONVERT(INT, @PAGESIZE)) MaxPage
                            FROM   tr ";

                var whereParams = new DynamicParameters();
                whereParams.Add("@DeviceId", DeviceId);
                whereParams.Add("@Page", Page);
                whereParams.Add("@PageSize", PageSize);
                whereParams.Add("@Expert", Expert);
                // These rows carry DoctorIntroduction instead of DoctorCompany. The 上午/下午 label
                // comes back as WorkSessionName, and the Row 0 summary row sets it to an empty
                // string.
                return DB.ExecuteSql_ToList<ViewDoctorSchedule>("sql", cmdText, whereParams);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<ViewDoctorSchedule> GetScheduleByDeviceId(string DeviceId, string Page, string PageSize, string docType, string IsVisit)
        {
            // All filtering and paging happen inside the stored procedure
            // sp_GetScheduleByDeviceId. This method only forwards the five inputs.
            try
            {
                // The arguments are passed by position. Their order in this text must match the
                // procedure's parameter list, whatever the names say.
                string cmdText = @"EXECUTE sp_GetScheduleByDeviceId @DeviceId,@Page,@PageSize,@docType,@IsVisit";

                var whereParams = new DynamicParameters();
                whereParams.Add("@DeviceId", DeviceId);
                whereParams.Add("@Page", Page);
                whereParams.Add("@PageSize", PageSize);
                whereParams.Add("@docType", docType);
                whereParams.Add("@IsVisit", IsVisit);

                return DB.ExecuteSql_ToList<ViewDoctorSchedule>("sql", cmdText, whereParams);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 取当天门诊的排班
        /// </summary>
        /// <param name="DeviceId"></param>
        /// <returns></returns>
        public List<ViewDoctorSchedule> GetScheduleStyleG(string DeviceId)
        {
            // Returns one row per department, session and doctor scheduled today for this
            // terminal, with no paging and no summary row.
            try
            {
                // The t CTE groups TreatmentResource, so each department, session, doctor and date
                // appears once however many slot rows exist. Today is matched by comparing DateID
                // with GETDATE() written as yyyy/mm/dd text (style 111).
                string cmdText = @"WITH t AS 
(SELECT DepartmentID,DoctorID,WorkSessionID,WorkSessionName,DateID 
   FROM TreatmentResource 
  GROUP BY DepartmentID,WorkSessionID,WorkSessionName,DoctorID,DateID)
SELECT distinct t.DepartmentID,d.DepartmentName,t.WorkSessionID,t.WorkSessionName,t.DoctorID,e.DoctorName,e.DoctorTitle,e.DoctorPosition 
  FROM t
  LEFT JOIN Department d ON d.DepartmentID=t.DepartmentID
  LEFT JOIN Employee e ON e.DoctorID=t.DoctorID AND e.DepartmentID=t.DepartmentID
 INNER JOIN MTerminal mt ON (mt.AddressID = t.DepartmentID AND mt.DeviceType = '2')
 WHERE t.DateID=CONVERT(varchar(100), GETDATE(), 111) AND mt.DeviceId=@DeviceId
 ORDER BY t.DepartmentID,WorkSessionID,DoctorID";
                // Department and Employee are left-joined, so a slot with no matching name row
                // still appears, with NULL names. The inner join on MTerminal keeps only
                // departments tied to this DeviceId.
                var whereParams = new DynamicParameters();
                whereParams.Add("@DeviceId", DeviceId);

                // Rows come back ordered by department, then session, then doctor.
                return DB.ExecuteSql_ToList<ViewDoctorSchedule>("sql", cmdText, whereParams);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
