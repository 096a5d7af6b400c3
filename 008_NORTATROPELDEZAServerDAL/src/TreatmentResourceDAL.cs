/*
 * Reads and writes rows of the TreatmentResource table, which the queries treat as a schedule
 * keyed by doctor, department, date, room and shift number. Each method builds one parameterized
 * SQL statement or entity call, passes it to DB with the first argument "sql", and returns the
 * result. The class keeps no fields, so the methods can be called in any order. Several lookups
 * limit rows to today, using either the database server's date or the application machine's date
 * formatted as yyyy-MM-dd. GetTreatmentResource adds department, doctor and room names and narrows
 * rows by a department list or a terminal's departments and by the hour.
 */
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Server.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;

namespace NORTATRO.PELDEZA.Server.DAL
{
    public class TreatmentResourceDAL
    {
        /// <summary>
        /// 根据医生科室，过滤当前医生列表
        /// </summary>
        /// <param name="ResourceDepID">部门ID</param>
        /// <returns>医生列表</returns>
        public List<TreatmentResource> GetDoctorInfoByResourceDepID(string ResourceDepID)
        {
            // The catch only rethrows, so any database error still reaches the caller; eleven of
            // the thirteen methods use this same pattern.
            try
            {
                // Style 120 formats a date as yyyy-mm-dd hh:mi:ss, and VARCHAR(10) keeps only the
                // yyyy-mm-dd part, so rows match on calendar day whatever time DateID holds. Both
                // sides are read on the database server's clock, not the application's.
                string sql = "SELECT * FROM TreatmentResource \r\n                                WHERE DepartmentID = @ResourceDepID AND CONVERT(VARCHAR(10), DateID, 120) = CONVERT(VARCHAR(10), GETDATE(), 120)";
                var p = new DynamicParameters();
                p.Add("@ResourceDepID", ResourceDepID);
                return DB.ExecuteSql_ToList<TreatmentResource>("sql", sql, p);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 按照条件 返回TreatmentResource对象列表 依据DepartmentID/RoomID/ShiftNo/Week
        /// </summary>
        /// <param name="DepartmentID">科室Id</param>
        /// <param name="RoomID">诊室Id</param>
        /// <param name="ShiftNo">班次</param>
        /// <param name="Week">星期</param>
        /// <returns>TreatmentResource对象列表</returns>
        public List<TreatmentResource> GetDoctorIDByShiftNo(string DepartmentID, string RoomID, string ShiftNo, string Week)
        {
            try
            {
                // All four values must match exactly, Week included, and Week is compared as
                // passed. There is no date filter, so every matching row on every date is
                // returned.
                string sql = "SELECT * FROM TreatmentResource WHERE DepartmentID=@DepartmentID AND RoomID=@RoomID AND ShiftNo=@ShiftNo And Week=@Week";
                var p = new DynamicParameters();
                p.Add("@DepartmentID", DepartmentID);
                p.Add("@RoomID", RoomID);
                p.Add("@ShiftNo", ShiftNo);
                p.Add("@Week", Week);
                return DB.ExecuteSql_ToList<TreatmentResource>("sql", sql, p);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按照 RoomID,ShiftNo,Week查询 返回TreatmentResource对象列表
        /// </summary>
        /// <param name="RoomID">诊室Id</param>
        /// <param name="ShiftNo">班次</param>
        /// <param name="Week">星期</param>
        /// <returns>TreatmentResource对象列表</returns>
        public List<TreatmentResource> GetDepartmentIDByShiftNo(string RoomID, string ShiftNo, string Week)
        {
            try
            {
                // Without DepartmentID this can return rows from several departments that share
                // the same room, shift and week.
                string sql = "SELECT * FROM TreatmentResource WHERE RoomID=@RoomID AND ShiftNo=@ShiftNo And Week=@Week";
                var p = new DynamicParameters();
                p.Add("@RoomID", RoomID);
                p.Add("@ShiftNo", ShiftNo);
                p.Add("@Week", Week);
                return DB.ExecuteSql_ToList<TreatmentResource>("sql", sql, p);


            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 按照当天日期和ShiftNo查询
        /// </summary>
        /// <param name="GetShiftNo">班次</param>
        /// <returns>TreatmentResource对象列表</returns>
        public List<TreatmentResource> GetCallTreatmentResource(string GetShiftNo)
        {
            try
            {
                // Unlike GetDoctorInfoByResourceDepID, today's date here comes from the
                // application machine's clock, not the database server's.
                string sql = "SELECT * FROM TreatmentResource where DateID=@DateID and ShiftNo=@ShiftNo  ";
                var p = new DynamicParameters();
                // The date is sent as a yyyy-MM-dd string, for example 2-digit month and day such
                // as "...-03-07", and the database converts it for the comparison with DateID.
                p.Add("@DateID", DateTime.Now.ToString("yyyy-MM-dd"));
                p.Add("@ShiftNo", GetShiftNo);
                return DB.ExecuteSql_ToList<TreatmentResource>("sql", sql, p);

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// 按照当天日期和ShiftNo及room和科室查询
        /// </summary>
        /// <param name="RoomID">诊室</param>
        /// <param name="GetShiftNo">班次</param>
        /// <param name="DepartmentID">科室ID</param>
        /// <returns>TreatmentResource对象</returns>
        public TreatmentResource GetTreatmentResourcebyHisroom(string RoomID, string GetShiftNo, string DepartmentID)
        {
            try
            {
                // Same filter as GetCallTreatmentResource plus room and department, narrowing the
                // result to one room's schedule for today's shift.
                string sql = "SELECT * FROM TreatmentResource where DateID=@DateID and ShiftNo=@ShiftNo AND RoomID=@RoomID  AND DepartmentID=@DepartmentID ";
                var p = new DynamicParameters();
                p.Add("@DateID", DateTime.Now.ToString("yyyy-MM-dd"));
                p.Add("@ShiftNo", GetShiftNo);
                p.Add("@RoomID", RoomID);
                p.Add("@DepartmentID", DepartmentID);
                // Only a single object is returned even if several rows match the four values.
                return DB.ExecuteSql_First<TreatmentResource>("sql", sql, p);

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// 返回全部TreatmentResource对象列表
        /// </summary>
        /// <returns>TreatmentResource对象列表</returns>
        public List<TreatmentResource> Get()
        {
            try
            {
                // No filter and no parameters, so every row in the table is loaded into the list.
                string sql = "select * from TreatmentResource";
                return DB.ExecuteSql_ToList<TreatmentResource>("sql", sql, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 依据医生，部门，日期，诊室，班次查询 返回单个对象
        /// </summary>
        /// <param name="DoctorID">医生ID</param>
        /// <param name="DepartmentID">科室ID</param>
        /// <param name="DateID">日期</param>
        /// <param name="RoomID">诊室</param>
        /// <param name="ShiftNo">班次</param>
        /// <returns>TreatmentResource对象</returns>
        public TreatmentResource GetbyDoctorID(string DoctorID, string DepartmentID, string DateID, string RoomID, string ShiftNo)
        {
            try
            {
                // The column list is explicit, so RemainAmount and Price are not read and keep the
                // model's default values in the returned object. The five WHERE columns are the
                // same keys that UpdateTreatmentResource writes against.
                string sql = "SELECT ID, ResourceID, TypeID, DepartmentID, DoctorID, DateID, Week, ShiftNo, WorkSessionID, WorkSessionName, RoomID, TreatmentBeginTime, TreatmentEndTime, TreatmentCeiling, ReserveCeiling, ReserverAmount, ReserverPerformedAmount, PromptedAmount, ResourceAmount, StopFlag, Note FROM TreatmentResource  WHERE DoctorID=@DoctorID AND DepartmentID=@DepartmentID AND DateID=@DateID AND RoomID=@RoomID AND ShiftNo=@ShiftNo ";
                var p = new DynamicParameters();
                // Parameters are added by name, so their order here need not follow the order in
                // the SQL text.
                p.Add("@DateID", DateID);
                p.Add("@ShiftNo", ShiftNo);
                p.Add("@RoomID", RoomID);
                p.Add("@DepartmentID", DepartmentID);
                p.Add("@DoctorID", DoctorID);
                return DB.ExecuteSql_First<TreatmentResource>("sql", sql, p);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 插入单条数据
        /// </summary>
        /// <param name="saveTreatmentResource">saveTreatmentResource的实体参数</param>
        /// <returns>是否成功</returns>
        public bool InsertTreatmentResource(TreatmentResource saveTreatmentResource)
        {
            try
            {
                // The boolean from DB.Insert is returned unchanged; exceptions go through the
                // catch below.
                return DB.Insert<TreatmentResource>("sql", saveTreatmentResource);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        ///脉冲操作，批量增加数据
        /// </summary>
        /// <param name="TreatmentResourcelist">TreatmentResourcelist的实体参数</param>
        /// <returns>是否成功</returns>
        public bool InsertTreatmentResourceList(List<TreatmentResource> TreatmentResourcelist)
        {
            try
            {
                // The whole list goes to DB.InsertList in one call, and its boolean is returned
                // unchanged.
                return DB.InsertList<TreatmentResource>("sql", TreatmentResourcelist);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 批量更新数据
        /// </summary>
        /// <param name="TreatmentResourcelist">TreatmentResourcelist的实体参数</param>
        /// <returns>是否成功</returns>
        public bool UpdateTreatmentResourceList(List<TreatmentResource> TreatmentResourcelist)
        {
            try
            {
                // The list is passed to DB.UpdateList as is, and its result is returned without
                // further checks.
                return DB.UpdateList<TreatmentResource>("sql", TreatmentResourcelist);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        /// <param name="TreatmentResourcelist">TreatmentResourcelist的实体</param>
        /// <returns>是否成功</returns>
        public bool DeleteTreatmentResourceList(List<TreatmentResource> TreatmentResourcelist)
        {
            try
            {
                // The entities in the list are passed to DB.DeleteList, and its boolean result is
                // returned as is.
                return DB.DeleteList<TreatmentResource>("sql", TreatmentResourcelist);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 按照 叫号终端（设备编号 科室ID）和信息类型 获取诊室信息条件 返回TreatmentResource类的对象列表
        /// </summary>
        /// <param name="DeviceId">设备Id</param>
        /// <param name="DeptIDs">部门Id</param>
        /// <param name="ShiftType">班次类型</param>
        /// <param name="ParamCode">参数</param>
        /// <returns>TreatmentResource类的对象列表</returns>
        public List<TreatmentResource> GetTreatmentResource(string DeviceId, string DeptIDs, string ShiftType, string ParamCode)
        {
            try
            {
                // DISTINCT drops rows that are identical in every selected column. WorkSessionID
                // is replaced by its text: 1 becomes 上午, 2 becomes 下午, 3 becomes 全天, and any other
                // value becomes NULL because the CASE has no ELSE. The ISNULL wrappers turn
                // missing counts into 0. Room is joined on either RoomID or HisRoomNo, but only
                // within the same department.
                string sql = @"SELECT DISTINCT 
                    a.ID
                    ,a.ResourceID
                    ,a.TypeID
                    ,a.DepartmentID
                    ,a.DoctorID
                    ,a.DateID
                    ,CASE a.WorkSessionID WHEN '1' THEN '上午' WHEN '2' THEN '下午' when '3' then '全天' END WorkSessionID --根据1上午，2下午，3全天
                    ,a.RoomID
                    ,a.TreatmentBeginTime
                    ,a.TreatmentEndTime
                    ,ISNULL(a.TreatmentCeiling,0) AS TreatmentCeiling
                    ,ISNULL(a.ReserveCeiling,0) AS ReserveCeiling
                    ,ISNULL(a.ReserverAmount,0) AS ReserverAmount
                    ,ISNULL(a.ReserverPerformedAmount,0) AS ReserverPerformedAmount
                    ,ISNULL(a.PromptedAmount,0) AS PromptedAmount
                    ,ISNULL(a.ResourceAmount,0) AS ResourceAmount
                    ,ISNULL(a.RemainAmount,0) AS RemainAmount
                    ,a.StopFlag
                    ,a.Note
                    ,a.Price
                    ,c.DepartmentName
                    ,c.DepartmentNo
                    ,d.DoctorName
                    ,r.RoomName
                    ,r.RoomAddress
                    ,a.ShiftNo
                FROM TreatmentResource a 
                -- LEFT JOIN  MTerminal b ON a.DepartmentID=b.AddressID  
                LEFT JOIN Department c ON  c.DepartmentID=a.DepartmentID
                LEFT JOIN Employee d ON d.DoctorID=a.DoctorID 
                LEFT JOIN Room r ON (a.RoomID=r.RoomID OR a.RoomID=r.HisRoomNo) AND a.DepartmentID=r.DepartmentID
                -- WHERE   b.DeviceId=@DeviceId AND a.DateID = CONVERT(DATE, CONVERT(VARCHAR(10), GetDate(), 120))
                WHERE 1=1 
                    AND ( (@DeptIDs!='' AND CHARINDEX(','+a.DepartmentID+',', @DeptIDs)>0)
                        OR a.DepartmentID IN (SELECT mt.AddressID FROM MTerminal mt WHERE @DeptIDs='' AND mt.DeviceId=@DeviceId) )
                    AND a.DateID = CONVERT(DATE, CONVERT(VARCHAR(10), GetDate(), 120)) ";
                // When ShiftType is "0", only one half of the day is shown, based on the current
                // hour. Any other ShiftType keeps both shifts and sorts by shift first.
                if (ShiftType == "0")
                {
                    // ParamCode is the cutoff hour. With ParamCode "12", at 14:05 the hour 14 >
                    // 12, so shift 1 is dropped. At 12:40 the hour 12 is not > 12, so shift 2 is
                    // dropped. A null ParamCode converts to 0, and non-numeric text throws
                    // FormatException, which reaches the catch.
                    if (DateTime.Now.Hour > Convert.ToInt32(ParamCode))
                    {
                        sql = sql + " AND a.ShiftNo!=1";
                    }
                    else
                    {
                        sql = sql + " AND a.ShiftNo!=2";
                    }
                    // ORDER BY must be appended after the shift condition, because it has to come
                    // last in the statement.
                    sql = sql + " ORDER BY c.DepartmentNo";
                }
                else
                {
                    // Rows are ordered by ShiftNo and then DepartmentNo, so each shift's
                    // departments appear together.
                    sql = sql + " ORDER BY a.ShiftNo, c.DepartmentNo";
                }

                DynamicParameters p = new DynamicParameters();
                p.Add("@DeviceId", DeviceId);
                // A department matches only when ",id," occurs in DeptIDs, so the list needs a
                // comma at both ends. For example, ",3,7," matches departments 3 and 7. An empty
                // string switches to the departments that MTerminal lists for DeviceId.
                p.Add("@DeptIDs", DeptIDs);
                p.Add("@ShiftNo", Config.GetShiftNo());

                return DB.ExecuteSql_ToList<TreatmentResource>("sql", sql, p);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
            /// <summary>
        /// 清空资源
        /// </summary>
        public bool DeleteTreatmentResource()
        {
            // Removes every row of the table with no condition. The method returns true whenever
            // DB.ExecuteSql gives zero or more, including when the table was already empty. This
            // method has no try/catch of its own.
            return DB.ExecuteSql("sql", "DELETE FROM TreatmentResource") >= 0;
        }

        /// <summary>
        /// 更新排班: the row of the doctor, department, date, room and shift that GetbyDoctorID
        /// finds; Week, TypeID, RemainAmount and the reserve counters keep their values.
        /// </summary>
        public bool UpdateTreatmentResource(TreatmentResource resource)
        {
            // The five key columns appear only in the WHERE clause and are never written. Moving a
            // schedule to another doctor, department, date, room or shift therefore needs a
            // different call.
            string sql = @"UPDATE TreatmentResource SET ResourceID=@ResourceID, WorkSessionID=@WorkSessionID, StopFlag=@StopFlag,
                    TreatmentBeginTime=@TreatmentBeginTime, TreatmentEndTime=@TreatmentEndTime, TreatmentCeiling=@TreatmentCeiling,
                    Price=@Price, ResourceAmount=@ResourceAmount
                WHERE DoctorID=@DoctorID AND DepartmentID=@DepartmentID AND DateID=@DateID AND RoomID=@RoomID AND ShiftNo=@ShiftNo";
            var p = new DynamicParameters();
            p.Add("@ResourceID", resource.ResourceID);
            p.Add("@WorkSessionID", resource.WorkSessionID);
            p.Add("@StopFlag", resource.StopFlag);
            p.Add("@TreatmentBeginTime", resource.TreatmentBeginTime);
            p.Add("@TreatmentEndTime", resource.TreatmentEndTime);
            p.Add("@TreatmentCeiling", resource.TreatmentCeiling);
            p.Add("@Price", resource.Price);
            p.Add("@ResourceAmount", resource.ResourceAmount);
            p.Add("@DoctorID", resource.DoctorID);
            p.Add("@DepartmentID", resource.DepartmentID);
            p.Add("@DateID", resource.DateID);
            p.Add("@RoomID", resource.RoomID);
            p.Add("@ShiftNo", resource.ShiftNo);
            // Returns false when no row matches all five keys. It returns true if one or more rows
            // were changed.
            return DB.ExecuteSql("sql", sql, p) > 0;
        }
    }
}
