/*
 * Reads and writes the OperationSchedule table. Each method builds one parameterized SQL statement
 * with Dapper DynamicParameters, hands it to a DB helper, and rethrows whatever it catches. The
 * list queries keep only operations dated on the database server's current day, scoped to the
 * departments a terminal is bound to in MTerminal or to one department. Two updates move a Status
 * one step forward or back in DictCode order, and two lookups fetch one operation by SerialNumber.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Model;

namespace NORTATRO.PELDEZA.Server.DAL
{
    public class OperationScheduleDAL
    {
        /// <summary>
        /// Collects today's operations for each department that MTerminal lists for this DeviceId
        /// with DeviceType '2'. Grouping the subquery by DepartmentID means a device with several
        /// rows for one department still joins each operation once. RowColor is the Note of the
        /// Configs row whose inputStr equals the operation's Status in Module 'Operation', or
        /// 'orange' when there is no such row or its Note is NULL.
        /// </summary>
        public List<OperationSchedule> GetViewOperationScheduleList(string DeviceId, string isFamilyarea)
        {
            try
            {
                // CONVERT style 120 renders a datetime as yyyy-mm-dd hh:mi:ss and VARCHAR(10)
                // keeps only the date, so an OperationDate at any time of the current day matches.
                // Because Configs is LEFT JOINed, each Configs row that matches one Status yields
                // its own output row.
                string sql = @"SELECT os.* ,(CASE WHEN dc.Note IS NULL THEN 'orange' ELSE dc.Note END) AS RowColor
                        FROM OperationSchedule os
                        INNER JOIN (SELECT DepartmentID FROM MTerminal WHERE DeviceId = @DeviceId AND DeviceType='2' GROUP BY DepartmentID) mt ON os.DepartmentID = mt.DepartmentID 
                        LEFT JOIN Configs dc ON dc.inputStr = os.Status AND dc.Module = 'Operation'
                        WHERE CONVERT(VARCHAR(10),OperationDate,120) = CONVERT(VARCHAR(10),GETDATE(),120)
                        /*AND charindex(',' + rtrim(os.OperationRoomID) + ',', ',' + mt.Bak1 + ',') > 0*/
                        /*AND (( dc.InputStr IN ('0') AND @isFamilyarea = '0')
                        OR (dc.InputStr IN ('0','1') AND @isFamilyarea = '1'))*/";

                var param = new Dapper.DynamicParameters();
                param.Add("@DeviceId", DeviceId);
                param.Add("@isFamilyarea", isFamilyarea);
                return DB.ExecuteSql_ToList<OperationSchedule>("sql", sql, param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Lists today's operations of one department with an empty RowColor, sorted by
        /// OperationRoomID and then groupId so that each room's operations sit together. DISTINCT
        /// drops only rows that are equal in every column.
        /// </summary>
        public List<OperationSchedule> GetViewOperationScheduleListByDepartmentID(string DepartmentID)
        {
            try
            {
                string sql = @"SELECT distinct os.*,'' AS RowColor
                        FROM OperationSchedule os
                        WHERE
                            os.DepartmentID=@DepartmentID
                        AND CONVERT(VARCHAR(10),OperationDate,120) = CONVERT(VARCHAR(10),GETDATE(),120) ORDER BY os.OperationRoomID,groupId";

                var param = new Dapper.DynamicParameters();
                param.Add("@DepartmentID", DepartmentID);
                return DB.ExecuteSql_ToList<OperationSchedule>("sql", sql, param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<OperationSchedule> ModifyOperationScheduleByDotorOrderNextStep(string DotorOrder, string Status)
        {
            try
            {
                string sql = @"UPDATE OperationSchedule SET Status=isnull((SELECT CodeName AS Status FROM DictCode WHERE CodeID=(SELECT (convert( INT,CodeID)+1) FROM DictCode WHERE CodeName=@Status)),@Status)
                        WHERE DotorOrder=@DotorOrder";

                var param = new Dapper.DynamicParameters();
                param.Add("@Status", Status);
                param.Add("@DotorOrder", DotorOrder);
                return DB.ExecuteSql_ToList<OperationSchedule>("sql", sql, param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<OperationSchedule> ModifyOperationScheduleByDotorOrderLastStep(string DotorOrder, string Status)
        {
            try
            {
                string sql = @"UPDATE OperationSchedule SET Status=isnull((SELECT CodeName AS Status FROM DictCode WHERE CodeID=(SELECT (convert( INT,CodeID)-1) FROM DictCode WHERE CodeName=@Status)),@Status)
 WHERE DotorOrder=@DotorOrder";

                var param = new Dapper.DynamicParameters();
                param.Add("Status", Status);
                param.Add("@DotorOrder", DotorOrder);
                return DB.ExecuteSql_ToList<OperationSchedule>("sql", sql, param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Reads every OperationSchedule column of the operation chosen by SerialNumber.
        /// </summary>
        public OperationSchedule GetOperationBySerialNumber(string SerialNumber)
        {
            try
            {
                string sql = @"SELECT * FROM OperationSchedule where SerialNumber=@SerialNumber";

                var param = new Dapper.DynamicParameters();
                param.Add("@SerialNumber", SerialNumber);
                return DB.ExecuteSql_First<OperationSchedule>("sql", sql, param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Inserts one operation built from the 32 properties of Oper added below. It does not look
        /// for an existing SerialNumber first, so any uniqueness must come from the caller or the
        /// table.
        /// </summary>
        public Int32 InserOperationInfo(OperationSchedule Oper)
        {
            try
            {
                // The column list, the VALUES list and the param.Add calls below must name the
                // same fields, so a column added to one needs adding to all three.
                string sql = @"INSERT INTO dbo.OperationSchedule (SerialNumber, DotorOrder, OperationDate, OperationRoom, OperationRoomID, Ward, DepartmentID, Department, PatientId, PatientName, Bed, Gender, GroupId, BeginTime, Diagnosis, OpeartionName, OperationGrade, SuggestAnesthesia, Operator, Ops1, Ops2, Ops3, Ops4, Anesthesiologist, ScrubNurse, CirculatingNurse, Status, StatusChangeTime, Platform, MainknifeDoctor1, MainknifeDoctor2, Age)
VALUES (@serialnumber, @dotororder, @operationdate, @operationroom, @operationroomid, @ward, @departmentid, @department, @patientid, @patientname, @bed, @gender, @groupid, @begintime, @diagnosis, @opeartionname, @operationgrade, @suggestanesthesia, @operator, @ops1, @ops2, @ops3, @ops4, @anesthesiologist, @scrubnurse, @circulatingnurse, @status, @statuschangetime, @platform, @mainknifedoctor1, @mainknifedoctor2, @age) ";

                var param = new Dapper.DynamicParameters();
                param.Add("@SerialNumber", Oper.SerialNumber);
                param.Add("@DotorOrder", Oper.DotorOrder);
                param.Add("@OperationDate", Oper.OperationDate);
                param.Add("@OperationRoom", Oper.OperationRoom);
                param.Add("@OperationRoomID", Oper.OperationRoomID);
                param.Add("@Ward", Oper.Ward);
                param.Add("@DepartmentID", Oper.DepartmentID);
                param.Add("@Department", Oper.Department);
                param.Add("@PatientId", Oper.PatientId);
                param.Add("@PatientName", Oper.PatientName);
                param.Add("@Bed", Oper.Bed);
                param.Add("@Gender", Oper.Gender);
                param.Add("@GroupId", Oper.GroupId);
                param.Add("@BeginTime", Oper.BeginTime);
                param.Add("@Diagnosis", Oper.Diagnosis);
                param.Add("@OpeartionName", Oper.OpeartionName);
                param.Add("@OperationGrade", Oper.OperationGrade);
                param.Add("@SuggestAnesthesia", Oper.SuggestAnesthesia);
                param.Add("@Operator", Oper.Operator);
                param.Add("@Ops1", Oper.Ops1);
                param.Add("@Ops2", Oper.Ops2);
                param.Add("@Ops3", Oper.Ops3);
                param.Add("@Ops4", Oper.Ops4);
                param.Add("@Anesthesiologist", Oper.Anesthesiologist);
                param.Add("@ScrubNurse", Oper.ScrubNurse);
                param.Add("@CirculatingNurse", Oper.CirculatingNurse);
                param.Add("@Status", Oper.Status);
                param.Add("@StatusChangeTime", Oper.StatusChangeTime);
                param.Add("@Platform", Oper.Platform);
                param.Add("@MainknifeDoctor1", Oper.MainknifeDoctor1);
                param.Add("@MainknifeDoctor2", Oper.MainknifeDoctor2);
                param.Add("@Age", Oper.Age);
                return DB.ExecuteSql("sql", sql, param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Which OperationSchedule fields come back filled depends on the columns that
        /// sp_GetOperationQueueInfoByDeviceId returns for this device.
        /// </summary>
        public List<OperationSchedule> GetOperationQueueInfoByDeviceId(string DeviceId)
        {
            try
            {
                string sql = @"EXEC sp_GetOperationQueueInfoByDeviceId @DeviceId";

                var param = new Dapper.DynamicParameters();
                param.Add("@DeviceId", DeviceId);
                
                return DB.ExecuteSql_ToList<OperationSchedule>("sql", sql, param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Builds the display record for one operation from chosen OperationSchedule columns, a
        /// label computed from the Queue row's StateID, and a RowColor from Configs.paramvalue for
        /// that StateID, or 'FFFFFF' when nothing matches. The label is aliased as Status, so the
        /// returned Status holds the label, not the stored OperationSchedule.Status.
        /// </summary>
        public OperationSchedule GetPatiBySerialNumber(string SerialNumber)
        {
            try
            {
                // StateID 1, 5 and 6 each give a fixed label. Any other value, including NULL when
                // no Queue row shares the SerialNumber, gives the ELSE label. The nolock hint
                // reads without waiting for locks and can see uncommitted rows.
                string sql = @"select os.OperationRoom,os.Platform, os.MainknifeDoctor1,os.MainknifeDoctor2,os.Department,os.Bed,os.PatientName,os.Gender,os.OpeartionName,os.Anesthesiologist,
os.ScrubNurse,os.CirculatingNurse,os.Ops1,os.Ops2,os.Age 
,(CASE q.StateID  
               -- WHEN 0 THEN (CASE QueueOrderType WHEN 'E' THEN '未配药' ELSE '未报到' end) 
                WHEN 1 THEN '手术准备中'
               -- WHEN 2 THEN '已过号' 
                WHEN 5 THEN '手术中'
                WHEN 6 THEN '手术完成'
              --  WHEN 7 THEN '挂起' 
                 ELSE '异常' END) as Status ,q.StateID,
(CASE WHEN dc.paramvalue IS NULL THEN 'FFFFFF' ELSE dc.paramvalue END) AS RowColor 
from OperationSchedule(nolock) as os
  LEFT JOIN Queue q ON os.SerialNumber=q.SerialNumber
 LEFT JOIN Configs dc ON dc.inputStr = q.stateid AND dc.Module = 'Operation' AND paramvalue IS NOT NULL
 where os.SerialNumber=@SerialNumber 
                                ";
                var param = new Dapper.DynamicParameters();
                param.Add("@SerialNumber", SerialNumber);
                return DB.ExecuteSql_First<OperationSchedule>("sql", sql, param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


    }
}
