/*
 * Reads a clinic's queue data for the WeChat side with Dapper-style parameters, running each query
 * through DB.ExecuteSql_ToList. Two lookups resolve patients: one maps a card number to patient
 * IDs, and the other returns that patient's queue rows for today. Three near-identical queries
 * list today's queue for a room, a doctor or a department. Each of those adds a display ordinal, a
 * state label and a total, then appends an ORDER BY that optionally includes RegDate depending on
 * Config.RegDateOrderBy().
 */
using System;
using System.Collections.Generic;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Model;
using Dapper;
using System.Data.SqlClient;
using NORTATRO.PELDEZA.Model.WeChat;

namespace NORTATRO.PELDEZA.Server.DAL.WeChatDAL
{
    /// <summary>
    /// Holds no fields, so every call builds its own SQL and parameters and the methods share no
    /// state.
    /// </summary>
    public class WeChatQueueDAL
    {
        /// <summary>
        /// 通过卡号 获得当前就诊人对象集合
        /// </summary>
        /// <param name="cardNo">卡号</param>
        /// <returns></returns>
        public List<Queue> GetPatiInfoIDBycardNo(string cardNo)
        {
            try
            {
                string sql = string.Empty;
                // A patient row matches if the card number sits in any of the eight card slots,
                // and PatiId is aliased to PatiInfoID so it lands in that property of Queue.
                sql = @"SELECT PatiId as PatiInfoID FROM PatiInfoID 
                       WHERE PatiCardID1=@PatiCardID OR PatiCardID2=@PatiCardID OR PatiCardID3=@PatiCardID OR PatiCardID4=@PatiCardID 
                       OR PatiCardID5=@PatiCardID OR PatiCardID6=@PatiCardID OR PatiCardID7=@PatiCardID OR PatiCardID8=@PatiCardID";
                var param = new DynamicParameters();
                // A single named parameter is reused for all eight comparisons, so the card number
                // is bound once.
                param.Add("@PatiCardID", cardNo);
                // Only PatiInfoID is selected, so the returned Queue objects carry nothing else
                // from this query.
                return DB.ExecuteSql_ToList<Queue>("sql", sql, param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 通过就诊人唯一标识 获得当前就诊人对象集合
        /// </summary>
        /// <param name="PatID">就诊人唯一标识 </param>
        /// <returns></returns>
        public List<Queue> GetPatiInfoIDByPatID(string PatID)
        {
            try
            {
                string sql = string.Empty;
                // Style 120 formats the date as yyyy-mm-dd, and the varchar(10) cut keeps only the
                // date part, so only non-deleted rows valid today match.
                sql = @"SELECT * FROM Queue WHERE  IsDelete=0 AND ValidDate = CONVERT(varchar(10), GETDATE(), 120) AND PatiInfoID =@PatiCardID ";
                var param = new DynamicParameters();
                // The patient ID is bound to the parameter named @PatiCardID, which the WHERE
                // clause compares against PatiInfoID.
                param.Add("@PatiCardID", PatID);
                return DB.ExecuteSql_ToList<Queue>("sql", sql, param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 通过诊室ID查询看诊队列
        /// </summary>
        /// <param name="roomID">诊室ID</param>
        /// <returns></returns>
        public List<WeChatQueryQueue> GetQueueByRoomId(string roomID)
        {
            try
            {
                string sql = string.Empty;
                // The row_number ordinal sorts rows by state, then emergency level, queue number
                // and check-in time. For example, state 1 queue 3, state 1 queue 7 and state 2
                // queue 1 get 1, 2 and 3. CurrentQueueTotal counts today's undeleted rows in the
                // same room whose StateID is not 0, and unlisted StateID values get the
                // abnormal-state label.
                sql = @"SELECT row_number() over(order BY q.StateID,q.EmergencyLevel asc, q.QueueNO,q.CheckInTime) AS CurrentPrintQueueNO,
q.DepartmentID ,q.DepartmentName,q.RoomID,q.RoomName,q.DoctorID ,q.PatiInfoID,q.DoctorName,q.PatiInfoName,q.PrintQueueNO,
q.SerialNumber, q.QueueNO,q.CheckInTime, q.EmergencyLevel,q.StateID,
(
 CASE q.StateID 
WHEN 0 THEN '待报到'
 WHEN 1 THEN '排队中'
 WHEN 2 THEN '已过号'
 WHEN 5 THEN '正在就诊'
 WHEN 6 THEN '诊结'
 ELSE '状态异常'
 END 
) AS QueueState,
(SELECT count(*) FROM Queue qq WHERE qq.RoomID=q.RoomID AND qq.StateID!=0 AND qq.ValidDate = CONVERT(Date, GETDATE()) AND qq.IsDelete=0)  AS CurrentQueueTotal
FROM Queue q 
WHERE q.RoomID= @RoomID AND (q.DoctorID IS NULL  OR q.DoctorID='')  AND q.ValidDate = CONVERT(Date, GETDATE())  AND q.IsDelete=0  ";
                // With the flag on, the clause reads "ORDER BY StateID,EmergencyLevel asc,
                // RegDate, QueueNO,CheckInTime". With it off, it reads "asc, QueueNO". The
                // row_number window never includes RegDate.
                if (Config.RegDateOrderBy())
                {
                    // string.Format runs over the whole query, so the query text must hold no
                    // other braces or the call throws a FormatException.
                    sql += @" ORDER BY StateID,EmergencyLevel asc{0}, QueueNO,CheckInTime";
                    sql = string.Format(sql, ", RegDate");
                }
                else
                {
                    sql += @" ORDER BY StateID,EmergencyLevel asc{0}, QueueNO,CheckInTime";
                    sql = string.Format(sql, "");
                }
                var param = new DynamicParameters();
                param.Add("@RoomID", roomID);
                return DB.ExecuteSql_ToList<WeChatQueryQueue>("sql", sql, param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 通过医生ID查询看诊队列
        /// </summary>
        /// <param name="doctorID">医生ID</param>
        /// <returns></returns>
        public List<WeChatQueryQueue> GetQueueByDoctorId(string doctorID)
        {
            try
            {
                string sql = string.Empty;
                // Same shape as the room query, but rows must have an empty or null RoomID, and
                // the total counts rows for the same doctor across today.
                sql = @"SELECT row_number() over(order BY q.StateID,q.EmergencyLevel asc, q.QueueNO,q.CheckInTime) AS CurrentPrintQueueNO,
q.DepartmentID ,q.DepartmentName,q.RoomID,q.RoomName,q.DoctorID ,q.PatiInfoID,q.DoctorName,q.PatiInfoName,q.PrintQueueNO,
q.SerialNumber, q.QueueNO,q.CheckInTime, q.EmergencyLevel,q.StateID,
(
 CASE q.StateID 
WHEN 0 THEN '待报到'
 WHEN 1 THEN '排队中'
 WHEN 2 THEN '已过号'
 WHEN 5 THEN '正在就诊'
 WHEN 6 THEN '诊结'
 ELSE '状态异常'
 END 
) AS QueueState,
(SELECT count(*) FROM Queue qq WHERE qq.DoctorID=q.DoctorID AND qq.StateID!=0 AND qq.ValidDate = CONVERT(Date, GETDATE()) AND qq.IsDelete=0)  AS CurrentQueueTotal
FROM Queue q 
WHERE q.DoctorID= @DoctorID AND (q.RoomID IS NULL OR q.RoomID='') AND q.ValidDate = CONVERT(Date, GETDATE())  AND q.IsDelete=0 ";
                // The same RegDate switch as the room query, so all three queue listings share one
                // ordering rule.
                if (Config.RegDateOrderBy())
                {
                    sql += @" ORDER BY StateID,EmergencyLevel asc{0}, QueueNO,CheckInTime";
                    sql = string.Format(sql, ", RegDate");
                }
                else
                {
                    sql += @" ORDER BY StateID,EmergencyLevel asc{0}, QueueNO,CheckInTime";
                    sql = string.Format(sql, "");
                }
                var param = new DynamicParameters();
                param.Add("@DoctorID", doctorID);
                return DB.ExecuteSql_ToList<WeChatQueryQueue>("sql", sql, param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 通过科室ID查询看诊队列
        /// </summary>
        /// <param name="departmentID">科室ID</param>
        /// <returns></returns>
        public List<WeChatQueryQueue> GetQueueByDepartmentId(string departmentID)
        {
            try
            {
                string sql = string.Empty;
                // Rows with a doctor or a room assigned are excluded from both the listing and the
                // total, so this shows only the department-level queue.
                sql = @"SELECT row_number() over(order BY q.StateID,q.EmergencyLevel asc, q.QueueNO,q.CheckInTime) AS CurrentPrintQueueNO,
q.DepartmentID ,q.DepartmentName,q.RoomID,q.RoomName,q.DoctorID ,q.PatiInfoID,q.DoctorName,q.PatiInfoName,q.PrintQueueNO,
q.SerialNumber, q.QueueNO,q.CheckInTime, q.EmergencyLevel,q.StateID,
(
 CASE q.StateID 
WHEN 0 THEN '待报到'
 WHEN 1 THEN '排队中'
 WHEN 2 THEN '已过号'
 WHEN 5 THEN '正在就诊'
 WHEN 6 THEN '诊结'
 ELSE '状态异常'
 END 
) AS QueueState,
(SELECT count(*) FROM Queue qq WHERE qq.DepartmentID=q.DepartmentID AND qq.StateID!=0 AND (qq.DoctorID='' OR qq.DoctorID IS NULL) AND (qq.RoomID='' OR qq.RoomID IS NULL) AND qq.ValidDate = CONVERT(Date, GETDATE()) AND qq.IsDelete=0)  AS CurrentQueueTotal
FROM Queue q 
WHERE q.DepartmentID= @DepartmentID AND (q.DoctorID='' OR q.DoctorID IS NULL) AND (q.RoomID='' OR q.RoomID IS NULL)  
AND q.ValidDate = CONVERT(Date, GETDATE())  AND q.IsDelete=0  ";
                // The ORDER BY is appended after the multi-line WHERE, whose trailing spaces keep
                // the clauses apart.
                if (Config.RegDateOrderBy())
                {
                    sql += @" ORDER BY StateID,EmergencyLevel asc{0}, QueueNO,CheckInTime";
                    sql = string.Format(sql, ", RegDate");
                }
                else
                {
                    sql += @" ORDER BY StateID,EmergencyLevel asc{0}, QueueNO,CheckInTime";
                    sql = string.Format(sql, "");
                }
                var param = new DynamicParameters();
                param.Add("@DepartmentID", departmentID);
                // A department with no matching rows today yields an empty list rather than an
                // error from the query itself.
                return DB.ExecuteSql_ToList<WeChatQueryQueue>("sql", sql, param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
