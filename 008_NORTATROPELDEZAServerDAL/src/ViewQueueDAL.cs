/*
 * Builds SQL Server queries for queue display screens, pharmacy pickup screens and queue
 * statistics, and keeps a monthly call log in tables that are made when first needed. Each read
 * method fills Dapper DynamicParameters and passes the SQL text and those parameters to
 * DB.ExecuteSql_ToList. The five display queries keep only today's rows (ValidDate equals the
 * current date) that are not deleted. Four of them share one sort: higher StateID first, then
 * registration date, then the numeric queue number. Log inserts, log updates and current-month log
 * reads first run CreateStatisticalQueueTable, so the month's table exists before it is used.
 * GetStatisticalQueues reads any month and never creates a table.
 */
using System;
using System.Collections.Generic;
using Dapper;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.DB;
using NORTATRO.PELDEZA.Server.Common;

namespace NORTATRO.PELDEZA.Server.DAL
{
    /// <summary>
    /// The class has no fields, and each method builds its SQL text and parameters anew on every
    /// call, so an instance keeps no state between calls.
    /// </summary>
    public class ViewQueueDAL
    {
        /// <summary>
        /// 获取视图，医生呼叫大屏 v：1.1.0.0
        /// </summary>
        /// <param name="DepartmentID"></param>
        /// <param name="RoomID"></param>
        /// <returns></returns>
        public List<ViewQueue> GetViewDocCallQueueForPharmacyStyleD(string DepartmentID,string RoomID)
        {
            try
            {
                // Reads today's undeleted rows for one room whose QueueOrderType is 'E'. Names and
                // StateName come from Queue's own columns, not from joins. The SourceID of the row
                // with the same SerialNumber picks a bracketed tag that is appended to StateName,
                // and codes not listed add nothing. That subquery must find at most one row per
                // SerialNumber, or SQL Server raises an error. QueueNO is converted to INT before
                // sorting, so '9' comes before '10', which a text sort would reverse. A QueueNO
                // that is not numeric makes the query fail.
                string sql = @"SELECT   q.QueueID, q.PatiInfoID, q.PatiInfoName, q.SerialNumber, q.QueueNO, q.SourceID, q.QueueOrder,
         q.QueueOrderType, q.StateID, q.DoctorID, q.DepartmentID, isnull(q.RoomID, q.RoomID) AS RoomID, q.RsrctypeID, q.IsDelete,
         q.WorkSessionID, q.ValidDate,q.AppointmentTime, q.TreatmentbeginTime, q.TreatmentendTime, q.PassNumberTime, q.PrintQueueNO, q.Note,
         '' AS DoctorName , q.RoomName, 
         q.DepartmentName, q.RegDate,        
         StateName+(CASE (SELECT SourceID FROM Queue WHERE SerialNumber=q.SerialNumber)
WHEN '040100101' THEN '(老人)'
WHEN '040100102' THEN '(军人)'
WHEN '040100103' THEN '(复诊)'
WHEN '040100104' THEN '(转诊)'
WHEN '040100105' THEN '(加急)'
WHEN '040100106' THEN '(绿色通道)'
WHEN '040100107' THEN '(憋尿)'
WHEN '040100108' THEN '(过诊归队)'
ELSE '' END 
) StateName
FROM     Queue (nolock) q
WHERE     q.DepartmentID = CASE @DepartmentID WHEN 'All' THEN q.DepartmentID ELSE @DepartmentID END 
          AND q.ValidDate = CONVERT(DATE, GETDATE())
          AND q.IsDelete = 0
          AND q.RoomID=@RoomID
          AND q.QueueOrderType='E'
ORDER BY q.StateID DESC, CAST(q.RegDate AS DATE), CONVERT(INT, q.QueueNO) ASC, q.QueueOrder DESC ,q.AppointmentTime ASC";
                // Dapper binds each Add by name to the matching @ placeholder. With DepartmentID
                // 'All' the test becomes q.DepartmentID = q.DepartmentID, which still drops rows
                // whose DepartmentID is NULL, because NULL = NULL is not true.
                DynamicParameters p = new DynamicParameters();
                p.Add("@DepartmentID", DepartmentID);
                p.Add("@RoomID", RoomID);
                return DB.ExecuteSql_ToList<ViewQueue>("sql",sql, p);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取视图，医生呼叫大屏 v：1.1.0.0
        /// </summary>
        /// <param name="RoomID"></param>
        /// <param name="DepartmentID"></param>
        /// <returns></returns>
        public List<ViewQueue> GetViewDocCallQueue(string RoomID,string DepartmentID)
        {
            try
            {
                // The @RoomID argument is compared with q.DoctorID, not with a room. A row whose
                // DoctorID is non-empty must equal @RoomID. A row with an empty or NULL DoctorID
                // makes LEN false or NULL, falls to the ELSE branch and always matches. The room
                // mapped to the doctor in MRoom wins over the queue's own RoomID. The Employee
                // join matches the queue row's DoctorID in the same department, so DoctorName is NULL
                // when no such employee exists.
                string sql = @"SELECT   q.QueueID, q.PatiInfoID, q.PatiInfoName, q.SerialNumber, q.QueueNO, q.SourceID, q.QueueOrder,
         q.QueueOrderType, q.StateID, q.DoctorID, q.DepartmentID, isnull(mr.RoomID, q.RoomID) AS RoomID, q.RsrctypeID, q.IsDelete,
         q.WorkSessionID, q.ValidDate,q.AppointmentTime, q.TreatmentbeginTime, q.TreatmentendTime, q.PassNumberTime, q.PrintQueueNO, q.Note,
         e.DoctorName , r.RoomName, 
         dp.DepartmentName, q.RegDate,
         StateName+(
CASE (SELECT SourceID FROM Queue WHERE SerialNumber=q.SerialNumber)
WHEN '040100101' THEN '(老人)'
WHEN '040100102' THEN '(军人)'
WHEN '040100103' THEN '(复诊)'
WHEN '040100104' THEN '(转诊)'
WHEN '040100105' THEN '(加急)'
WHEN '040100106' THEN '(绿色通道)'
WHEN '040100107' THEN '(憋尿)'
WHEN '040100108' THEN '(过号患者)'
ELSE '' END 
)StateName
FROM     Queue (nolock) q
         LEFT JOIN MRoom mr ON mr.RoomID = q.RoomID AND mr.DoctorID = q.DoctorID
         LEFT JOIN CdRegistrationStatus cd ON q.StateID=cd.CdValue
         LEFT JOIN Employee e ON e.DoctorID = q.DoctorID AND e.DepartmentID = q.DepartmentID
         LEFT JOIN Room r ON r.RoomID = q.RoomID
         LEFT JOIN Department dp ON dp.DepartmentID = q.DepartmentID
WHERE     @RoomID = CASE WHEN LEN(q.DoctorID) > 0 THEN q.DoctorID ELSE @RoomID END 
          AND q.DepartmentID = CASE @DepartmentID WHEN 'All' THEN q.DepartmentID ELSE @DepartmentID END 
          AND q.ValidDate = CONVERT(DATE, GETDATE())
          AND q.IsDelete = 0
ORDER BY q.StateID DESC, CAST(q.RegDate AS DATE), CONVERT(INT, q.QueueNO) ASC, q.QueueOrder DESC ,q.AppointmentTime ASC";
                // Unlike the other display queries, this one has no QueueOrderType filter, so
                // matched rows of every order type appear. A queue row that matches several
                // Employee or MRoom rows appears once for each match.
                DynamicParameters p = new DynamicParameters();
                p.Add("@DepartmentID", DepartmentID);
                p.Add("@RoomID", RoomID);
                return DB.ExecuteSql_ToList<ViewQueue>("sql",sql, p);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取视图，医生挂号大屏 v：1.1.0.0
        /// </summary>
        /// <param name="Type"></param>
        /// <param name="Parameter"></param>
        /// <param name="DepartmentID"></param>
        /// <returns></returns>
        public List<ViewQueue> GetViewDocQueueByRoomOrDoc(string Type,string Parameter, string DepartmentID)
        {
            try
            {
                // When @Type is '1', rows are matched by doctor: q.DoctorID must equal @Parameter,
                // and RoomName and RoomID come from the room that MRoom maps to that doctor in the
                // same department. Any other @Type matches q.RoomID and uses the queue's own room.
                // When @Parameter is 'All', the first WHERE test is true for every row. A doctor
                // mapped to two rooms in one department gives two rows for each queue entry.
                string sql = @"SELECT   q.QueueID, q.PatiInfoID, q.PatiInfoName, q.SerialNumber, q.QueueNO,
         q.SourceID,  q.QueueOrder, q.QueueOrderType, q.StateID, q.DoctorID,
         q.DepartmentID, q.RsrctypeID, q.IsDelete, q.WorkSessionID, q.ValidDate,q.AppointmentTime,
         q.TreatmentbeginTime, q.TreatmentendTime, q.PassNumberTime, q.PrintQueueNO, q.Note,
         e.DoctorName,
         dp.DepartmentName, q.RegDate, 
                  StateName+(CASE (SELECT SourceID FROM Queue WHERE SerialNumber=q.SerialNumber)
WHEN '040100101' THEN '(老人)'
WHEN '040100102' THEN '(军人)'
WHEN '040100103' THEN '(复诊)'
WHEN '040100104' THEN '(转诊)'
WHEN '040100105' THEN '(加急)'
WHEN '040100106' THEN '(绿色通道)'
WHEN '040100107' THEN '(憋尿)'
WHEN '040100108' THEN '(过诊归队)'
ELSE '' END 
) StateName,
         CASE @Type WHEN '1' THEN r1.RoomName ELSE r.RoomName END RoomName,
         CASE @Type WHEN '1' THEN r1.RoomID ELSE r.RoomID END RoomID
FROM     Queue(nolock) q
         LEFT JOIN Employee(nolock) e ON q.DoctorID = e.DoctorID AND e.DepartmentID = q.DepartmentID
         LEFT JOIN (SELECT m.RoomID, m.DoctorID, r.DepartmentID, r.RoomName
                    FROM   MRoom m INNER JOIN Room r ON m.RoomID = r.RoomID) r1
           ON q.DoctorID = r1.DoctorID AND r1.DepartmentID = q.DepartmentID
         LEFT JOIN Room r ON q.RoomID = r.RoomID
         LEFT JOIN CdRegistrationStatus cd ON q.StateID=cd.CdValue
         LEFT JOIN Configs c ON c.ParamCode='0400003'
         LEFT JOIN Configs c2 ON c2.ParamCode='0400004'
         LEFT JOIN Department(nolock) dp ON q.DepartmentID = dp.DepartmentID
WHERE   @Parameter = CASE @Parameter WHEN 'All' THEN @Parameter ELSE CASE @Type WHEN '1' THEN q.DoctorID ELSE q.RoomID END END
         AND ((((q.RsrctypeID = c2.ParamValue AND CASE @Parameter WHEN 'All' THEN 0 ELSE 1 END = 0)
         	OR (q.RsrctypeID <> c2.ParamValue AND CASE @Parameter WHEN 'All' THEN 0 ELSE 1 END = 1) 
          OR c.ParamValue = '0') AND @Type = '1')
          OR @Type = '0')
         AND q.IsDelete = 0 
         AND q.DepartmentID = CASE '1' WHEN 'All' THEN q.DepartmentID ELSE @DepartmentID END 
         AND q.ValidDate = CONVERT(DATE, GETDATE())
ORDER BY   q.StateID asc, CONVERT(INT, q.QueueNO) ASC, CAST(q.RegDate AS DATE) DESC,  q.QueueOrder  DESC";
                // The Configs test only narrows @Type '1'. A row passes when the 0400003 value is
                // '0', or when @Parameter is 'All' and RsrctypeID equals the 0400004 value, or
                // when @Parameter is not 'All' and RsrctypeID differs from that value. Example:
                // @Type '1', @Parameter 'D01', 0400003 set to '1' and 0400004 set to 'X' drop
                // D01's rows with RsrctypeID 'X' and keep the rest. @Type '0' skips the test. Any
                // other @Type passes no row, and so does @Type '1' when the Configs rows are
                // absent.
                DynamicParameters p = new DynamicParameters();
                // This screen sorts lower StateID first, then by the numeric queue number, then
                // newer registration dates, unlike the StateID-descending order of the call
                // screens.
                p.Add("@Type", Type);
                p.Add("@Parameter", Parameter);
                p.Add("@DepartmentID", DepartmentID);
                return DB.ExecuteSql_ToList<ViewQueue>("sql",sql, p);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 取药大屏
        /// </summary>
        /// <param name="DeviceId"></param>
        /// <param name="Type"></param>
        /// <returns></returns>
        public List<ViewQueue> PharmacyViewRedayPatiModelisall(string DeviceId,string Type)
        {
            try
            {
                // Rows reach a pickup screen through the MTerminal rows of @DeviceId. A DeviceType
                // '2' terminal matches queue rows whose DepartmentID equals its AddressID. A
                // DeviceType '1' terminal matches rows whose RoomID equals the terminal's
                // DepartmentID. Only StateID 0, 1 or 2 and the requested QueueOrderType are kept,
                // and RegDate is returned as a date only. DISTINCT merges the copies that appear
                // when several terminal rows match one queue row.
                string sql = @"SELECT DISTINCT q.QueueID, q.PatiInfoID, q.SerialNumber, q.QueueNO,		
		q.SourceID, q.QueueOrder, q.QueueOrderType, q.StateID, q.DoctorID,
		q.DepartmentID, q.RoomID, q.RsrctypeID, q.IsDelete, q.WorkSessionID, q.AppointmentTime,
		q.ValidDate, q.TreatmentbeginTime, q.TreatmentendTime, q.PassNumberTime, q.PrintQueueNO,
		q.Note, CAST(q.RegDate AS DATE) AS RegDate, 
        q.StateName,q.DoctorName,q.RoomName,q.DepartmentName,
        (
	    --隐藏患者姓名第二个字;0：不隐藏;1:隐藏;2:名字+号数(不隐藏);3:名字+号数(隐藏);4:号数+姓名(不隐藏);5:号数+姓名(隐藏)
		--CASE (SELECT ParamValue FROM Configs WHERE ParamCode = '1300005') 
		CASE (SELECT TOP 1 cf.ParamValue FROM Configs cf WHERE cf.ParamCode = '1300005' and (cf.DepartmentID='' OR cf.DepartmentID=q.DepartmentID) ORDER BY cf.DepartmentID DESC) 
			WHEN '0' THEN q.PatiInfoName
			WHEN '1' THEN STUFF(q.PatiInfoName, 2, 1, '*') 
			WHEN '2' THEN q.PatiInfoName + '<font color=''blue''>(' + CAST(q.PrintQueueNO AS NVARCHAR) + '号)</font>'
			WHEN '3' THEN STUFF(q.PatiInfoName, 2, 1, '*') + '<font color=''blue''>(' + CAST(q.PrintQueueNO AS NVARCHAR) + '号)</font>'
			WHEN '4' THEN CAST(q.PrintQueueNO AS NVARCHAR) + q.PatiInfoName
			WHEN '5' THEN CAST(q.PrintQueueNO AS NVARCHAR) + STUFF(q.PatiInfoName, 2, 1, '*') 
			ELSE q.PatiInfoName END
	) PatiInfoName
FROM Queue (nolock) q
INNER JOIN MTerminal mt ON (mt.AddressID = q.DepartmentID AND mt.DeviceType ='2') OR ( mt.DepartmentID = q.RoomID AND mt.DeviceType ='1') 
WHERE mt.DeviceId = @DeviceId
AND Q.StateID IN (0,1,2) AND q.QueueOrderType =@Type
AND q.ValidDate = CONVERT(DATE, GETDATE())
AND q.IsDelete=0
ORDER BY  q.StateID DESC, CAST(q.RegDate AS DATE), CONVERT(INT, q.QueueNO) ASC, q.QueueOrder DESC";
                // The name display mode comes from Configs 1300005. TOP 1 with DepartmentID DESC
                // prefers this department's row over the '' row, since any non-empty text sorts
                // after ''. With the rows ('', '0') and ('D05', '1'), a D05 patient gets mode 1,
                // so the name ABC shows as A*C. Modes 2 and 3 append PrintQueueNO inside a blue
                // HTML font tag, and modes 4 and 5 put it in front. When there is no row or the
                // value is unknown, the plain name is shown. STUFF returns NULL for a
                // one-character name, so the masked modes show NULL for such a name.
                DynamicParameters p = new DynamicParameters();
                p.Add("@DeviceId", DeviceId);
                p.Add("@Type",Type);
                return DB.ExecuteSql_ToList<ViewQueue>("sql",sql, p);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
        public List<ViewQueue> PharmacyViewRedayPatiModelisnotall(string DeviceId, string Type)
        {
            try
            {
                // Columns, name masking, filters and sort are the same as in
                // PharmacyViewRedayPatiModelisall. The difference is that a DeviceType '1'
                // terminal here matches rows whose RoomID equals its AddressID, not its
                // DepartmentID.
                string sql = @"SELECT DISTINCT q.QueueID, q.PatiInfoID, q.SerialNumber, q.QueueNO,		
		q.SourceID, q.QueueOrder, q.QueueOrderType, q.StateID, q.DoctorID,
		q.DepartmentID, q.RoomID, q.RsrctypeID, q.IsDelete, q.WorkSessionID, q.AppointmentTime,
		q.ValidDate, q.TreatmentbeginTime, q.TreatmentendTime, q.PassNumberTime, q.PrintQueueNO,
		q.Note, CAST(q.RegDate AS DATE) AS RegDate, 
        q.StateName,q.DoctorName,q.RoomName,q.DepartmentName,
        (
	    --隐藏患者姓名第二个字;0：不隐藏;1:隐藏;2:名字+号数(不隐藏);3:名字+号数(隐藏);4:号数+姓名(不隐藏);5:号数+姓名(隐藏)
		--CASE (SELECT ParamValue FROM Configs WHERE ParamCode = '1300005')
		CASE (SELECT TOP 1 cf.ParamValue FROM Configs cf WHERE cf.ParamCode = '1300005' and (cf.DepartmentID='' OR cf.DepartmentID=q.DepartmentID) ORDER BY cf.DepartmentID DESC) 
			WHEN '0' THEN q.PatiInfoName
			WHEN '1' THEN STUFF(q.PatiInfoName, 2, 1, '*') 
			WHEN '2' THEN q.PatiInfoName + '<font color=''blue''>(' + CAST(q.PrintQueueNO AS NVARCHAR) + '号)</font>'
			WHEN '3' THEN STUFF(q.PatiInfoName, 2, 1, '*') + '<font color=''blue''>(' + CAST(q.PrintQueueNO AS NVARCHAR) + '号)</font>'
			WHEN '4' THEN CAST(q.PrintQueueNO AS NVARCHAR) + q.PatiInfoName
			WHEN '5' THEN CAST(q.PrintQueueNO AS NVARCHAR) + STUFF(q.PatiInfoName, 2, 1, '*') 
			ELSE q.PatiInfoName END
	) PatiInfoName
FROM Queue (nolock) q
INNER JOIN MTerminal mt ON (mt.AddressID = q.DepartmentID AND mt.DeviceType ='2') OR ( mt.AddressID = q.RoomID AND mt.DeviceType ='1') 
LEFT JOIN (SELECT mr.DoctorID, r.*
                  FROM   Room r INNER JOIN MRoom mr ON r.RoomID = mr.RoomID) mr
         ON q.DoctorID = mr.DoctorID AND q.DepartmentID = mr.DepartmentID
WHERE mt.DeviceId = @DeviceId
AND Q.StateID IN (0,1,2) AND q.QueueOrderType =@Type
AND q.ValidDate = CONVERT(DATE, GETDATE())
AND q.IsDelete=0
ORDER BY  q.StateID DESC, CAST(q.RegDate AS DATE), CONVERT(INT, q.QueueNO) ASC, q.QueueOrder DESC ";
                DynamicParameters p = new DynamicParameters();
                p.Add("@DeviceId", DeviceId);
                p.Add("@Type", Type);
                return DB.ExecuteSql_ToList<ViewQueue>("sql", sql, p);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 分诊台大屏,按科室或按诊室话统计
        /// </summary>
        /// <param name="StartTime"></param>
        /// <param name="EndTime"></param>
        /// <param name="DepartmentID"></param>
        /// <param name="RoomID"></param>
        /// <returns></returns>
        public List<ViewQueue> GetStatisticDataByDeptOrRoom(DateTime StartTime, DateTime EndTime,string DepartmentID, string RoomID)
        {
            try
            {
                // EXEC passes arguments by position, so the placeholders must follow the parameter
                // order that sp_GetStatisticDataByDeptOrRoom declares. The names added below only
                // bind the values to the placeholders.
                string sql = @"EXEC sp_GetStatisticDataByDeptOrRoom @StartTime,@EndTime,@DepartmentID,@RoomID";
                DynamicParameters p = new DynamicParameters();
                p.Add("@StartTime", StartTime);
                p.Add("@EndTime", EndTime);
                p.Add("@DepartmentID", DepartmentID);
                p.Add("@RoomID", RoomID);
                return DB.ExecuteSql_ToList<ViewQueue>("sql", sql, p);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 公共广播，按患者或医生统计
        /// </summary>
        /// <param name="StartTime"></param>
        /// <param name="EndTime"></param>
        /// <param name="DoctorID"></param>
        /// <param name="DoctorName"></param>
        /// <param name="PatiInfoID"></param>
        /// <param name="PatiInfoName"></param>
        /// <returns></returns>
        public List<ViewQueue> GetStatisticDataByPatiOrDoc(DateTime StartTime, DateTime EndTime, string DoctorID,
            string DoctorName, string PatiInfoID, string PatiInfoName)
        {
            try
            {
                // Each of the six positional arguments fills the procedure parameter at that
                // position, whatever its @ name here says.
                string sql = @"EXEC sp_GetStatisticDataByPatiOrDoc @StartTime,@EndTime,@DoctorID,@DoctorName,@PatiInfoID,@PatiInfoName";
                DynamicParameters p = new DynamicParameters();
                p.Add("@StartTime", StartTime);
                p.Add("@EndTime", EndTime);
                p.Add("@DoctorID", DoctorID);
                p.Add("@DoctorName", DoctorName);
                p.Add("@PatiInfoID", PatiInfoID);
                p.Add("@PatiInfoName", PatiInfoName);
                return DB.ExecuteSql_ToList<ViewQueue>("sql", sql, p);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 过号统计
        /// </summary>
        /// <param name="Number"></param>
        /// <param name="DepartmentID"></param>
        /// <param name="RoomID"></param>
        /// <param name="DoctorName"></param>
        /// <param name="PatiInfoName"></param>
        /// <param name="StateID"></param>
        /// <param name="StartTime"></param>
        /// <param name="EndTime"></param>
        /// <returns></returns>
        public List<ViewQueue> GetStatisticData(int Number, string DepartmentID, string RoomID,
            string DoctorName, string PatiInfoName, int StateID, DateTime StartTime, DateTime EndTime)
        {
            try
            {
                string sql = string.Empty;
                // A Number of 0 means no limit, because TOP(100) PERCENT returns every matching
                // row. Any other value goes to TOP(@Number). TOP is applied after ORDER BY
                // CheckInTime, so a Number of 50 returns the 50 earliest check-ins in the range.
                // SQL Server rejects a negative value.
                if (Number == 0)
                {
                    sql = @"SELECT TOP(100)percent * FROM Queue (nolock) WHERE ";
                }else{
                    sql = @"SELECT TOP(@Number) * FROM Queue (nolock) WHERE ";
                }
                // The department and room filters are both applied, and 'All' turns off either one.
                // The two name filters are both applied too, and 'All' turns off either one. The names go through
                // LIKE unchanged, so callers must add their own % wildcards; without them the
                // match is exact. A StateID of -1 means any state. BETWEEN includes both ends, so
                // an EndTime at midnight drops the rest of that day.
                sql += @"(
                        (DepartmentID= CASE @DepartmentID WHEN 'All' THEN DepartmentID ELSE @DepartmentID END)
                        AND(@RoomID = 'All' OR RoomID = @RoomID)
                        )
                        AND (
                        (@DoctorName = 'All' OR DoctorName LIKE @DoctorName)
                        AND(@PatiInfoName = 'All' OR PatiInfoName LIKE @PatiInfoName)
                        )
                        AND StateID=CASE @StateID WHEN -1 THEN StateID ELSE @StateID END 
                        AND CheckInTime BETWEEN @StartTime AND @EndTime 
                        ORDER BY CheckInTime";
                DynamicParameters p = new DynamicParameters();
                p.Add("@Number", Number);
                p.Add("@DepartmentID", DepartmentID);
                p.Add("@RoomID", RoomID);
                p.Add("@DoctorName", DoctorName);
                p.Add("@PatiInfoName",PatiInfoName);
                // When StateID is -1, the CASE yields each row's own StateID, so every row passes
                // except those whose StateID is NULL.
                p.Add("@StateID",StateID);
                p.Add("@StartTime", StartTime);
                p.Add("@EndTime", EndTime);
                return DB.ExecuteSql_ToList<ViewQueue>("sql", sql, p);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 打印票据数据
        /// </summary>
        /// <param name="PatiInfoID"></param>
        /// <returns></returns>
        public List<ViewQueue> GetPrintData(string PatiInfoID)
        {
            try
            {
                // The rows come entirely from sp_GetPrintData; this method only forwards
                // PatiInfoID as its single positional argument.
                string sql = @"EXEC sp_GetPrintData @PatiInfoID";
                DynamicParameters p = new DynamicParameters();
                p.Add("@PatiInfoID", PatiInfoID);
                return DB.ExecuteSql_ToList<ViewQueue>("sql", sql, p);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
            /// <summary>
        /// 叫号统计日志: one table per month, StatisticalQueue_yyyyMM, copied from
        /// StatisticalQueue_base the first time the month is written to.
        /// </summary>
        private static string StatisticalQueueTable(string yyyyMM)
        {
            // SQL parameters cannot name a table, so the month text is joined into the name, and
            // each log query embeds the result directly in its SQL text.
            return "StatisticalQueue_" + yyyyMM;
        }

        private static string CreateStatisticalQueueTable()
        {
            // The month comes from the server's local clock, so a log call just after local
            // midnight on the first of a month already uses the new month's table.
            string table = StatisticalQueueTable(DateTime.Now.ToString("yyyyMM"));
            // SELECT INTO with the never-true 1<>1 copies StatisticalQueue_base's columns but no
            // rows. SQL Server carries over column types and IDENTITY, but not indexes or
            // constraints. The OBJECT_ID check creates the table only when it is missing, which is
            // why this can run before every log call.
            DB.ExecuteSql("sql", $@"IF OBJECT_ID ('{table}') IS NULL
                                begin
	                                SELECT * INTO {table} FROM StatisticalQueue_base where 1<>1
                                end");
            return table;
        }

        /// <summary>
        /// 插入叫号日志
        /// </summary>
        public bool InsertStatisticalQueue(StatisticalQueue statisticalQueue)
        {
            // The table name is resolved while the string is built, so the insert always goes to
            // the current month's table, which is created first if needed.
            string sql = $@"INSERT INTO {CreateStatisticalQueueTable()} (ID, QueuePatiInfoID, PatiInfoName, SerialNumber, QueueOrderType, DepartmentID, DepartmentName,
                    RoomID, RoomName, DoctorID, DoctorName, CheckInTime, PassNumberTime, ReferralTime, ReturnVisitTime, RecordingTime, EndTime, CallTime, QueueOperationType)
                VALUES (@ID, @QueuePatiInfoID, @PatiInfoName, @SerialNumber, @QueueOrderType, @DepartmentID, @DepartmentName,
                    @RoomID, @RoomName, @DoctorID, @DoctorName, @CheckInTime, @PassNumberTime, @ReferralTime, @ReturnVisitTime, @RecordingTime, @EndTime, @CallTime, @QueueOperationType)";
            return DB.ExecuteSql("sql", sql, statisticalQueue) > 0;
        }

        /// <summary>
        /// 更新叫号日志: the latest record of the serial number this month gets the call or end
        /// time that is given, and the doctor and room that acted.
        /// </summary>
        public bool UpdateStatisticalQueue(StatisticalQueue statisticalQueue)
        {
            string table = CreateStatisticalQueueTable();
            // ISNULL keeps the stored CallTime or EndTime when the argument's value is null, so a
            // call update and an end update can arrive separately. The doctor and room columns are
            // always overwritten, even with nulls. Only the row with the latest RecordingTime for
            // the SerialNumber changes. A serial number logged only in an earlier month matches no
            // row here, so nothing is updated.
            string sql = $@"UPDATE {table} SET CallTime=ISNULL(@CallTime, CallTime), EndTime=ISNULL(@EndTime, EndTime),
                    DoctorID=@DoctorID, DoctorName=@DoctorName, RoomID=@RoomID, RoomName=@RoomName
                WHERE ID=(SELECT TOP 1 ID FROM {table} WHERE SerialNumber=@SerialNumber ORDER BY RecordingTime DESC)";
            return DB.ExecuteSql("sql", sql, statisticalQueue) > 0;
        }

        /// <summary>
        /// 本月该流水号的叫号日志
        /// </summary>
        public List<StatisticalQueue> StatisticalQueues(StatisticalQueue statisticalQueue)
        {
            DynamicParameters param = new DynamicParameters();
            param.Add("@SerialNumber", statisticalQueue.SerialNumber);
            // Only the argument's SerialNumber is used, and only the current month's table is
            // searched. Because the table is created first, a new month gives an empty list and no
            // missing-table error.
            return DB.ExecuteSql_ToList<StatisticalQueue>("sql", $"SELECT * FROM {CreateStatisticalQueueTable()} WHERE SerialNumber=@SerialNumber", param);
        }

        /// <summary>
        /// 某月的叫号日志，科室名为空时取全部科室; a month without a call has no table, and so no records
        /// </summary>
        public List<StatisticalQueue> GetStatisticalQueues(string DepartmentName, string yyyyMM)
        {
            DynamicParameters param = new DynamicParameters();
            // A null department name becomes '', and the WHERE test treats '' as all departments.
            param.Add("@DepartmentName", DepartmentName ?? "");
            string table = StatisticalQueueTable(yyyyMM);
            // OBJECT_ID tests whether the month's table exists. If it does not, the query selects
            // from StatisticalQueue_base with the never-true 1<>1, which gives no rows.
            return DB.ExecuteSql_ToList<StatisticalQueue>("sql", $@"IF OBJECT_ID ('{table}') IS NULL SELECT * FROM StatisticalQueue_base WHERE 1<>1
                ELSE SELECT * FROM {table} WHERE @DepartmentName='' OR DepartmentName=@DepartmentName", param);
        }
    }
}
