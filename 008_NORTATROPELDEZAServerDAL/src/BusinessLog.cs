/*
 * Read-only data access for waiting-time statistics, configuration entries, statistic types and
 * per-department medical tables. Each method builds SQL text and a Dapper parameter set and passes
 * both to the shared DB helper under the "sql" key. GetAllStatisticalInformation and the three
 * grouping queries first pick a month table through MonthTable from a start date, then bind every
 * caller value as a parameter. The grouping queries also build a wait-time band label and return
 * it in the DepartmentID column. The two averaging methods delegate to stored procedures, and
 * every method rethrows whatever it catches.
 */
using System;

namespace NORTATRO.PELDEZA.Server.DAL
{
    #region StatisticalInformationDAL
    /// <summary>
    /// Month-partitioned statistics queries plus a configuration lookup; holds no state, so calls
    /// may come in any order.
    /// </summary>
    public class StatisticalInformationDAL
    {
        /// <summary>
        /// The month table of the date given, or of the server's current month if it cannot be
        /// read as a date; the suffix comes from a parsed date, not from the raw input, which is
        /// why it is formatted in rather than bound.
        /// </summary>
        private static string MonthTable(string date)
        {
            // The parsed value is used only for its year and month, which MonthTable formats as
            // six digits: year first, then month.
            System.DateTime month;
            if (!System.DateTime.TryParse(date, out month))
                month = System.DateTime.Now;
            return "dbo.StatisticalInformation_" + month.ToString("yyyyMM");
        }

        /// <summary>
        /// 根据类型和时间段获取统计信息
        /// </summary>
        /// <param name="Type">类型</param>
        /// <param name="begintime">开始时间</param>
        /// <param name="endtime">结束时间</param>
        /// <returns>List:StatisticalInformation</returns>
        public System.Collections.Generic.List<NORTATRO.PELDEZA.Model.DB.StatisticalInformation> GetAllStatisticalInformation(string Type,string begintime,string endtime)
        {

            try
            {
                // The table name follows the month of begintime (see MonthTable).
                string tebleName = MonthTable(begintime);
                // {0} is filled with a table name from MonthTable, while Type and both times stay
                // bound parameters. Only one month table is queried, so a range that crosses a
                // month end reads only rows in the start month's table.
                string strSql = @"SELECT * FROM {0} where  Type=@Type AND CreateTime>=@begintime AND CreateTime<=@endtime
/* 此表依赖于存储过程 [sp_CreateMonthTable_StatisticalInformation][sp_Calc_StatisticsInformation] */
";
                strSql = string.Format(strSql, tebleName);
                var param = new Dapper.DynamicParameters();
                param.Add("@Type", Type);
                param.Add("@begintime", begintime);
                param.Add("@endtime", endtime);
                // Returns every column of the matching rows, mapped onto the
                // StatisticalInformation model.
                return NORTATRO.PELDEZA.Server.Common.DB.ExecuteSql_ToList<NORTATRO.PELDEZA.Model.DB.StatisticalInformation>("sql", strSql, param);
            }
            catch (System.Exception e)

            {
                throw e;
            }
        }

        /// <summary>
        /// begintime and endtime here are wait-minute bounds compared with WaitAverageTime, not
        /// times. datebegintime and dateendtime bound CreateTime and also choose the month table.
        /// </summary>
        public System.Collections.Generic.List<NORTATRO.PELDEZA.Model.DB.StatisticalInformation> GetAllStatisticalInfoByDoctorID(string begintime, string endtime,string datebegintime,string dateendtime)
        {

            try
            {
                 string tebleName = MonthTable(datebegintime);
                string jianju=string.Empty;
                // An upper bound above 999 marks the open-ended band. For example, begintime "30"
                // with endtime "1000" gives "30分钟以上" (30 minutes and above), while "10" with "20"
                // gives "10到20分钟" (10 to 20 minutes). A non-numeric endtime throws before any
                // query runs, and the catch rethrows it.
                if(Convert.ToInt32(endtime)>999){
                    jianju=begintime+"分钟以上";
                }else{
                    jianju=begintime+"到"+endtime+"分钟";
                }
                // Counts Type '4' rows per doctor inside the wait band. The band label comes back
                // as DepartmentID, the doctor name as PositionName and the doctor id as
                // PositionID, so callers read these fields with those meanings rather than their
                // names.
                string strSql = @"SELECT @qujian as DepartmentID, DoctorName AS PositionName, COUNT(*) AS count,DoctorID as PositionID FROM {0} WHERE WaitAverageTime>=@begintime AND WaitAverageTime<=@endtime AND CreateTime>=@datebegintime AND CreateTime<=@dateendtime and Type='4'  GROUP BY DoctorID ,DoctorName
/* 此表依赖于存储过程 [sp_CreateMonthTable_StatisticalInformation][sp_Calc_StatisticsInformation] */
";
                strSql = string.Format(strSql, tebleName);
                var param = new Dapper.DynamicParameters();
                param.Add("@begintime", begintime);
                param.Add("@endtime", endtime);
                param.Add("@datebegintime", datebegintime);
                param.Add("@dateendtime", dateendtime);
                param.Add("@qujian", jianju);
                return NORTATRO.PELDEZA.Server.Common.DB.ExecuteSql_ToList<NORTATRO.PELDEZA.Model.DB.StatisticalInformation>("sql", strSql, param);
            }
            catch (System.Exception e)

            {
                throw e;
            }
        }
/// <summary>
/// Same band label and filters as the doctor query, but each group is a department: DepartmentName
/// fills PositionName, DepartmentID fills PositionID, and the band label still overwrites the
/// DepartmentID column.
/// </summary>
public System.Collections.Generic.List<NORTATRO.PELDEZA.Model.DB.StatisticalInformation> GetAllStatisticalInfoBydeptid(string begintime, string endtime,string datebegintime,string dateendtime)
        {

            try
            {
                string jianju = string.Empty;
                 string tebleName = MonthTable(datebegintime);
                // Open-ended band when endtime exceeds 999; otherwise a closed "begin to end
                // minutes" label.
                if (Convert.ToInt32(endtime) > 999)
                {
                    jianju = begintime + "分钟以上";
                }
                else
                {
                    jianju = begintime + "到" + endtime + "分钟";
                }
                string strSql = @"SELECT @qujian as DepartmentID,DepartmentName AS PositionName, COUNT(*) AS count,DepartmentID as PositionID FROM {0} WHERE WaitAverageTime>=@begintime AND WaitAverageTime<=@endtime AND CreateTime>=@datebegintime AND CreateTime<=@dateendtime and Type='4'  GROUP BY DepartmentID,DepartmentName
/* 此表依赖于存储过程 [sp_CreateMonthTable_StatisticalInformation][sp_Calc_StatisticsInformation] */
";
                strSql = string.Format(strSql, tebleName);
                var param = new Dapper.DynamicParameters();
                param.Add("@begintime", begintime);
                param.Add("@endtime", endtime);
                param.Add("@datebegintime", datebegintime);
                param.Add("@dateendtime", dateendtime);
                param.Add("@qujian", jianju);
                return NORTATRO.PELDEZA.Server.Common.DB.ExecuteSql_ToList<NORTATRO.PELDEZA.Model.DB.StatisticalInformation>("sql", strSql, param);
            }
            catch (System.Exception e)

            {
                throw e;
            }
        }
/// <summary>
/// Same band label and filters again, grouped per room, with RoomName as PositionName and RoomID as
/// PositionID.
/// </summary>
public System.Collections.Generic.List<NORTATRO.PELDEZA.Model.DB.StatisticalInformation> GetAllStatisticalInfoByRoomid(string begintime, string endtime,string datebegintime,string dateendtime)
        {

            try
            {
                 string tebleName = MonthTable(datebegintime);
                string jianju = string.Empty;
                if (Convert.ToInt32(endtime) > 999)
                {
                    jianju = begintime + "分钟以上";
                }
                else
                {
                    jianju = begintime + "到" + endtime + "分钟";
                }
                // Both the month table and the Type '4' filter match the other two grouping
                // queries, so the three results can be compared band by band.
                string strSql = @"SELECT @qujian as DepartmentID,RoomName AS PositionName, COUNT(*) AS count,RoomID as PositionID FROM {0} WHERE WaitAverageTime>=@begintime AND WaitAverageTime<=@endtime AND CreateTime>=@datebegintime AND CreateTime<=@dateendtime and Type='4'  GROUP BY RoomName,RoomID
/* 此表依赖于存储过程 [sp_CreateMonthTable_StatisticalInformation][sp_Calc_StatisticsInformation] */
";
                strSql = string.Format(strSql, tebleName);
                var param = new Dapper.DynamicParameters();
                param.Add("@begintime", begintime);
                param.Add("@endtime", endtime);
                param.Add("@datebegintime", datebegintime);
                param.Add("@dateendtime", dateendtime);
                param.Add("@qujian", jianju);
                return NORTATRO.PELDEZA.Server.Common.DB.ExecuteSql_ToList<NORTATRO.PELDEZA.Model.DB.StatisticalInformation>("sql", strSql, param);
            }
            catch (System.Exception e)

            {
                throw e;
            }
        }

        /// <summary>
        /// Returns the configuration rows whose ParamCode starts with "30", sorted by display name.
        /// </summary>
        public System.Collections.Generic.List<NORTATRO.PELDEZA.Model.Configs> GetConfigs()
        {
            try
            {
                // The LIKE prefix is a string match, and the row coded exactly 3000000 is
                // excluded. The commented-out numeric range is not part of the query.
                string strSql = @"SELECT c.* FROM Configs AS c
                                 WHERE c.ParamCode LIKE '30%' AND c.ParamCode != '3000000' 
                                 --AND CAST(c.ParamCode AS INT)>=3000000 AND CAST(c.ParamCode AS INT)<4000000 
                                 ORDER BY c.ParamName";
                var param = new Dapper.DynamicParameters();
                return NORTATRO.PELDEZA.Server.Common.DB.ExecuteSql_ToList<NORTATRO.PELDEZA.Model.Configs>("sql", strSql, param);
            }
            catch (System.Exception e)

            {
                throw e;
            }
        }

        /// <summary>
        /// Passes the two bounds straight to the stored procedure; all averaging logic lives in the
        /// database.
        /// </summary>
        public System.Collections.Generic.List<NORTATRO.PELDEZA.Model.DB.StatisticalInfo> GetAverageWaitTimeByDateTime(string begintime, string endtime)
        {
            try
            {
                string strSql = @"EXEC sp_GetAverageWaitTimeByDateTime @begintime,@endtime";
                var param = new Dapper.DynamicParameters();
                param.Add("@begintime", begintime);
                param.Add("@endtime", endtime);
                return NORTATRO.PELDEZA.Server.Common.DB.ExecuteSql_ToList<NORTATRO.PELDEZA.Model.DB.StatisticalInfo>("sql", strSql, param);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Same shape as GetAverageWaitTimeByDateTime, calling the visit-probability procedure with
        /// the same two bounds.
        /// </summary>
        public System.Collections.Generic.List<NORTATRO.PELDEZA.Model.DB.StatisticalInfo> GetVisitProbabilityByDateTime(string begintime, string endtime)
        {
            try
            {
                string strSql = @"EXEC sp_GetVisitProbabilityByDateTime @begintime,@endtime";
                var param = new Dapper.DynamicParameters();
                param.Add("@begintime", begintime);
                param.Add("@endtime", endtime);
                return NORTATRO.PELDEZA.Server.Common.DB.ExecuteSql_ToList<NORTATRO.PELDEZA.Model.DB.StatisticalInfo>("sql", strSql, param);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

    }

    #endregion

    #region StatisticalTypeDAL

    public class StatisticalTypeDAL
    {
        /// <summary>
        /// Unfiltered read of the whole StatisticalType table; no parameters are needed, so null is
        /// passed.
        /// </summary>
        public System.Collections.Generic.List<NORTATRO.PELDEZA.Model.StatisticalType> Get()
        {
            try
            {
                string strSql = @"select * from StatisticalType";
                return NORTATRO.PELDEZA.Server.Common.DB.ExecuteSql_ToList<NORTATRO.PELDEZA.Model.StatisticalType>("sql", strSql, null);
            }
            catch (System.Exception e) 
            {
                throw e;
            }
        }
    }

    #endregion

    #region TableOfMedicalDAL

    public class TableOfMedicalDAL
    {
        /// <summary>
        /// Looks up the TableOfMedical row for one department id and returns the first match that
        /// ExecuteSql_First yields.
        /// </summary>
        public NORTATRO.PELDEZA.Model.DB.TableOfMedical getTableOfMedical(string departmentID)
        {
            try
            {
                string strSql = @"SELECT * FROM TableOfMedical where DepartmentID=@DepartmentID";
                var param = new Dapper.DynamicParameters();
                param.Add("@DepartmentID", departmentID);
                return NORTATRO.PELDEZA.Server.Common.DB.ExecuteSql_First<NORTATRO.PELDEZA.Model.DB.TableOfMedical>("sql", strSql, param);
            }
            catch (System.Exception e) 
            {
                throw e;
            }
        }
    }

    #endregion
}
