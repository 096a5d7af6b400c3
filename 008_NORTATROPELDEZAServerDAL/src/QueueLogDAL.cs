/*
 * Reads queue operation logs that are split across tables whose names start with QueueLogInfo, and
 * reads the InterfaceLog table. GetQueueLogInfos first lists those tables and keeps the ones whose
 * last six characters parse as a number inside the requested range. It then builds one UNION ALL
 * query over the kept tables, with the same optional filters on each. The two InterfaceLog readers
 * each build a single query and return its rows newest first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Model.DB;

using Dapper;

namespace NORTATRO.PELDEZA.Server.DAL
{
    public class QueueLogDAL
    {

        JsonHelper oJson = new JsonHelper();

        /// <summary>
        /// Returns null, not an empty list, when no log table exists or when none falls in the
        /// range; int.Parse throws when either range string is not a whole number.
        /// </summary>
        public List<QueueLogInfo> GetQueueLogInfos(Param param)
        {
            try
            {
                string sql = "select name from sys.tables where name like 'QueueLogInfo%' order by name asc";
                List<string> tableNames = DB.ExecuteSql_ToList<string>("sql", sql, null);
                if (tableNames.Count == 0)
                {
                    return null;
                }
                int beginTime = int.Parse(param.DateTimeBeginString);
                int endTime = int.Parse(param.DateTimeEndString);
                int temp = 0;

                // Reversed bounds are swapped, so a range given as 5 to 3 is searched as 3 to 5.
                if (beginTime > endTime)
                {
                    temp = beginTime;
                    beginTime = endTime;
                    endTime = temp;
                }
                List<string> tableNamesResult = new List<string>();
                for (int i = 0; i < tableNames.Count; i++)
                {
                    int suffix;
                    // Names matching the pattern have at least twelve characters, so Remove keeps
                    // just the last six. QueueLogInfo_base ends in o_base, fails TryParse and is
                    // never selected. The bounds must use the same six-digit form as that suffix.
                    if (int.TryParse(tableNames[i].Remove(0, tableNames[i].Length - 6), out suffix)
                        && suffix >= beginTime
                        && suffix <= endTime)
                    {
                        tableNamesResult.Add(tableNames[i]);
                    }
                }
                if (tableNamesResult.Count == 0)
                {
                    return null;
                }

                // Each parameter is added even when its filter is left out of the SQL below.
                // DateTimeBegin and DateTimeEnd here bound the row times; they are separate from
                // the strings that picked the tables.
                DynamicParameters queryParam = new DynamicParameters();
                queryParam.Add("@EmployeeID", param.EmployeeID);
                queryParam.Add("@DepartmentID", param.DepartmentID);
                queryParam.Add("@OperationType", param.OperationType);
                queryParam.Add("@PatiInfoID", param.PatiInfoID);
                queryParam.Add("@DateTimeBegin", param.DateTimeBegin);
                queryParam.Add("@DateTimeEnd", param.DateTimeEnd);

                string sqlstring = string.Empty;
                for (int i = 0; i < tableNamesResult.Count; i++)
                {
                    // where 1=1 lets every optional filter start with and. A filter is added only
                    // when its value is non-empty, and the PatiInfoID value is compared with the
                    // PatiName column. The OperationTime range is always applied.
                    sqlstring += string.Format(@"select * from {0} where 1=1 {1} {2} {3} {4} and OperationTime between @DateTimeBegin and @DateTimeEnd",
                        tableNamesResult[i],
                        !string.IsNullOrEmpty(param.EmployeeID) ? "and OperationID =@EmployeeID" : "",
                        !string.IsNullOrEmpty(param.DepartmentID) ? "and DepartmentID =@DepartmentID" : "",
                        !string.IsNullOrEmpty(param.OperationType) ? "and OperationType =@OperationType" : "",
                        !string.IsNullOrEmpty(param.PatiInfoID) ? "and PatiName =@PatiInfoID" : ""
                        );
                    // The separator goes only between queries, so three tables give two UNION
                    // ALLs. The select * parts line up because the tables InsertQueueLogInfo
                    // creates copy the columns of QueueLogInfo_base.
                    if (tableNamesResult.Count > 1 && (i != tableNamesResult.Count - 1))
                    {
                        sqlstring += System.Environment.NewLine + " Union all " + System.Environment.NewLine;
                    }
                }

                DB.ExecuteSql_ToList<QueueLogInfo>("sql", sqlstring, queryParam);

                List<QueueLogInfo> models = DB.ExecuteSql_ToList<QueueLogInfo>("sql", sqlstring, queryParam);
                return DB.ExecuteSql_ToList<QueueLogInfo>("sql", sqlstring, queryParam);

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 接口调用日志: the calls begun in the time range, of the serial number and with the text
        /// in their input, output or message when these are given. IsOrdinary names no column of
        /// the log and is not read.
        /// </summary>
        public List<InterfaceLog> interfaceLogs(string DateTimeBegin, string DateTimeEnd, string SerialNumber, string IsOrdinary, string SeachText)
        {
            // The range strings are passed as parameters, and the database converts them when
            // comparing with bigingTime.
            string sql = "SELECT * FROM InterfaceLog WHERE bigingTime BETWEEN @DateTimeBegin AND @DateTimeEnd";
            DynamicParameters param = new DynamicParameters();
            param.Add("@DateTimeBegin", DateTimeBegin);
            param.Add("@DateTimeEnd", DateTimeEnd);
            if (!string.IsNullOrEmpty(SerialNumber))
            {
                sql += " AND SerialNumber=@SerialNumber";
                param.Add("@SerialNumber", SerialNumber);
            }
            if (!string.IsNullOrEmpty(SeachText))
            {
                // The search text is wrapped in % inside the SQL, so it matches anywhere in any of
                // the three columns, and any % or _ it contains still acts as a wildcard.
                sql += " AND (InputParam LIKE '%' + @SeachText + '%' OR OutPram LIKE '%' + @SeachText + '%' OR Msg LIKE '%' + @SeachText + '%')";
                param.Add("@SeachText", SeachText);
            }
            return DB.ExecuteSql_ToList<InterfaceLog>("sql", sql + " ORDER BY bigingTime DESC", param);
        }

        /// <summary>
        /// 接口调用日志中带消息的调用
        /// </summary>
        public List<InterfaceLog> interfaceLogsbyMsg()
        {
            // ISNULL turns a NULL Msg into an empty string, so only rows with non-empty message
            // text are returned.
            return DB.ExecuteSql_ToList<InterfaceLog>("sql", "SELECT * FROM InterfaceLog WHERE ISNULL(Msg,'')<>'' ORDER BY bigingTime DESC");
        }
    }
}
