/*
 * Reads and writes the Queue table of a patient call-queue system, along with Queue_History,
 * QueueSign and InterfaceLog, using Dapper DynamicParameters and the DB helper's list, first-row,
 * execute, insert, update and delete calls. Many reads keep only rows for today's ValidDate with
 * IsDelete=0. They separate room-or-doctor rows (IsOrdinary=0) from triage-desk rows
 * (IsOrdinary=1), and when Config enables shift intervals they keep only the current ShiftNo. Many
 * queries turn StateID and QueueOrderType into a display StateName with the same CASE block, and
 * several take an optional RegDate sort key from Config through a {0} slot filled by
 * string.Format. Display-device lookups go to stored procedures, while check-in, call and finish
 * are plain UPDATEs keyed by serial number.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.DB;
using NORTATRO.PELDEZA.Model.PELDEZAService;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Server.DAL;

namespace NORTATRO.PELDEZA.Server.DAL
{
    /// <summary>
    /// Has no fields, so every call builds its own SQL text and parameter set, and instances can be
    /// created freely; ESBCheckIn creates a second QueueDAL inside itself. Most methods pass
    /// database errors back to the caller. The single-row lookups by serial number or note, and the
    /// two patient lists by PatiInfoID, catch errors instead and return an empty Queue or an empty
    /// list. For those methods a failure shows up as an object with default fields, not as an
    /// exception.
    /// </summary>
    public class QueueDAL
    {
        /// <summary>
        /// 根据医生ID获取医生就诊中队列
        /// </summary>
        /// <param name="DoctorID"></param>
        /// <returns></returns>
        public List<Queue> GetCallQueueByDoctorID(string DoctorID)
        {
            // Keeps only today's undeleted rows in state 5, which the shared CASE block labels as
            // in treatment. It matches on CallDoctorID rather than DoctorID, so the rows are found
            // through the call column even when the assigned DoctorID differs.
            try
            {
                // With VARCHAR(10), CONVERT style 120 yields 'yyyy-mm-dd', so ValidDate is
                // compared with today's date as text with no time part. The (nolock) hint reads
                // without shared locks, so rows from uncommitted transactions can appear in the
                // result.
                string sql = @"SELECT *
                                FROM Queue(nolock) 
                                WHERE CallDoctorID = @DoctorID and IsDelete=0 and stateid = 5 AND ValidDate = CONVERT(VARCHAR(10), GETDATE(), 120)";
                DynamicParameters paramter = new DynamicParameters();
                paramter.Add("@DoctorID", DoctorID);
                // The result is mapped to Queue by column name. SELECT * therefore fills every
                // Queue property that has a matching column.
                return DB.ExecuteSql_ToList<Queue>("sql", sql, paramter);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 获取最大打印号
        /// </summary>
        /// <returns></returns>
        public int GetMaxPrintQueueNo(string DepID)
        {
            try
            {
                // The procedure works out the number from the department ID, and only its result
                // is read here, as an int.
                string sql = @"EXEC sp_GetMaxPrintQueueNo @DepID";
                DynamicParameters paramter = new DynamicParameters();
                paramter.Add("@DepID", DepID);
                return DB.ExecuteSql_First<int>("sql", sql, paramter);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取排队中午休患者PatiInfoID
        /// </summary>
        /// <returns></returns>
        public List<string> GetBeforeMealRestQueuePatiInfo()
        {
            try
            {
                // The procedure takes no arguments, so null is passed where the parameter set
                // would go. Each row it returns is read as one string.
                string sql = @"EXEC sp_GetRestBeforeMealQueuePatiInfo";
                return DB.ExecuteSql_ToList<string>("sql", sql, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<string> GetFrontNByPatiInfoID(string PatiInfoID, int FrontN)
        {
            try
            {
                // Returns serial numbers from the view rows for this PatiInfoID whose QueueRow is
                // strictly below FrontN. With FrontN 3, a row at QueueRow 3 is left out and rows
                // at 2 and below are kept.
                string sql = @"SELECT SerialNumber FROM V_FrontNQueueInfo
                                WHERE PatiInfoID = @PatiInfoID AND QueueRow < @FrontN";
                DynamicParameters paramter = new DynamicParameters();
                paramter.Add("@PatiInfoID", PatiInfoID);
                // FrontN is passed as an int, so the comparison with QueueRow is numeric, not
                // textual.
                paramter.Add("@FrontN", FrontN);
                return DB.ExecuteSql_ToList<string>("sql", sql, paramter);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取叫号器显示
        /// </summary>
        /// <param name="DeviceId"></param>
        /// <returns></returns>
        public List<ViewQueueData> GetViewQueueByDocbyDeviceId4(string DeviceId)
        {
            try
            {
                // The device ID goes to QueueData4 unchanged, and each result row maps to
                // ViewQueueData by column name.
                string sql = @"EXEC QueueData4 @DeviceId";
                DynamicParameters paramter = new DynamicParameters();
                paramter.Add("@DeviceId", DeviceId);
                return DB.ExecuteSql_ToList<ViewQueueData>("sql", sql, paramter);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }


        /// <summary>
        /// 根据设备ID获取最新叫号尾数信息
        /// </summary>
        /// <param name="DeviceId"></param>
        /// <returns></returns>
        public List<ViewQueue> GetViewDocCallQueueByDeviceId(string DeviceId, string Type, int LEDRoomNo)
        {
            try
            {
                // EXEC passes the three values by position in the order DeviceId, Type, LEDRoomNo,
                // so this order must match the procedure's parameter order. The order of the Add
                // calls below does not matter. LEDRoomNo is sent as an int.
                string sql = @"EXEC sp_GetViewDocCallQueueByDeviceId @DeviceId,@Type,@LEDRoomNo";
                DynamicParameters paramter = new DynamicParameters();
                paramter.Add("@DeviceId", DeviceId);
                paramter.Add("@Type", Type);
                paramter.Add("@LEDRoomNo", LEDRoomNo);
                return DB.ExecuteSql_ToList<ViewQueue>("sql", sql, paramter);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据设备ID获取本科已经当前设备最新就诊的三条数据
        /// </summary>
        /// <param name="DeviceId"></param>
        /// <returns></returns>
        public List<ViewQueueData> GetQueueInfoByDeviceIdZH(string DeviceId)
        {
            try
            {
                // Has the same shape as GetQueueInfoByDeviceId. Which rows come back, and how
                // many, is decided entirely by the procedure.
                string sql = @"EXEC sp_AbsGetQueueInfoByDeviceIdZH @DeviceId";
                DynamicParameters paramter = new DynamicParameters();
                paramter.Add("@DeviceId", DeviceId);
                return DB.ExecuteSql_ToList<ViewQueueData>("sql", sql, paramter);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据设备ID获取预检已经当前设备最新就诊的三条数据
        /// </summary>
        /// <param name="DeviceId"></param>
        /// <returns></returns>
        public List<ViewQueueData> GetQueueInfoByDeviceIdYJZH(string DeviceId)
        {
            try
            {
                // Differs from GetQueueInfoByDeviceIdZH only in the procedure it runs; the device
                // ID is passed the same way.
                string sql = @"EXEC sp_AbsGetQueueInfoByDeviceIdYJZH @DeviceId";
                DynamicParameters paramter = new DynamicParameters();
                paramter.Add("@DeviceId", DeviceId);
                return DB.ExecuteSql_ToList<ViewQueueData>("sql", sql, paramter);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据设备ID和对应的科室信息获取当前科室所在设备最新就诊的三条数据
        /// </summary>
        /// <param name="DeviceId"></param>
        /// <returns></returns>
        public List<ViewQueueData> GetQueueInfoByDeviceIdZHByDeptID(string DeviceId, string Depts)
        {
            try
            {
                // Depts is passed as one string and is not split here. Any list format it carries
                // must be one the procedure itself parses.
                string sql = @"EXEC sp_AbsGetQueueInfoByDeviceIdZHByDeptID @DeviceId,@Depts";
                DynamicParameters paramter = new DynamicParameters();
                paramter.Add("@DeviceId", DeviceId);
                paramter.Add("@Depts", Depts);
                return DB.ExecuteSql_ToList<ViewQueueData>("sql", sql, paramter);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取设备对应的队列
        /// </summary>
        /// <param name="DeviceId"></param>
        /// <returns></returns>
        public List<ViewQueue> GetViewWaitsByDeviceId(string DeviceId, string DeptId, string RoomId, string DocId, string Type)
        {
            try
            {
                // Five values are passed by position in the order DeviceId, DeptId, RoomId, DocId,
                // Type. Reordering the names in the EXEC text changes their meaning; reordering
                // the Add calls does not.
                string sql = @"EXEC sp_GetViewWaitsByDeviceId @DeviceId,@DeptId,@RoomId,@DocId,@Type";
                DynamicParameters paramter = new DynamicParameters();
                paramter.Add("@DeviceId", DeviceId);
                paramter.Add("@DeptId", DeptId);
                paramter.Add("@RoomId", RoomId);
                paramter.Add("@DocId", DocId);
                paramter.Add("@Type", Type);
                return DB.ExecuteSql_ToList<ViewQueue>("sql", sql, paramter);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据设备ID获取已经当前设备最新就诊的三条数据
        /// </summary>
        /// <param name="DeviceId"></param>
        /// <returns></returns>
        public List<ViewQueueData> GetQueueInfoByDeviceId(string DeviceId)
        {
            try
            {
                // Only the device ID is sent. Selecting rows and limiting their number both happen
                // inside the procedure.
                string sql = @"EXEC sp_GetQueueInfoByDeviceId @DeviceId";
                DynamicParameters paramter = new DynamicParameters();
                paramter.Add("@DeviceId", DeviceId);
                return DB.ExecuteSql_ToList<ViewQueueData>("sql", sql, paramter);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// 根据设备ID获取急诊队列信息--显示
        /// </summary>
        /// <param name="DeviceId"></param>
        /// <returns></returns>
        public List<ViewQueueData> GetEmergencyInfoByDeviceId(string DeviceId)
        {
            try
            {
                // The procedure receives only the device ID, and its rows are read as
                // ViewQueueData like the other display lookups.
                string sql = @"EXEC sp_GetEmergencyInfoByDeviceId @DeviceId";
                DynamicParameters paramter = new DynamicParameters();
                paramter.Add("@DeviceId", DeviceId);
                return DB.ExecuteSql_ToList<ViewQueueData>("sql", sql, paramter);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据设备ID获取急诊队列信息--工作台-语音导诊
        /// </summary>
        /// <param name="DeviceId"></param>
        /// <returns></returns>
        public List<ViewQueueData> GetEmergencyRoomInfoByDeviceId(string DeviceId)
        {
            try
            {
                // Uses the same call shape as GetEmergencyInfoByDeviceId but a different
                // procedure, so the two results can differ for the same device.
                string sql = @"EXEC sp_GetEmergencyRoomInfoByDeviceId @DeviceId";
                DynamicParameters paramter = new DynamicParameters();
                paramter.Add("@DeviceId", DeviceId);
                return DB.ExecuteSql_ToList<ViewQueueData>("sql", sql, paramter);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据设备ID和挂号去所需信息
        /// </summary>
        /// <returns></returns>
        public List<ViewQueueData> GetEmergencyLoginInfoByDeviceId(string DeviceId)
        {
            try
            {
                // The device ID is the only input, and each row the procedure returns becomes a
                // ViewQueueData.
                string sql = @"EXEC sp_GetEmergencyLoginInfoByDeviceId @DeviceId";
                DynamicParameters paramter = new DynamicParameters();
                paramter.Add("@DeviceId", DeviceId);
                return DB.ExecuteSql_ToList<ViewQueueData>("sql", sql, paramter);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 根据设备ID和挂号去所需信息(按就诊开始时间排序)
        /// </summary>
        /// <returns></returns>
        public List<ViewQueueData> GetEmergencyLoginInfo_TreatmentbeginTimeOrderByDeviceId(string DeviceId)
        {
            try
            {
                // Same device lookup as GetEmergencyLoginInfoByDeviceId but through a separate
                // procedure. Any ordering by treatment begin time happens inside that procedure,
                // not here.
                string sql = @"EXEC sp_GetEmergencyLoginInfo_TreatmentbeginTimeOrderByDeviceId @DeviceId";
                DynamicParameters paramter = new DynamicParameters();
                paramter.Add("@DeviceId", DeviceId);
                return DB.ExecuteSql_ToList<ViewQueueData>("sql", sql, paramter);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 根据医生所在科室的设备id获取当前科室出号队列
        /// </summary>
        /// <param name="DeviceId"></param>
        /// <returns></returns>
        public List<Queue> GetOrdinaryQueueByDepIdAndSex(string DeviceId, string Sex)
        {
            try
            {
                // Resolves the department from the terminal with TOP 1 and no ORDER BY, so a
                // device listed under several departments gets whichever row SQL Server reads
                // first. An unknown device makes the subquery NULL, and the result is empty. Only
                // today's undeleted triage rows in state 1 whose PatiSex equals Sex exactly are
                // kept. Since StateID is fixed at 1, the sort effectively runs by EmergencyLevel,
                // then QueueNO, then CheckInTime. Only three columns are selected, so all other
                // Queue properties keep their defaults.
                string sql = @"SELECT PatiInfoName, PrintQueueNO, StateID 
                                FROM Queue(nolock) 
                                WHERE DepartmentID = (SELECT TOP 1 DepartmentID FROM MTerminal WHERE DeviceId = @DeviceId) 
                                AND PatiSex = @Sex AND ValidDate = CONVERT(VARCHAR(10), GETDATE(), 120) 
                                and IsDelete=0 AND IsOrdinary = 1 and stateid = 1
                                ORDER BY StateID,EmergencyLevel asc, QueueNO,CheckInTime";
                DynamicParameters paramter = new DynamicParameters();
                paramter.Add("@DeviceId", DeviceId);
                paramter.Add("@Sex", Sex);
                return DB.ExecuteSql_ToList<Queue>("sql", sql, paramter);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 获取处于过号状态的病人在叫号器上的队列
        /// </summary>
        /// <param name="DeviceId"></param>
        /// <returns></returns>
        public List<ViewShow> GetPassQueueInfoByDeviceId(string DeviceId)
        {
            try
            {
                // Rows are mapped to ViewShow, unlike most of the other device lookups in this
                // class.
                string sql = @"EXEC sp_GetPassQueueInfoByDeviceId @DeviceId";
                DynamicParameters paramter = new DynamicParameters();
                paramter.Add("@DeviceId", DeviceId);
                return DB.ExecuteSql_ToList<ViewShow>("sql", sql, paramter);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// 获取处于过号状态的病人在叫号器上的队列
        /// </summary>
        /// <param name="DeviceId"></param>
        /// <returns></returns>
        public List<PatientModel> GetPassQueueInfoByDeviceIByType(string DeviceId, string Type)
        {
            try
            {
                // Takes the same device argument as GetPassQueueInfoByDeviceId plus Type, and maps
                // the rows to PatientModel.
                string sql = @"EXEC sp_GetPassQueueInfoByDeviceIByType @DeviceId,@Type";
                DynamicParameters paramter = new DynamicParameters();
                paramter.Add("@DeviceId", DeviceId);
                paramter.Add("@Type", Type);
                return DB.ExecuteSql_ToList<PatientModel>("sql", sql, paramter);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 获取该药房的待发药队列(药房叫号器上使用)
        /// </summary>
        /// <param name="DeviceId"></param>
        /// <param name="isAll">是否显示药房所有队列，false只显示药房当前设备诊室中的队列</param>
        /// <param name="Stateid">获取哪个队列状态的list</param>
        /// <returns></returns>
        public List<PatientModel> GetDrugQueueInfoByDeviceId(string DeviceId, bool isAll, int Stateid, string RoomID)
        {
            try
            {
                // isAll chooses the WHERE text and Stateid chooses the ORDER BY. Both variants
                // still require QueueOrderType 'E', today's date, the StateID given, and RoomID
                // equal to the RoomID argument. Both select only the patient name, aliased
                // patientName, so that is the only PatientModel property filled.
                string sql = string.Empty;
                if (isAll)
                {
                    // For isAll, the query takes triage rows (IsOrdinary = 1) in the device's
                    // department. The GROUP BY collapses repeated MTerminal rows for the same
                    // device and department, so each patient is listed once per department rather
                    // than once per terminal row.
                    sql = @"SELECT q.PatiInfoName AS patientName
                            FROM Queue q WITH(nolock), (SELECT DepartmentID, DeviceId, DeviceType FROM MTerminal
                                                         Where DeviceId = @DeviceId
                                                         GROUP BY DepartmentID, DeviceId, DeviceType) mt
                            WHERE q.DepartmentID = mt.DepartmentID 
                            AND q.IsOrdinary = 1
                            AND q.StateID = @StateId and q.ValidDate = CONVERT(Date, GETDATE())
                            AND q.QueueOrderType = 'E'
                            AND q.RoomID=@RoomID";
                }
                else
                {
                    // Otherwise, the query takes room rows (IsOrdinary = 0) whose RoomID equals
                    // the AddressId on the device's MTerminal rows. The RoomID argument must match
                    // as well.
                    sql = @"SELECT q.PatiInfoName AS patientName
                            FROM Queue q WITH(nolock), (SELECT * FROM MTerminal where DeviceId = @DeviceId) mt
                            WHERE q.DepartmentID = mt.DepartmentID 
                            AND q.RoomID = mt.AddressId 
                            AND q.IsOrdinary = 0
                            AND q.StateID = @StateId and q.ValidDate = CONVERT(Date, GETDATE())
                            AND q.QueueOrderType = 'E'
                            AND q.RoomID=@RoomID";
                }
                // State 0 sorts by AppointmentTime and state 1 by CheckInTime; any other state
                // sorts by TreatmentbeginTime. For example, Stateid 5 lists patients in the order
                // their treatment began.
                if (Stateid == 0)
                {
                    sql = sql + @" ORDER BY q.AppointmentTime";
                }
                else if (Stateid == 1)
                {
                    sql = sql + @" ORDER BY q.CheckInTime";
                }
                else
                {
                    sql = sql + @" ORDER BY q.TreatmentbeginTime";
                }

                DynamicParameters paramter = new DynamicParameters();
                paramter.Add("@DeviceId", DeviceId);
                paramter.Add("@Stateid", Stateid);
                paramter.Add("@RoomID", RoomID);
                return DB.ExecuteSql_ToList<PatientModel>("sql", sql, paramter);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 根据流水号查询个人就诊信息
        /// </summary>
        /// <param name="DocId"></param>
        /// <param name="SerialNumber"></param>
        /// <returns></returns>
        public List<Queue> GetRoomSelfQueue(string DeviceId, string SerialNumber, string ShiftNo)
        {
            try
            {
                // RoomName and DoctorName come from the MRoom mapping, which is matched by doctor
                // or by room. When a mapped name is NULL or empty, they fall back to the Room and
                // Employee rows for the queue's own RoomID and DoctorID. MRoom is joined with OR,
                // so one queue row can match several MRoom rows and appear more than once. The
                // CASE picks labels by QueueOrderType: 'E' rows get pharmacy wording, 'B' rows get
                // examination wording in states 5 and 6, and states outside 0, 1, 2, 5, 6 and 7
                // get the abnormal label.
                string sql = @"SELECT q.RoomID, 
								(CASE WHEN (r1.RoomName IS NULL OR r1.RoomName='') THEN r2.RoomName ELSE r1.RoomName END ) RoomName, 
								q.DoctorID, 
								(CASE WHEN (em1.DoctorName IS NULL OR em1.DoctorName='') THEN em2.DoctorName ELSE em1.DoctorName END ) DoctorName,
								QueueID, PatiInfoID, PatiInfoName, SerialNumber, QueueOrderType, 
                                StateID, PrintQueueNO, QueueNO, SourceID, EmergencyLevel,  QueueOrder, IsOrdinary, 
                                q.DepartmentID, dt.DepartmentName,  
                                ValidDate, AppointmentTime, RegDate, CheckInTime, TreatmentbeginTime,CallDoctorID,CallRoomID,
                                TreatmentendTime, CallCount, PassNumberTime, PassCount, RsrctypeID, 
                                q.Note, age, PatiSex, EarliestTime, LatestTime, IsDelete, WorkSessionID, ShiftNo,
                                (CASE stateid 
                                WHEN 0 THEN (CASE q.QueueOrderType WHEN 'E' THEN '未配药' ELSE '未报到' end) 
                                WHEN 1 THEN (CASE q.QueueOrderType WHEN 'E' THEN '配药中' ELSE '排队中' end) 
                                WHEN 2 THEN '已过号' 
                                WHEN 5 THEN (CASE q.QueueOrderType WHEN 'E' THEN '待发药' WHEN 'B' THEN '检查中' ELSE '正在就诊' end) 
                                WHEN 6 THEN (CASE q.QueueOrderType WHEN 'E' THEN '已发药' WHEN 'B' THEN '已检查' ELSE '已诊结' end) 
                                WHEN 7 THEN '挂起'  
                                ELSE '异常' END) StateName , IsReferral, ReferralTime, EntryName, IsInterval, TreatmentTime,Times
                                FROM Queue(nolock) q 
                                LEFT JOIN Department dt ON q.DepartmentID = dt.DepartmentID
                                LEFT JOIN MRoom mr1 ON mr1.DepartmentID = q.Departmentid AND (mr1.DoctorID = q.DoctorID OR mr1.RoomID = q.roomid)
                                LEFT JOIN Room r1 ON r1.RoomID = mr1.RoomID 
                                LEFT JOIN Employee em1 ON em1.DoctorID = mr1.DoctorID AND em1.DepartmentID = mr1.DepartmentID
                                LEFT JOIN Room r2 ON r2.RoomID = q.RoomID AND r2.Departmentid = q.Departmentid
                                LEFT JOIN Employee em2 ON em2.DoctorID = q.DoctorID AND em2.DepartmentID = q.Departmentid
                                WHERE q.SerialNumber  = @SerialNumber and q.IsDelete=0
                                ORDER BY DepartmentName, StateID,EmergencyLevel asc{0}, QueueNO,CheckInTime";
                // Fills the {0} slot in ORDER BY. With RegDateOrderBy on, the tail becomes
                // 'EmergencyLevel asc, RegDate, QueueNO,CheckInTime'; otherwise it is
                // 'EmergencyLevel asc, QueueNO,CheckInTime'. The SQL passes through string.Format,
                // so any literal brace added to it must be doubled.
                sql = Config.RegDateOrderBy() ? string.Format(sql, @", RegDate") : string.Format(sql, "");
                DynamicParameters paramter = new DynamicParameters();
                paramter.Add("@DeviceId", DeviceId);
                paramter.Add("@SerialNumber", SerialNumber);
                paramter.Add("@ShiftNo", ShiftNo);
                // There is no ValidDate condition, so every undeleted row carrying the serial
                // number is returned, whatever its date.
                return DB.ExecuteSql_ToList<Queue>("sql", sql, paramter);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// 查询药房诊室
        /// </summary>
        /// <param name="serialNumber"></param>
        /// <returns></returns>
        public string GetHisBrbyserSerialNumber(string serialNumber)
        {
            try
            {
                // Whatever the procedure returns first for the serial number is read as a single
                // string.
                string sql = @"EXEC sp_GetHisBrRoomName @serialNumber";
                DynamicParameters paramter = new DynamicParameters();
                paramter.Add("@serialNumber", serialNumber);
                return DB.ExecuteSql_First<string>("sql", sql, paramter);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public Queue GetQueuebyPatinfoid(string SerialNumber)
        {
            try
            {
                // Looks up by SerialNumber, despite the method name. It keeps today's row in state
                // 0 with QueueOrderType 'B' (CHAR(10) with style 121 also gives 'yyyy-mm-dd').
                // This query has no nolock hint and no IsDelete condition, unlike most reads here.
                string sql = @"SELECT * FROM Queue WHERE SerialNumber=@SerialNumber AND StateID=0 AND ValidDate=convert(CHAR(10),getdate(),121) AND QueueOrderType=@QueueOrderType";
                 DynamicParameters param = new DynamicParameters();
                 param.Add("@SerialNumber", SerialNumber);
                 // The order type is passed as a parameter even though it is fixed, so the text
                 // stays constant for every call.
                 param.Add("@QueueOrderType", "B");
                return DB.ExecuteSql_First<Queue>("sql", sql,param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据流水号查询个人就诊信息根据诊室ID查询
        /// </summary>
        /// <param name="DocId"></param>
        /// <param name="SerialNumber"></param>
        /// <returns></returns>
        public List<Queue> GetRoomSelfQueueByroomID(string DeviceId, string SerialNumber)
        {
            try
            {
                // Uses the same projection and name fallbacks as GetRoomSelfQueue, but only for
                // rooms listed as AddressID on this device's MTerminal rows with DeviceCode = 1. A
                // serial number queued in any other room yields no rows.
                string sql = @"SELECT q.RoomID, 
								(CASE WHEN (r1.RoomName IS NULL OR r1.RoomName='') THEN r2.RoomName ELSE r1.RoomName END ) RoomName, 
								q.DoctorID, 
								(CASE WHEN (em1.DoctorName IS NULL OR em1.DoctorName='') THEN em2.DoctorName ELSE em1.DoctorName END ) DoctorName,
								QueueID, PatiInfoID, PatiInfoName, SerialNumber, QueueOrderType, 
                                StateID, PrintQueueNO, QueueNO, SourceID, EmergencyLevel,  QueueOrder, IsOrdinary, 
                                q.DepartmentID, dt.DepartmentName,  
                                ValidDate, AppointmentTime, RegDate, CheckInTime, TreatmentbeginTime,CallDoctorID,CallRoomID,
                                TreatmentendTime, CallCount, PassNumberTime, PassCount, RsrctypeID, 
                                q.Note, age, PatiSex, EarliestTime, LatestTime, IsDelete, WorkSessionID, ShiftNo,
                                (CASE stateid 
                                WHEN 0 THEN (CASE q.QueueOrderType WHEN 'E' THEN '未配药' ELSE '未报到' end) 
                                WHEN 1 THEN (CASE q.QueueOrderType WHEN 'E' THEN '配药中' ELSE '排队中' end) 
                                WHEN 2 THEN '已过号' 
                                WHEN 5 THEN (CASE q.QueueOrderType WHEN 'E' THEN '待发药' WHEN 'B' THEN '检查中' ELSE '正在就诊' end) 
                                WHEN 6 THEN (CASE q.QueueOrderType WHEN 'E' THEN '已发药' WHEN 'B' THEN '已检查' ELSE '已诊结' end) 
                                WHEN 7 THEN '挂起'  
                                ELSE '异常' END) StateName , IsReferral, ReferralTime, EntryName, IsInterval, TreatmentTime,Times
                                FROM Queue(nolock) q 
                                LEFT JOIN Department dt ON q.DepartmentID = dt.DepartmentID
                                LEFT JOIN MRoom mr1 ON mr1.DepartmentID = q.Departmentid AND (mr1.DoctorID = q.DoctorID OR mr1.RoomID = q.roomid)
                                LEFT JOIN Room r1 ON r1.RoomID = mr1.RoomID 
                                LEFT JOIN Employee em1 ON em1.DoctorID = mr1.DoctorID AND em1.DepartmentID = mr1.DepartmentID
                                LEFT JOIN Room r2 ON r2.RoomID = q.RoomID AND r2.Departmentid = q.Departmentid
                                LEFT JOIN Employee em2 ON em2.DoctorID = q.DoctorID AND em2.DepartmentID = q.Departmentid
                                WHERE  q.RoomID IN (SELECT AddressID FROM MTerminal mt WHERE mt.DeviceId =  @DeviceId AND DeviceCode=1)
                                AND q.SerialNumber  = @SerialNumber and q.IsDelete=0
                                ORDER BY DepartmentName, StateID,EmergencyLevel asc{0}, QueueNO,CheckInTime";
                sql = Config.RegDateOrderBy() ? string.Format(sql, @", RegDate") : string.Format(sql, "");
                DynamicParameters paramter = new DynamicParameters();
                paramter.Add("@DeviceId", DeviceId);
                paramter.Add("@SerialNumber", SerialNumber);
                return DB.ExecuteSql_ToList<Queue>("sql", sql, paramter);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 根据病人ID查询个人就诊信息(个人进度查询)
        /// </summary>
        /// <param name="depId"></param>
        /// <param name="cardNo"></param>
        /// <returns></returns>
        public List<Queue> GetSelfQueue(string depId, string cardNo)
        {
            try
            {
                    // {0} takes the optional department condition and {1} the optional RegDate
                    // sort key. The ValidDate window runs from today shifted by CheckInBeforeDay
                    // days up to today, with both ends as 'yyyy-mm-dd' text, so BETWEEN includes
                    // both end days.
                    string sql = @"SELECT q.RoomID, 
								(CASE WHEN (r1.RoomName IS NULL OR r1.RoomName='') THEN r2.RoomName ELSE r1.RoomName END ) RoomName, 
								q.DoctorID, 
								(CASE WHEN (em1.DoctorName IS NULL OR em1.DoctorName='') THEN em2.DoctorName ELSE em1.DoctorName END ) DoctorName,
								QueueID, PatiInfoID, PatiInfoName, SerialNumber, QueueOrderType, 
                                StateID, PrintQueueNO, QueueNO, SourceID, EmergencyLevel,  QueueOrder, IsOrdinary, 
                                q.DepartmentID, dt.DepartmentName,q.RoomName,
                                ValidDate, AppointmentTime, RegDate, CheckInTime, TreatmentbeginTime,CallDoctorID,CallRoomID,
                                TreatmentendTime, CallCount, PassNumberTime, PassCount, RsrctypeID, 
                                q.Note, age, PatiSex, EarliestTime, LatestTime, IsDelete, WorkSessionID, 
                                (CASE stateid 
                                WHEN 0 THEN (CASE q.QueueOrderType WHEN 'E' THEN '未配药' ELSE '未报到' end) 
                                WHEN 1 THEN (CASE q.QueueOrderType WHEN 'E' THEN '配药中' ELSE '排队中' end) 
                                WHEN 2 THEN '已过号' 
                                WHEN 5 THEN (CASE q.QueueOrderType WHEN 'E' THEN '待发药' WHEN 'B' THEN '检查中' ELSE '正在就诊' end) 
                                WHEN 6 THEN (CASE q.QueueOrderType WHEN 'E' THEN '已发药' WHEN 'B' THEN '已检查' ELSE '已诊结' end) 
                                WHEN 7 THEN '挂起'  
                                ELSE '异常' END) StateName , IsReferral, ReferralTime, EntryName, IsInterval, TreatmentTime,Times
                                FROM Queue(nolock) q 
                                LEFT JOIN Department dt ON q.DepartmentID = dt.DepartmentID
                                LEFT JOIN MRoom mr1 ON mr1.DepartmentID = q.Departmentid AND (mr1.DoctorID = q.DoctorID OR mr1.RoomID = q.roomid)
                                LEFT JOIN Room r1 ON r1.RoomID = mr1.RoomID 
                                LEFT JOIN Employee em1 ON em1.DoctorID = mr1.DoctorID AND em1.DepartmentID = mr1.DepartmentID
                                LEFT JOIN Room r2 ON r2.RoomID = q.RoomID AND r2.Departmentid = q.Departmentid
                                LEFT JOIN Employee em2 ON em2.DoctorID = q.DoctorID AND em2.DepartmentID = q.Departmentid
                                WHERE {0} q.ValidDate BETWEEN CONVERT(VARCHAR(10), dateadd(day,@CheckInBeforeDay,getdate()), 120) AND CONVERT(VARCHAR(10), getdate(), 120) 
                                AND q.PatiInfoID  = @cardNo and q.IsDelete=0
                                ORDER BY DepartmentName, StateID,EmergencyLevel asc{1}, QueueNO,CheckInTime";
                DynamicParameters paramter = new DynamicParameters();
                string dep_str = "";
                // 'All' skips the department filter. Any other value is split on '|' and matched
                // with Dapper's list expansion, so 'D1|D2' becomes an IN list of two parameters. A
                // null depId does not equal 'All' and fails inside Split.
                if (depId != "All")
                {
                    string[] DepStr = depId.Split('|');
                    // The trailing AND joins this condition to the ValidDate test that follows {0}
                    // in the text. Without it, the two conditions would run together.
                    dep_str = " q.DepartmentID in @DepStr AND ";
                    paramter.Add("@DepStr", DepStr);
                }
                // Both slots are filled in one Format call, so the department text must not itself
                // contain braces.
                string regDateOrderBy = NORTATRO.PELDEZA.Server.Common.Config.RegDateOrderBy() ? ", RegDate" : "";
                sql = string.Format(sql, dep_str, regDateOrderBy);
                paramter.Add("@cardNo", cardNo);
                // The value is added straight to today in DATEADD. A value of -3 starts the window
                // three days back, and 0 limits it to today. A positive value puts the start after
                // today, and BETWEEN then matches nothing.
                paramter.Add("@CheckInBeforeDay", NORTATRO.PELDEZA.Server.Common.Config.CheckInBeforeDay());
                return DB.ExecuteSql_ToList<Queue>("sql", sql, paramter);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 根据流病人ID查询个人就诊信息
        /// </summary>
        /// <param name="cardNo"></param>
        /// <returns></returns>
        public List<Queue> GetPharmacySelfQueue(string cardNo)
        {
            try
            {
                // Takes DepartmentName and DoctorName as stored on the queue row, and only
                // RoomName from the Room join, so no fallback names are applied. Rows are limited
                // to today's undeleted entries for the PatiInfoID passed as cardNo.
                string sql = @"SELECT QueueID, PatiInfoID, PatiInfoName, SerialNumber, QueueOrderType, 
                                StateID, PrintQueueNO, QueueNO, SourceID, EmergencyLevel,  QueueOrder, IsOrdinary, 
                                q.DepartmentID, q.DepartmentName, q.RoomID, r.RoomName, q.DoctorID, q.DoctorName, 
                                ValidDate, AppointmentTime, RegDate, CheckInTime, TreatmentbeginTime,CallDoctorID,CallRoomID,
                                TreatmentendTime, CallCount, PassNumberTime, PassCount, RsrctypeID, 
                                q.Note, age, PatiSex, EarliestTime, LatestTime, IsDelete, WorkSessionID, ShiftNo,
                                (CASE stateid 
                                WHEN 0 THEN (CASE q.QueueOrderType WHEN 'E' THEN '未配药' ELSE '未报到' end) 
                                WHEN 1 THEN (CASE q.QueueOrderType WHEN 'E' THEN '配药中' ELSE '排队中' end) 
                                WHEN 2 THEN '已过号' 
                                WHEN 5 THEN (CASE q.QueueOrderType WHEN 'E' THEN '待发药' WHEN 'B' THEN '检查中' ELSE '正在就诊' end) 
                                WHEN 6 THEN (CASE q.QueueOrderType WHEN 'E' THEN '已发药' WHEN 'B' THEN '已检查' ELSE '已诊结' end) 
                                WHEN 7 THEN '挂起'  
                                ELSE '异常' END) StateName , IsReferral, ReferralTime, EntryName, IsInterval, TreatmentTime,Times
                                FROM Queue(nolock) q 
                                LEFT JOIN Room r ON r.RoomID = q.RoomID
                                WHERE q.ValidDate = CONVERT(varchar(10), GETDATE(), 120) and q.IsDelete=0
                                AND q.PatiInfoID  = @cardNo
                                ORDER BY DepartmentName, StateID,EmergencyLevel asc{0}, QueueNO,CheckInTime";
                sql = Config.RegDateOrderBy() ? string.Format(sql, @", RegDate") : string.Format(sql, "");
                DynamicParameters paramter = new DynamicParameters();
                paramter.Add("@cardNo", cardNo);
                return DB.ExecuteSql_ToList<Queue>("sql", sql, paramter);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 根据关键字模糊查询(姓名或流水号)
        /// </summary>
        /// <param name="nurseId"></param>
        /// <param name="seachText"></param>
        /// <returns></returns>
        public List<Queue> GetSeachQueue(string nurseId, string seachText)
        {
            try
            {
                // The nurse's departments come from MNurse. It is a LEFT JOIN, but the WHERE on
                // m.NurseID drops unmatched rows, so only departments listed for the nurse are
                // searched. A row matches when its name contains seachText or its PatiInfoID
                // equals it, and any % or _ in seachText acts as a LIKE wildcard. The date window
                // is the same CheckInBeforeDay range as GetSelfQueue.
                string sql = @"SELECT QueueID, PatiInfoID, PatiInfoName, SerialNumber, QueueOrderType, ExaminationItemName,
                                StateID, PrintQueueNO, QueueNO, SourceID, EmergencyLevel,  QueueOrder, IsOrdinary, 
                                q.DepartmentID, dt.DepartmentName, q.RoomID, r.RoomName, q.DoctorID, em.DoctorName, 
                                ValidDate, AppointmentTime, RegDate, CheckInTime, TreatmentbeginTime, CallDoctorID,CallRoomID,
                                TreatmentendTime, CallCount, PassNumberTime, PassCount, RsrctypeID, 
                                q.Note, age, PatiSex, EarliestTime, LatestTime, IsDelete, WorkSessionID, ShiftNo,
                                (CASE stateid 
                                WHEN 0 THEN (CASE q.QueueOrderType WHEN 'E' THEN '未配药' ELSE '未报到' end) 
                                WHEN 1 THEN (CASE q.QueueOrderType WHEN 'E' THEN '配药中' ELSE '排队中' end) 
                                WHEN 2 THEN '已过号' 
                                WHEN 5 THEN (CASE q.QueueOrderType WHEN 'E' THEN '待发药' WHEN 'B' THEN '检查中' ELSE '正在就诊' end) 
                                WHEN 6 THEN (CASE q.QueueOrderType WHEN 'E' THEN '已发药' WHEN 'B' THEN '已检查' ELSE '已诊结' end) 
                                WHEN 7 THEN '挂起' 
                                ELSE '异常' END) StateName , IsReferral, ReferralTime, EntryName, IsInterval, TreatmentTime,Times
                                FROM Queue(nolock) q 
                                LEFT JOIN MNurse m ON q.DepartmentID = m.DeptID
                                LEFT JOIN Department dt ON case  when (q.DoctorID is not null )then q.DoctorID else q.CallDoctorID end = dt.DepartmentID
                                LEFT JOIN Employee em ON q.DoctorID = em.DoctorID AND q.DepartmentID = em.DepartmentID
                                LEFT JOIN Room r ON r.RoomID = case  when (q.RoomID is not null )then q.RoomID else q.CallRoomID end
                                WHERE m.NurseID = @NurseID 
                                AND q.ValidDate BETWEEN CONVERT(VARCHAR(10), dateadd(day,@CheckInBeforeDay,getdate()), 120) AND CONVERT(VARCHAR(10), getdate(), 120)  and q.IsDelete=0
                                AND (q.PatiInfoName LIKE '%' + @seachText + '%' or q.PatiInfoID  = @seachText or q.PatiInfoID = @seachText)
                                ORDER BY StateID,EmergencyLevel asc{0}, QueueNO,CheckInTime";

                sql = Config.RegDateOrderBy() ? string.Format(sql, @", RegDate") : string.Format(sql, "");
                DynamicParameters paramter = new DynamicParameters();
                // Room names are joined on RoomID, or on CallRoomID when RoomID is NULL. A row
                // that was only ever called into a room therefore still shows that room's name.
                paramter.Add("@NurseID", nurseId);
                paramter.Add("@seachText", seachText);
                paramter.Add("@CheckInBeforeDay", NORTATRO.PELDEZA.Server.Common.Config.CheckInBeforeDay());
                return DB.ExecuteSql_ToList<Queue>("sql", sql, paramter);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 根据科室获取队列信息
        /// </summary>
        /// <param name="depId"></param>
        /// <returns></returns>
        public List<Queue> GetQueueByDepId(string depId)
        {
            try
            {
                // Returns every stored column plus StateName for today's undeleted rows in the
                // department, both room and triage. Rows are grouped by DoctorID and RoomID first,
                // then sorted by state, the optional RegDate, QueueNO, RevisitState descending and
                // SourceID.
                string sql = @"select *
                                ,(CASE stateid 
                                WHEN 0 THEN (CASE QueueOrderType WHEN 'E' THEN '未配药' ELSE '未报到' end) 
                                WHEN 1 THEN (CASE QueueOrderType WHEN 'E' THEN '配药中' ELSE '排队中' end) 
                                WHEN 2 THEN '已过号' 
                                WHEN 5 THEN (CASE QueueOrderType WHEN 'E' THEN '待发药' WHEN 'B' THEN '检查中' ELSE '正在就诊' end) 
                                WHEN 6 THEN (CASE QueueOrderType WHEN 'E' THEN '已发药' WHEN 'B' THEN '已检查' ELSE '已诊结' end) 
                                WHEN 7 THEN '挂起' 
                                ELSE '异常' END) StateName 
                                from Queue(nolock) 
                                where IsDelete=0 
                                and DepartmentID=@DepartmentID 
                                AND ValidDate = CONVERT(varchar(10), GETDATE(), 120)  and IsDelete=0
                                ORDER BY DoctorID,RoomID,StateID{0}, QueueNO,RevisitState DESC,SourceID";
                sql = Config.RegDateOrderBy() ? string.Format(sql, @", RegDate") : string.Format(sql, "");
                DynamicParameters paramter = new DynamicParameters();
                paramter.Add("@DepartmentID", depId);
                return DB.ExecuteSql_ToList<Queue>("sql", sql, paramter);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<Queue> GetQueueByQueueID(string PatiInfoID)
        {
            try
            {
                   // Filters on PatiInfoID, despite the method name. It keeps that patient's
                   // undeleted rows in state 1 for today, in any department.
                   string sqlc = @"SELECT * FROM Queue(nolock) WHERE PatiInfoID =@PatiInfoID  AND StateID=1
                                AND ValidDate = CONVERT(varchar(10), GETDATE(), 120)  and IsDelete=0";
            DynamicParameters paramter = new DynamicParameters();
              paramter.Add("@PatiInfoID", PatiInfoID);
            return DB.ExecuteSql_ToList<Queue>("sql", sqlc, paramter);
            }
            catch (Exception)
            {
                // A bare throw rethrows the caught exception with its original stack trace.
                throw;
            }
          
        }

        /// <summary>
        /// 根据部门、科室、医生ID获取队列信息
        /// </summary>
        /// <param name="depId">科室ID</param>
        /// <param name="roomId">诊室ID</param>
        /// <param name="doctorId">医生ID</param>
        /// <param name="isOrdinary">是否分诊台</param>
        /// <returns></returns>
        public List<Queue> GetQueueByMix(string DepartmentID, string RoomID, string DoctorID, int IsOrdinary)
        {
            try
            {
                // The base query fixes the department and today's date. The room, doctor and
                // triage conditions are appended below as text, and each listed value becomes its
                // own numbered parameter.
                string sql = @"select QueueID, PatiInfoID, PatiInfoName,ExaminationItemName,
                                SerialNumber, QueueNO, SourceID,
                                QueueOrder, QueueOrderType, StateID, EmergencyLevel,
                                em.DoctorName, q.DoctorID,q.DepartmentID,
                                dt.DepartmentName, q.RoomID,r.RoomName,
                                RsrctypeID, IsDelete, IsOrdinary,
                                WorkSessionID, ValidDate, AppointmentTime,
                                TreatmentbeginTime, TreatmentendTime,
                                CheckInTime, PassNumberTime, PassCount,
                                PrintQueueNO, q.Note, RegDate, CallCount,
                                age, PatiSex, EarliestTime,EntryName,
                                LatestTime,IsInterval,CallDoctorID,CallRoomID
                                ,(CASE stateid
                                WHEN 0 THEN (CASE q.QueueOrderType WHEN 'E' THEN '未配药' ELSE '未报到' end)
                                WHEN 1 THEN (CASE q.QueueOrderType WHEN 'E' THEN '配药中' ELSE '排队中' end)
                                WHEN 2 THEN '已过号'
                                WHEN 5 THEN (CASE q.QueueOrderType WHEN 'E' THEN '待发药' WHEN 'B' THEN '检查中' ELSE '正在就诊' end)
                                WHEN 6 THEN (CASE q.QueueOrderType WHEN 'E' THEN '已发药' WHEN 'B' THEN '已检查' ELSE '已诊结' end)
                                WHEN 7 THEN '挂起'
                                ELSE '异常' END) StateName,
                                ShiftNo, TreatmentTime, IsReferral, ReferralTime,Times,SlotTime
                                from Queue(nolock) q
                                LEFT JOIN Department dt ON q.DepartmentID = dt.DepartmentID
                                LEFT JOIN Employee em ON q.DoctorID = em.DoctorID AND q.DepartmentID = em.DepartmentID
                                LEFT JOIN Room r ON q.RoomID=r.RoomID
                                where IsDelete=0
                                and q.DepartmentID=@DepartmentID 
                                AND q.ValidDate = CONVERT(varchar(10), GETDATE(), 120)";
                DynamicParameters paramter = new DynamicParameters();

                // When rooms are given, the text opens three parentheses before the room list, so
                // the doctor and triage alternatives can later join the same AND group. For RoomID
                // 'R1,R2' the loop writes 'q.RoomID=@RoomID_0 OR q.RoomID=@RoomID_1 OR'.
                if (!string.IsNullOrEmpty(RoomID))
                {
                    sql += "  AND (((IsOrdinary=0 AND (";
                    var roomArray = RoomID.Split(',');
                    int roomIndex = 0;
                    foreach (var value in roomArray)
                    {
                        sql += "  q.RoomID=@RoomID_" + roomIndex + " OR";
                        paramter.Add("@RoomID_" + roomIndex, value);
                        roomIndex++;
                    }
                    // Cuts the text at the last 'OR', which is always the one the loop just
                    // appended, because values travel as parameters and never enter the text.
                    // After ' ))' the room group still has two parentheses open.
                    sql = sql.Substring(0, sql.LastIndexOf("OR"));
                    sql += " ))";
                    // Doctors are OR-ed with rooms, so a room-mode row qualifies if it is in one
                    // of the rooms or belongs to one of the doctors. The ')))' closes the doctor
                    // list, its group and one outer level, leaving one parenthesis open.
                    if (!string.IsNullOrEmpty(DoctorID))
                    {


                        sql += "  OR (IsOrdinary=0 AND (";
                        var doctorArray = DoctorID.Split(',');
                        int doctorIndex = 0;
                        foreach (var value in doctorArray)
                        {
                            sql += " q.DoctorID=@DoctorID_" + doctorIndex + " OR";
                            paramter.Add("@DoctorID_" + doctorIndex, value);
                            doctorIndex++;
                        }
                        // Uses the same trim as for rooms: it removes the OR that follows the last
                        // doctor parameter.
                        sql = sql.Substring(0, sql.LastIndexOf("OR"));
                        sql += " )))";

                    }
                    else
                    {
                        // With no doctors, this closes one level and leaves one open for the
                        // IsOrdinary step below.
                        sql += " )";
                    }

                }
                else
                {
                    if (!string.IsNullOrEmpty(DoctorID))
                    {
                        // With doctors only, three parentheses are opened. The ' ))' after the
                        // list leaves one open, matching the state the room branches end in.
                        sql += "  AND ((IsOrdinary=0  AND (";
                        var doctorArray = DoctorID.Split(',');
                        int doctorIndex = 0;
                        foreach (var value in doctorArray)
                        {
                            sql += " q.DoctorID=@DoctorID_" + doctorIndex + " OR";
                            paramter.Add("@DoctorID_" + doctorIndex, value);
                            doctorIndex++;
                        }
                        sql = sql.Substring(0, sql.LastIndexOf("OR"));
                        sql += " ))";

                    }
                }
                // The last open parenthesis is closed here. With IsOrdinary 1 and a room or doctor
                // filter, all of the department's triage rows are OR-ed in. With IsOrdinary 1 and
                // no filter, only triage rows remain. With IsOrdinary 0 and no filter nothing is
                // appended, so every room and triage row in the department is returned.
                if (IsOrdinary == 1)
                {
                    if (!string.IsNullOrEmpty(RoomID) || !string.IsNullOrEmpty(DoctorID))
                    {
                        // For RoomID 'R1', no doctor and IsOrdinary 1, the full condition reads
                        // 'AND (((IsOrdinary=0 AND ( q.RoomID=@RoomID_0 )) ) OR IsOrdinary=1)'.
                        sql += "  OR IsOrdinary=1)";
                    }
                    else
                    {
                        sql += "  AND IsOrdinary=1";
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(RoomID) || !string.IsNullOrEmpty(DoctorID))
                    {
                        sql += "  )";
                    }
                }
                // When shifts are split by interval, only rows with the current ShiftNo are kept,
                // and Config.GetShiftNo() is written into the SQL text as is. The ORDER BY is
                // appended in both branches, so the {0} slot exists before the Format call.
                if (NORTATRO.PELDEZA.Server.Common.Config.GetIsEnabledShift("") == Model.ViewModel.IsEnabledShift.IsEnabledShiftInterval)
                { //以班次时间点为分界点
                    sql += @" AND ShiftNo=" + NORTATRO.PELDEZA.Server.Common.Config.GetShiftNo() + " ORDER BY StateID,EmergencyLevel asc{0}, QueueNO,CheckInTime";
                }
                else
                {
                    sql += @" ORDER BY StateID,EmergencyLevel asc{0}, QueueNO,CheckInTime";
                }
                sql = Config.RegDateOrderBy() ? string.Format(sql, @", RegDate") : string.Format(sql, "");
                paramter.Add("@DepartmentID", DepartmentID);
                paramter.Add("@RoomID", RoomID);
                paramter.Add("@DoctorID", DoctorID);
                return DB.ExecuteSql_ToList<Queue>("sql", sql, paramter);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据医生ID查询队列信息
        /// </summary>
        /// <param name="doctorID"></param>
        /// <returns></returns>
        public List<Queue> GetQueueByDoctorID(string doctorID, string depId)
        {
            try
            {
                string sql = string.Empty;
                // The SQL is chosen by how many MRoom entries MRoomDAL.GetByRoomID returns for
                // this department and doctor ID. With more than one, MRoom is joined through a
                // subquery grouped by DepartmentID and DoctorID, which contributes one row per
                // doctor and so does not repeat each patient once per entry. Otherwise MRoom is
                // joined directly. Both variants keep today's undeleted room-mode rows for the
                // doctor.
                MRoomDAL roomDAL = new MRoomDAL();
                if (roomDAL.GetByRoomID(depId, doctorID).Count() > 1)
                {
                    sql = @"Select q.QueueID, q.PatiInfoID, q.PatiInfoName, ExaminationItemName,
    q.SerialNumber, q.QueueNO, q.SourceID, 
    q.QueueOrder, q.QueueOrderType, q.StateID, q.EmergencyLevel, 
    em.DoctorName, q.DoctorID, q.DepartmentID, 
    dt.DepartmentName, q.RoomID, r.RoomName, 
    q.RsrctypeID, q.IsDelete, q.IsOrdinary, 
    q.WorkSessionID, q.ValidDate, q.AppointmentTime, 
    q.TreatmentbeginTime, q.TreatmentendTime, 
    q.CheckInTime, q.PassNumberTime, q.PassCount, 
    q.PrintQueueNO, q.Note, q.RegDate, q.CallCount, 
    q.age, q.PatiSex, q.EarliestTime, q.EntryName,
    q.LatestTime, q.IsInterval, q.CallDoctorID, q.CallRoomID
    ,(CASE q.StateId 
    WHEN 0 THEN (CASE q.QueueOrderType WHEN 'E' THEN '未配药' ELSE '未报到' end) 
    WHEN 1 THEN (CASE q.QueueOrderType WHEN 'E' THEN '配药中' ELSE '排队中' end) 
    WHEN 2 THEN '已过号' 
    WHEN 5 THEN (CASE q.QueueOrderType WHEN 'E' THEN '待发药' WHEN 'B' THEN '检查中' ELSE '正在就诊' end) 
    WHEN 6 THEN (CASE q.QueueOrderType WHEN 'E' THEN '已发药' WHEN 'B' THEN '已检查' ELSE '已诊结' end) 
    WHEN 7 THEN '挂起' 
    ELSE '异常' END) StateName,
    q.ShiftNo, q.TreatmentTime, q.IsReferral, q.ReferralTime, q.Times, q.SlotTime
    From Queue(nolock) q
    LEFT JOIN (SELECT DepartmentID, DoctorID FROM mroom GROUP BY DepartmentID, DoctorID) mr ON q.DepartmentID = mr.DepartmentID AND q.DoctorID = mr.DoctorID
    LEFT JOIN Department dt ON q.DepartmentID = dt.DepartmentID
    LEFT JOIN Employee em ON q.DoctorID = em.DoctorID AND q.DepartmentID = em.DepartmentID
    LEFT JOIN Room r ON q.RoomId=r.RoomID AND q.DepartmentID=r.DepartmentID
    Where q.IsOrdinary=0 And IsDelete=0 
    AND q.DoctorID=@DoctorID
    AND q.DepartmentID=@DepartmentID 
    AND q.ValidDate = CONVERT(Date, GETDATE())";
                }
                else
                {
                    // Room names are joined on the queue's own RoomID within its department, just
                    // as in the grouped variant above.
                    sql = @"Select q.QueueID, q.PatiInfoID, q.PatiInfoName,ExaminationItemName, 
    q.SerialNumber, q.QueueNO, q.SourceID, 
    q.QueueOrder, q.QueueOrderType, q.StateID, q.EmergencyLevel, 
    em.DoctorName, q.DoctorID,q.DepartmentID, 
    dt.DepartmentName, q.RoomID, r.RoomName, 
    q.RsrctypeID, q.IsDelete, q.IsOrdinary, 
    q.WorkSessionID, q.ValidDate, q.AppointmentTime, 
    q.TreatmentbeginTime, q.TreatmentendTime, 
    q.CheckInTime, q.PassNumberTime, q.PassCount, 
    q.PrintQueueNO, q.Note, q.RegDate, q.CallCount, 
    q.age, q.PatiSex, q.EarliestTime, q.EntryName,
    q.LatestTime, q.IsInterval, q.CallDoctorID, q.CallRoomID
    ,(CASE q.StateId 
    WHEN 0 THEN (CASE q.QueueOrderType WHEN 'E' THEN '未配药' ELSE '未报到' end) 
    WHEN 1 THEN (CASE q.QueueOrderType WHEN 'E' THEN '配药中' ELSE '排队中' end) 
    WHEN 2 THEN '已过号' 
    WHEN 5 THEN (CASE q.QueueOrderType WHEN 'E' THEN '待发药' WHEN 'B' THEN '检查中' ELSE '正在就诊' end) 
    WHEN 6 THEN (CASE q.QueueOrderType WHEN 'E' THEN '已发药' WHEN 'B' THEN '已检查' ELSE '已诊结' end) 
    WHEN 7 THEN '挂起' 
    ELSE '异常' END) StateName,
    q.ShiftNo, q.TreatmentTime, q.IsReferral, q.ReferralTime, q.Times, q.SlotTime
    from Queue(nolock) q
    LEFT JOIN mroom mr ON q.DepartmentID = mr.DepartmentID AND q.DoctorID = mr.DoctorID
    LEFT JOIN Department dt ON q.DepartmentID = dt.DepartmentID
    LEFT JOIN Employee em ON q.DoctorID = em.DoctorID AND q.DepartmentID = em.DepartmentID
    LEFT JOIN room r ON r.RoomID = q.RoomID AND q.DepartmentID=r.DepartmentID
    Where q.IsOrdinary=0 And IsDelete=0 
    AND q.DoctorID=@DoctorID
    AND q.DepartmentID=@DepartmentID 
    AND q.ValidDate = CONVERT(Date, GETDATE())";
                }

                // The shift filter and ORDER BY are appended after the branch, so both query
                // variants share them.
                if (NORTATRO.PELDEZA.Server.Common.Config.GetIsEnabledShift("") == Model.ViewModel.IsEnabledShift.IsEnabledShiftInterval)
                { //以班次时间点为分界点
                    sql += @" AND ShiftNo=" + NORTATRO.PELDEZA.Server.Common.Config.GetShiftNo() + " ORDER BY StateID,EmergencyLevel asc{0}, QueueNO,CheckInTime";
                }
                else
                {
                    sql += @" ORDER BY StateID,EmergencyLevel asc{0}, QueueNO,CheckInTime";
                }
                sql = Config.RegDateOrderBy() ? string.Format(sql, @", RegDate") : string.Format(sql, "");
                DynamicParameters paramter = new DynamicParameters();
                paramter.Add("@DoctorID", doctorID);
                paramter.Add("@DepartmentID", depId);
                return DB.ExecuteSql_ToList<Queue>("sql", sql, paramter);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据医生ID和状态查询队列信息
        /// </summary>
        /// <param name="doctorID"></param>
        /// <returns></returns>
        public List<Queue> GetQueueByDoctorID(string doctorID, string depId, string stateId)
        {
            try
            {
                // The room name here comes through MRoom (r.RoomID = mr.RoomID), so a doctor
                // mapped to several rooms returns each queue row once per mapped room.
                string sql = @"select QueueID, PatiInfoID, PatiInfoName, ExaminationItemName,
                                SerialNumber, QueueNO, SourceID, 
                                QueueOrder, QueueOrderType, StateID, EmergencyLevel, 
                                em.DoctorName, q.DoctorID,q.DepartmentID, 
                                dt.DepartmentName, q.RoomID,r.RoomName, 
                                RsrctypeID, IsDelete, IsOrdinary, 
                                WorkSessionID, ValidDate, AppointmentTime, 
                                TreatmentbeginTime, TreatmentendTime, 
                                CheckInTime, PassNumberTime, PassCount, 
                                PrintQueueNO, q.Note, RegDate, CallCount, 
                                age, PatiSex, EarliestTime,EntryName,
                                LatestTime,IsInterval,CallDoctorID,CallRoomID
                                ,(CASE stateid 
                                WHEN 0 THEN (CASE q.QueueOrderType WHEN 'E' THEN '未配药' ELSE '未报到' end) 
                                WHEN 1 THEN (CASE q.QueueOrderType WHEN 'E' THEN '配药中' ELSE '排队中' end) 
                                WHEN 2 THEN '已过号' 
                                WHEN 5 THEN (CASE q.QueueOrderType WHEN 'E' THEN '待发药' WHEN 'B' THEN '检查中' ELSE '正在就诊' end) 
                                WHEN 6 THEN (CASE q.QueueOrderType WHEN 'E' THEN '已发药' WHEN 'B' THEN '已检查' ELSE '已诊结' end) 
                                WHEN 7 THEN '挂起' 
                                ELSE '异常' END) StateName,
                                ShiftNo, TreatmentTime, IsReferral, ReferralTime,Times
                                from Queue(nolock) q
                                LEFT JOIN mroom mr ON q.DepartmentID = mr.DepartmentID AND q.DoctorID = mr.DoctorID
                                LEFT JOIN Department dt ON q.DepartmentID = dt.DepartmentID
                                LEFT JOIN Employee em ON q.DoctorID = em.DoctorID AND q.DepartmentID = em.DepartmentID
                                LEFT JOIN room r ON r.RoomID = mr.RoomID
                                where IsOrdinary=0 and IsDelete=0 
                                and q.DoctorID=@DoctorID
                                and q.DepartmentID=@DepartmentID 
                                AND q.ValidDate = CONVERT(varchar(10), GETDATE(), 120)";
                // stateId is a comma-separated list such as '1,5'. It is split and handed to
                // Dapper, which expands IN @StateIDs into one parameter per value. Null or empty
                // means no state condition.
                if (stateId != null && stateId != "")
                {
                    sql += @" AND StateID IN @StateIDs";
                }

                if (NORTATRO.PELDEZA.Server.Common.Config.GetIsEnabledShift("") == Model.ViewModel.IsEnabledShift.IsEnabledShiftInterval)
                { //以班次时间点为分界点
                    sql += @" AND ShiftNo=" + NORTATRO.PELDEZA.Server.Common.Config.GetShiftNo() + " ORDER BY StateID,EmergencyLevel asc{0}, QueueNO,CheckInTime";
                }
                else
                {
                    sql += @" ORDER BY StateID,EmergencyLevel asc{0}, QueueNO,CheckInTime";
                }
                sql = Config.RegDateOrderBy() ? string.Format(sql, @", RegDate") : string.Format(sql, "");
                DynamicParameters paramter = new DynamicParameters();
                paramter.Add("@DoctorID", doctorID);
                paramter.Add("@DepartmentID", depId);
                // Mirrors the check above, so the @StateIDs parameter exists exactly when the IN
                // clause was added.
                if (stateId != null && stateId != "")
                {
                    paramter.Add("@StateIDs", stateId.Split(','));
                }
                return DB.ExecuteSql_ToList<Queue>("sql", sql, paramter);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询当前科室就诊中排队人数
        /// </summary>
        /// <param name="DepartmentID"></param>
        /// <param name="RoomID"></param>
        /// <param name="DoctorID"></param>
        /// <returns></returns>
        public int GetQueueCountByDepIdAndDoctorId(string doctorID, string depId, int stateId = -1)
        {
            try
            {
                var sql = string.Empty;
                MRoomDAL roomDAL = new MRoomDAL();
                // Counts every undeleted, today's room-mode row for the doctor, in the state given or
                // in any state.
                sql = @"Select Count(1) AS QueueNO
    From Queue(nolock) q
    Where q.IsOrdinary=0 And IsDelete=0 
    AND q.DoctorID=@DoctorID
    AND q.DepartmentID=@DepartmentID 
    AND q.ValidDate = CONVERT(Date, GETDATE())";

                // Only the shift condition is appended here, because a count needs no ORDER BY.
                if (NORTATRO.PELDEZA.Server.Common.Config.GetIsEnabledShift("") == Model.ViewModel.IsEnabledShift.IsEnabledShiftInterval)
                { //以班次时间点为分界点
                    sql += @" AND ShiftNo=" + NORTATRO.PELDEZA.Server.Common.Config.GetShiftNo();
                }

                sql = Config.RegDateOrderBy() ? string.Format(sql, @", RegDate") : string.Format(sql, "");
                DynamicParameters paramter = new DynamicParameters();
                paramter.Add("@DoctorID", doctorID);
                paramter.Add("@DepartmentID", depId);
                // StateFilter runs while the arguments are evaluated, so it adds @StateID to
                // paramter before the query executes. With the default of -1 no state condition is
                // appended. The count is read back as an int.
                return DB.ExecuteSql_First<int>("sql", sql + StateFilter(stateId, paramter), paramter);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据诊室编号和诊室编号查询队列信息
        /// </summary>
        /// <param name="depId"></param>
        /// <returns></returns>
        public List<Queue> GetQueueByRoomID(string roomID, string depId)
        {
            try
            {
                string sql = string.Empty;
                MRoomDAL roomDAL = new MRoomDAL();
                // With more than one MRoom entry for the room, MRoom is grouped by DepartmentID
                // and RoomID so each patient appears once, and DoctorName comes from the queue's
                // own DoctorID. Otherwise the direct MRoom join supplies the doctor whose name is
                // shown.
                if (roomDAL.GetByRoomID(depId, roomID).Count() > 1)
                {
                    sql = @"Select q.QueueID, q.PatiInfoID, q.PatiInfoName, ExaminationItemName,
    q.SerialNumber, q.QueueNO, q.SourceID,  q.EmergencyLevel, 
    q.QueueOrder, q.QueueOrderType, q.StateID, 
    em.DoctorName, q.DoctorID, q.DepartmentID, 
    dt.DepartmentName, q.RoomID, r.RoomName, 
    q.RsrctypeID, q.IsDelete, q.IsOrdinary, 
    q.WorkSessionID, q.ValidDate, q.AppointmentTime, 
    q.TreatmentbeginTime, q.TreatmentendTime, 
      CONVERT(VARCHAR,q.CheckInTime,8),
    q.PassNumberTime, q.PassCount, 
    q.PrintQueueNO, q.Note, q.RegDate, q.CallCount, 
    q.age, q.PatiSex, q.EarliestTime, q.EntryName,
    q.LatestTime, q.IsInterval, q.CallDoctorID, q.CallRoomID
    ,(CASE q.StateId 
    WHEN 0 THEN (CASE q.QueueOrderType WHEN 'E' THEN '未配药' ELSE '未报到' end) 
    WHEN 1 THEN (CASE q.QueueOrderType WHEN 'E' THEN '配药中' ELSE '排队中' end) 
    WHEN 2 THEN '已过号' 
    WHEN 5 THEN (CASE q.QueueOrderType WHEN 'E' THEN '待发药' WHEN 'B' THEN '检查中' ELSE '正在就诊' end) 
    WHEN 6 THEN (CASE q.QueueOrderType WHEN 'E' THEN '已发药' WHEN 'B' THEN '已检查' ELSE '已诊结' end) 
    WHEN 7 THEN '挂起' 
    ELSE '异常' END) StateName,
    q.ShiftNo , q.TreatmentTime, q.IsReferral, q.ReferralTime, q.Times, q.SlotTime
    from Queue(nolock) q
    LEFT JOIN (SELECT DepartmentID, RoomID FROM mroom GROUP BY DepartmentID, RoomID) mr ON q.DepartmentID = mr.DepartmentID AND q.RoomID = mr.RoomID
    LEFT JOIN Department dt ON q.DepartmentID = dt.DepartmentID
    LEFT JOIN Employee em ON q.DoctorID = em.DoctorID AND q.DepartmentID = em.DepartmentID
    LEFT JOIN room r ON r.RoomID = q.RoomID
    Where q.IsOrdinary=0 and q.IsDelete=0  
    AND q.RoomID=@RoomID
    AND q.DepartmentID=@DepartmentID 
    AND q.ValidDate = CONVERT(Date, GETDATE())";
                    // This text starts with 'AND' and no leading space; it follows the closing
                    // parenthesis of GETDATE()), which still separates the tokens.
                    if (NORTATRO.PELDEZA.Server.Common.Config.GetIsEnabledShift("") == Model.ViewModel.IsEnabledShift.IsEnabledShiftInterval)
                    { //以班次时间点为分界点
                        sql += @"AND ShiftNo=" + NORTATRO.PELDEZA.Server.Common.Config.GetShiftNo() + " ORDER BY StateID,EmergencyLevel asc{0}, QueueNO,CheckInTime";
                    }
                    else
                    {
                        sql += @" ORDER BY StateID,EmergencyLevel asc{0}, QueueNO,CheckInTime";
                    }
                }
                else
                {
                    // CONVERT style 8 yields 'hh:mi:ss', so CheckInTime comes back as time-of-day
                    // text under its own column name.
                    sql = @"select QueueID, PatiInfoID, PatiInfoName, ExaminationItemName,
                                SerialNumber, QueueNO, SourceID,  EmergencyLevel, 
                                QueueOrder, QueueOrderType, StateID, 
                                em.DoctorName, q.DoctorID,q.DepartmentID, 
                                dt.DepartmentName, q.RoomID,r.RoomName, 
                                RsrctypeID, IsDelete, IsOrdinary, 
                                WorkSessionID, ValidDate, AppointmentTime, 
                                TreatmentbeginTime, TreatmentendTime, 
                                CONVERT(VARCHAR,CheckInTime,8) as CheckInTime , PassNumberTime, PassCount, 
                                PrintQueueNO, q.Note, RegDate, CallCount, 
                                age, PatiSex, EarliestTime,EntryName,
                                LatestTime,IsInterval,CallDoctorID,CallRoomID
                                ,(CASE stateid 
                                WHEN 0 THEN (CASE q.QueueOrderType WHEN 'E' THEN '未配药' ELSE '未报到' end) 
                                WHEN 1 THEN (CASE q.QueueOrderType WHEN 'E' THEN '配药中' ELSE '排队中' end) 
                                WHEN 2 THEN '已过号' 
                                WHEN 5 THEN (CASE q.QueueOrderType WHEN 'E' THEN '待发药' WHEN 'B' THEN '检查中' ELSE '正在就诊' end) 
                                WHEN 6 THEN (CASE q.QueueOrderType WHEN 'E' THEN '已发药' WHEN 'B' THEN '已检查' ELSE '已诊结' end) 
                                WHEN 7 THEN '挂起' 
                                ELSE '异常' END) StateName,
                                ShiftNo , TreatmentTime, IsReferral, ReferralTime,Times,SlotTime
                                from Queue(nolock) q
                                LEFT JOIN mroom mr ON q.DepartmentID = mr.DepartmentID AND q.RoomID = mr.RoomID
                                LEFT JOIN Department dt ON q.DepartmentID = dt.DepartmentID
                                LEFT JOIN Employee em ON mr.DoctorID = em.DoctorID AND mr.DepartmentID = em.DepartmentID
                                LEFT JOIN room r ON r.RoomID = q.RoomID
                                where IsOrdinary=0 and IsDelete=0 
                                and q.RoomID=@RoomID
                                and q.DepartmentID=@DepartmentID 
                                AND q.ValidDate = CONVERT(Date, GETDATE())";
                    if (NORTATRO.PELDEZA.Server.Common.Config.GetIsEnabledShift("") == Model.ViewModel.IsEnabledShift.IsEnabledShiftInterval)
                    { //以班次时间点为分界点
                        sql += @"AND ShiftNo=" + NORTATRO.PELDEZA.Server.Common.Config.GetShiftNo() + " ORDER BY StateID,EmergencyLevel asc{0}, QueueNO,CheckInTime";
                    }
                    else
                    {
                        sql += @" ORDER BY StateID,EmergencyLevel asc{0}, QueueNO,CheckInTime";
                    }
                }

                // Both branches reach this point with the {0} slot already in their ORDER BY, so
                // one Format call serves both.
                sql = Config.RegDateOrderBy() ? string.Format(sql, @", RegDate") : string.Format(sql, "");
                DynamicParameters paramter = new DynamicParameters();
                paramter.Add("@RoomID", roomID);
                paramter.Add("@DepartmentID", depId);
                return DB.ExecuteSql_ToList<Queue>("sql", sql, paramter);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询当前科室就诊中排队人数
        /// </summary>
        /// <param name="DepartmentID"></param>
        /// <param name="RoomID"></param>
        /// <param name="DoctorID"></param>
        /// <returns></returns>
        public int GetQueueCountByDepIdAndRoomId(string roomId, string depId, int stateId = -1)
        {
            try
            {
                var sql = string.Empty;
                MRoomDAL roomDAL = new MRoomDAL();
                // Counts every undeleted, today's room-mode row for the room, in the state given or in
                // any state.
                sql = @"Select Count(1) 
    From Queue(nolock) q
   where IsOrdinary=0 and IsDelete=0 
                                and q.RoomID=@RoomID
                                and q.DepartmentID=@DepartmentID 
                                AND q.ValidDate = CONVERT(Date, GETDATE())";

                if (NORTATRO.PELDEZA.Server.Common.Config.GetIsEnabledShift("") == Model.ViewModel.IsEnabledShift.IsEnabledShiftInterval)
                { //以班次时间点为分界点
                    sql += @" AND ShiftNo=" + NORTATRO.PELDEZA.Server.Common.Config.GetShiftNo();
                }

                sql = Config.RegDateOrderBy() ? string.Format(sql, @", RegDate") : string.Format(sql, "");
                DynamicParameters paramter = new DynamicParameters();
                paramter.Add("@RoomID", roomId);
                paramter.Add("@DepartmentID", depId);
                // Handles state the same way as the doctor count. A negative stateId counts every
                // state, while 0 and above count that state only. For example, stateId 1 appends '
                // AND q.StateID=@StateID' with the value 1.
                return DB.ExecuteSql_First<int>("sql", sql + StateFilter(stateId, paramter), paramter);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据科室编号查询分诊队列信息
        /// </summary>
        /// <param name="depId"></param>
        /// <returns></returns>
        public List<Queue> GetOrdinaryQueueByDepId(string depId)
        {
            try
            {
                // Covers today's undeleted triage rows (IsOrdinary = 1) in the department. Names
                // come from the queue row's own DoctorName, DepartmentName and RoomName, with no
                // joins.
                string sql = @"select QueueID, PatiInfoID, PatiInfoName, ExaminationItemName,
                                SerialNumber, QueueNO, SourceID,  EmergencyLevel, 
                                QueueOrder, QueueOrderType, StateID, 
                                q.DoctorName, q.DoctorID,q.DepartmentID, 
                                q.DepartmentName, q.RoomID,q.RoomName, 
                                RsrctypeID, IsDelete, IsOrdinary, 
                                WorkSessionID, ValidDate, AppointmentTime, 
                                TreatmentbeginTime, TreatmentendTime, 
                                CheckInTime, PassNumberTime, PassCount, 
                                PrintQueueNO, q.Note, RegDate, CallCount, 
                                age, PatiSex, EarliestTime,EntryName,
                                LatestTime,IsInterval,CallDoctorID,CallRoomID
                                ,(CASE stateid 
                                WHEN 0 THEN (CASE q.QueueOrderType WHEN 'E' THEN '未配药' ELSE '未报到' end) 
                                WHEN 1 THEN (CASE q.QueueOrderType WHEN 'E' THEN '配药中' ELSE '排队中' end) 
                                WHEN 2 THEN '已过号' 
                                WHEN 5 THEN (CASE q.QueueOrderType WHEN 'E' THEN '待发药' WHEN 'B' THEN '检查中' ELSE '正在就诊' end) 
                                WHEN 6 THEN (CASE q.QueueOrderType WHEN 'E' THEN '已发药' WHEN 'B' THEN '已检查' ELSE '已诊结' end) 
                                WHEN 7 THEN '挂起' 
                                ELSE '异常' END) StateName,
                                ShiftNo , TreatmentTime, IsReferral, ReferralTime,Times,SlotTime
                                from Queue(nolock) q
                                where IsOrdinary=1 and IsDelete=0 
                                and DepartmentID=@DepartmentID 
                                AND ValidDate = CONVERT(Date, GETDATE())";

                if (NORTATRO.PELDEZA.Server.Common.Config.GetIsEnabledShift("") == Model.ViewModel.IsEnabledShift.IsEnabledShiftInterval)
                { //以班次时间点为分界点
                    // The shift condition comes before ORDER BY, and the {0} slot for RegDate is
                    // inside the appended text.
                    sql += @"AND ShiftNo=" + NORTATRO.PELDEZA.Server.Common.Config.GetShiftNo() + " ORDER BY StateID,EmergencyLevel asc{0}, QueueNO,CheckInTime";
                }
                else
                {
                    sql += @" ORDER BY StateID,EmergencyLevel asc{0}, QueueNO,CheckInTime";
                }
                sql = Config.RegDateOrderBy() ? string.Format(sql, @", RegDate") : string.Format(sql, "");
                DynamicParameters paramter = new DynamicParameters();
                paramter.Add("@DepartmentID", depId);
                return DB.ExecuteSql_ToList<Queue>("sql", sql, paramter);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据科室编号查询分诊队列信息总人数
        /// </summary>
        /// <param name="depId"></param>
        /// <returns></returns>
        public int GetOrdinaryQueueCountByDepId(string depId, int stateId = -1)
        {
            try
            {
                // Counts every undeleted, today's triage-desk row in the department, in the state given
                // or in any state.
                string sql = @"Select Count(1) 
                                From Queue(nolock) q
                                Where IsOrdinary=1 And IsDelete=0 
                                And DepartmentID=@DepartmentID 
                                AND ValidDate = CONVERT(Date, GETDATE())";

                // The ShiftNo condition is added before the state condition, which StateFilter
                // appends when the query is passed to the DB helper.
                if (NORTATRO.PELDEZA.Server.Common.Config.GetIsEnabledShift("") == Model.ViewModel.IsEnabledShift.IsEnabledShiftInterval)
                { //以班次时间点为分界点
                    sql += @"AND ShiftNo=" + NORTATRO.PELDEZA.Server.Common.Config.GetShiftNo();
                }

                DynamicParameters paramter = new DynamicParameters();
                paramter.Add("@DepartmentID", depId);
                return DB.ExecuteSql_First<int>("sql", sql + StateFilter(stateId, paramter), paramter);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据科室编号未被分配科室和诊室
        /// </summary>
        /// <param name="depId"></param>
        /// <returns></returns>
        public List<Queue> GetNoQueueByDepId(string depId)
        {
            try
            {
                // Returns room-mode rows that have neither a doctor nor a room yet. The three name
                // columns are selected as NULL because there is nothing to look them up by.
                string sql = @"select QueueID, PatiInfoID, PatiInfoName, 
                                SerialNumber, QueueNO, SourceID,  EmergencyLevel, 
                                QueueOrder, QueueOrderType, StateID, 
                                null as DoctorName, q.DoctorID,q.DepartmentID, 
                                null as DepartmentName, q.RoomID,null as RoomName, 
                                RsrctypeID, IsDelete, IsOrdinary, 
                                WorkSessionID, ValidDate, AppointmentTime, 
                                TreatmentbeginTime, TreatmentendTime, 
                                CheckInTime, PassNumberTime, PassCount, 
                                PrintQueueNO, q.Note, RegDate, CallCount, 
                                age, PatiSex, EarliestTime,EntryName,
                                LatestTime,IsInterval,CallDoctorID,CallRoomID
                                ,(CASE stateid 
                                WHEN 0 THEN (CASE q.QueueOrderType WHEN 'E' THEN '未配药' ELSE '未报到' end) 
                                WHEN 1 THEN (CASE q.QueueOrderType WHEN 'E' THEN '配药中' ELSE '排队中' end) 
                                WHEN 2 THEN '已过号' 
                                WHEN 5 THEN (CASE q.QueueOrderType WHEN 'E' THEN '待发药' WHEN 'B' THEN '检查中' ELSE '正在就诊' end) 
                                WHEN 6 THEN (CASE q.QueueOrderType WHEN 'E' THEN '已发药' WHEN 'B' THEN '已检查' ELSE '已诊结' end) 
                                WHEN 7 THEN '挂起' 
                                ELSE '异常' END) StateName,
                                ShiftNo , TreatmentTime, IsReferral, ReferralTime,Times
                                from Queue(nolock) q
                                where IsOrdinary=0 and IsDelete=0 AND DoctorID IS NULL AND RoomID IS NULL
                                and DepartmentID=@DepartmentID
                                AND ValidDate = CONVERT(Date, GETDATE())";
                if (NORTATRO.PELDEZA.Server.Common.Config.GetIsEnabledShift("") == Model.ViewModel.IsEnabledShift.IsEnabledShiftInterval)
                { //以班次时间点为分界点
                    sql += @"AND ShiftNo=" + NORTATRO.PELDEZA.Server.Common.Config.GetShiftNo() + " ORDER BY StateID,EmergencyLevel asc{0}, QueueNO,CheckInTime";
                }
                else
                {
                    sql += @" ORDER BY StateID,EmergencyLevel asc{0}, QueueNO,CheckInTime";
                }
                // Formatting happens after the ORDER BY is appended in either branch, so {0} is
                // always present.
                sql = Config.RegDateOrderBy() ? string.Format(sql, @", RegDate") : string.Format(sql, "");
                DynamicParameters paramter = new DynamicParameters();
                paramter.Add("@DepartmentID", depId);
                return DB.ExecuteSql_ToList<Queue>("sql", sql, paramter);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 修正优先排队
        /// </summary>
        /// <param name="DeptId"></param>
        /// <param name="RoomId"></param>
        /// <param name="DocId"></param>
        /// <param name="Type"></param>
        /// <returns></returns>
        public List<ViewQueue> FixedPriority(string DeptId, string RoomId, string DocId, string Type)
        {
            try
            {
                // The procedure receives department, room, doctor and Type in that order, by
                // position. Its rows are returned as ViewQueue, and any change it makes to the
                // queue happens inside it.
                string sql = @"EXEC sp_FixedPriority @DeptId,@RoomId,@DocId,@Type";
                DynamicParameters paramter = new DynamicParameters();
                paramter.Add("@DeptId", DeptId);
                paramter.Add("@RoomId", RoomId);
                paramter.Add("@DocId", DocId);
                paramter.Add("@Type", Type);
                return DB.ExecuteSql_ToList<ViewQueue>("sql", sql, paramter);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据SerialNumber查询队列信息All Status==0不关心状态
        /// </summary>
        /// <param name="SerialNumber"></param>
        /// <returns></returns>
        public Queue GetQueueBySerialNumber(string SerialNumber)
        {
            try
            {
                // TOP 1 without ORDER BY returns whichever row is read first. Neither IsDelete nor
                // date is checked, so deleted and older rows can be returned.
                string sql = @"Select Top 1 *
                                From Queue(nolock) 
                                Where SerialNumber=@SerialNumber 
                                -- AND ValidDate = CONVERT(Date, GETDATE()) SerialNumber有聚集索引不怕性能问题，该字段全局唯一，业务上不应增加ValidDate限制条件
                                ";
                DynamicParameters paramter = new DynamicParameters();
                paramter.Add("@SerialNumber", SerialNumber);
                return DB.ExecuteSql_First<Queue>("sql", sql, paramter);
            }
            catch (Exception)
            {
                // Any database error yields an empty Queue rather than null. ESBCheckIn treats
                // that the same as a found row.
                return new Queue();
            }

        }

        /// <summary>
        /// 根据SerialNumber查询队列信息
        /// </summary>
        /// <param name="SerialNumber"></param>
        /// <returns></returns>
        public Queue GetQueueDataBySerialNumber(string SerialNumber)
        {
            try
            {
                // Performs the same lookup as GetQueueBySerNo: any date, deleted rows included, no
                // TOP.
                string sql = @"select *
                                from Queue(nolock) 
                                where SerialNumber=@SerialNumber";
                DynamicParameters paramter = new DynamicParameters();
                paramter.Add("@SerialNumber", SerialNumber);
                return DB.ExecuteSql_First<Queue>("sql", sql, paramter);
            }
            catch (Exception)
            {
                return new Queue();
            }

        }

        /// <summary>
        /// 根据SerialNumber查询队列信息(soucerid)
        /// </summary>
        /// <param name="SerialNumber"></param>
        /// <returns></returns>
        public Queue GetPatistateBySerialNumber(string SerialNumber)
        {
            try
            {
                // Computes a value from SourceID with a database function and returns it under the
                // column name SourceID, next to all the raw columns from *. Only today's row for
                // the serial number is considered.
                string sql = @"select dbo.fn_GetpatiState_by_SourceID(SourceID) AS SourceID,*
                                from Queue(nolock) 
                                where SerialNumber=@SerialNumber 
                                AND ValidDate = CONVERT(Date, GETDATE()) 
                                ";
                DynamicParameters paramter = new DynamicParameters();
                paramter.Add("@SerialNumber", SerialNumber);
                return DB.ExecuteSql_First<Queue>("sql", sql, paramter);
            }
            catch (Exception)
            {
                return new Queue();
            }

        }

        /// <summary>
        /// 根据SerialNumber查询队列信息
        /// </summary>
        /// <param name="SerialNumber"></param>
        /// <returns></returns>
        public Queue GetQueueAndMroomBySerialNumber(string SerialNumber)
        {
            try
            {
                // The room comes from MRoom, joined on doctor ID only, so a queue with no doctor
                // gets NULL RoomID and RoomName. A doctor with several MRoom entries yields
                // several joined rows, from which the method returns one Queue.
                string sql = @"select QueueID, PatiInfoID, PatiInfoName,
                                SerialNumber, QueueNO, SourceID,
                                QueueOrder, QueueOrderType, StateID, EmergencyLevel,
                                q.DoctorName, q.DoctorID,q.DepartmentID,
                                q.DepartmentName, m.RoomID,m.RoomName,
                                RsrctypeID, IsDelete, IsOrdinary,
                                WorkSessionID, ValidDate, AppointmentTime,
                                TreatmentbeginTime, TreatmentendTime,
                                CheckInTime, PassNumberTime, PassCount,
                                PrintQueueNO, q.Note, RegDate, CallCount,
                                age, PatiSex, EarliestTime,EntryName,
                                LatestTime,IsInterval,CallDoctorID,CallRoomID
                                ,(CASE stateid
                                WHEN 0 THEN (CASE q.QueueOrderType WHEN 'E' THEN '未配药' ELSE '未报到' end)
                                WHEN 1 THEN (CASE q.QueueOrderType WHEN 'E' THEN '配药中' ELSE '排队中' end)
                                WHEN 2 THEN '已过号'
                                WHEN 5 THEN (CASE q.QueueOrderType WHEN 'E' THEN '待发药' WHEN 'B' THEN '检查中' ELSE '正在就诊' end)
                                WHEN 6 THEN (CASE q.QueueOrderType WHEN 'E' THEN '已发药' WHEN 'B' THEN '已检查' ELSE '已诊结' end)
                                WHEN 7 THEN '挂起'
                                ELSE '异常' END) StateName,
                                ShiftNo, TreatmentTime, IsReferral, ReferralTime,Times,SlotTime  
                                from Queue(nolock) q LEFT JOIN MRoom m ON q.doctorid=m.DoctorID
                                where q.SerialNumber=@SerialNumber
                                AND ValidDate = CONVERT(Date, GETDATE())";
                DynamicParameters paramter = new DynamicParameters();
                paramter.Add("@SerialNumber", SerialNumber);
                return DB.ExecuteSql_First<Queue>("sql", sql, paramter);
            }
            catch (Exception)
            {
                return new Queue();
            }

        }

        /// <summary>
        /// 根据NOTE和时间段查询队列信息
        /// </summary>
        /// <param name="note"></param>
        /// <returns></returns>
        public Queue GetQueueByNote(string note, int time)
        {
            try
            {
                // Keeps rows with this note that were checked in within the last time minutes. The
                // minutes are negated before DATEADD, so time 30 keeps rows checked in during the
                // half hour before now. No date or IsDelete condition applies.
                string sql = @"SELECT * FROM Queue WHERE note=@note and  CheckInTime>dateadd(n,@time,getdate()) 
                                ";
                DynamicParameters paramter = new DynamicParameters();
                paramter.Add("@note", note);
                // Negating here keeps the SQL as a plain 'now plus offset' expression; a negative
                // time argument would look into the future instead.
                paramter.Add("@time", -time);
                return DB.ExecuteSql_First<Queue>("sql", sql, paramter);
            }
            catch (Exception)
            {
                return new Queue();
            }

        }
        /// <summary>
        /// 根据流水号进行查询
        /// </summary>
        /// <param name="SerialNumber"></param>
        /// <returns></returns>
        public Queue GetQueueBySerNo(string SerialNumber)
        {
            try
            {
                string sql = @"select *
                                from Queue(nolock) 
                                where SerialNumber=@SerialNumber 
                                ";
                DynamicParameters paramter = new DynamicParameters();
                paramter.Add("@SerialNumber", SerialNumber);
                return DB.ExecuteSql_First<Queue>("sql", sql, paramter);
            }
            catch (Exception)
            {
                return new Queue();
            }

        }

        /// <summary>
        /// 根据patiinfoid和时间段查询队列信息
        /// </summary>
        /// <param name="PatiInfoID"></param>
        /// <returns></returns>
        public List<Queue> GetQueue(string DepID, string PatiInfoID, DateTime appointmentTime)
        {
            try
            {
                // Builds a window of five minutes either side of appointmentTime, with both bounds
                // exclusive. For 09:00 the query keeps appointments strictly between 08:55 and
                // 09:05. Endtime holds the earlier bound and BeforeTime the later one.
                DateTime Endtime = appointmentTime.AddMinutes(-5);
                DateTime BeforeTime = appointmentTime.AddMinutes(5);
                string sql = @"select *
                                from Queue(nolock) 
                                where PatiInfoID=@PatiInfoID and DepartmentID = @DepID
                                AND ValidDate = CONVERT(Date, GETDATE()) 
                                AND appointmentTime > @beginTime 
                                AND appointmentTime < @endTime 
                                ";
                DynamicParameters paramter = new DynamicParameters();
                paramter.Add("@DepID", DepID);
                paramter.Add("@PatiInfoID", PatiInfoID);
                paramter.Add("@beginTime", Endtime);
                paramter.Add("@endTime", BeforeTime);
                return DB.ExecuteSql_ToList<Queue>("sql", sql, paramter);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 根据patiinfoid查询队列信息
        /// </summary>
        /// <param name="PatiInfoID"></param>
        /// <returns></returns>
        public List<Queue> GetQueueByPatinfoID(string PatiInfoID)
        {
            try
            {
                // Covers states 0, 2 and 6 over every date, including deleted rows; on error it
                // returns an empty list instead of throwing.
                string sql = @"select * from Queue(nolock) where PatiInfoID=@PatiInfoID AND(StateID=0 OR StateID=6 OR StateID=2)";
                DynamicParameters paramter = new DynamicParameters();
                paramter.Add("@PatiInfoID", PatiInfoID);
                return DB.ExecuteSql_ToList<Queue>("sql", sql, paramter);
            }
            catch (Exception)
            {
                return new List<Queue>();
            }

        }
        /// <summary>
        /// 根据patiinfoid查询非挂号科室当前队列信息
        /// </summary>
        /// <param name="PatiInfoID"></param>
        /// <returns></returns>
        public List<Queue> GetNoDepIDQueueByPatiInfoID(string PatiInfoID, string DepID)
        {
            try
            {
                // Returns the patient's rows for today in every department except DepID, with no
                // IsDelete condition.
                string sql = @"select *
                                from Queue(nolock) 
                                where PatiInfoID=@PatiInfoID and DepartmentID <> @DepID
                                AND ValidDate = CONVERT(Date, GETDATE()) 
                                ";
                DynamicParameters paramter = new DynamicParameters();
                paramter.Add("@DepID", DepID);
                paramter.Add("@PatiInfoID", PatiInfoID);
                return DB.ExecuteSql_ToList<Queue>("sql", sql, paramter);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 获取PatiInfoID
        /// </summary>
        /// <param name="PatiCardID"></param>
        /// <returns></returns>
        public List<Search_Data_exchange_pati> GetPatiID(string PatiCardID)
        {
            try
            {
                // The card ID goes to the procedure unchanged, and its rows map to
                // Search_Data_exchange_pati by column name.
                string sql = @"exec Search_Data_exchange_patiID @PatiCardID";
                DynamicParameters paramter = new DynamicParameters();
                paramter.Add("@PatiCardID", PatiCardID);
                return DB.ExecuteSql_ToList<Search_Data_exchange_pati>("sql", sql, paramter);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 获取同PatiInfoID的队列信息
        /// </summary>
        /// <param name="PatiInfoID"></param>
        /// <returns></returns>
        public List<Queue> GetQueuePatinfoID(string PatiInfoID)
        {
            try
            {
                // Returns undeleted rows in states 0, 1, 2 or 6 for the patient, across all dates;
                // an error yields an empty list.
                string sql = @"select * from Queue(nolock) WHERE StateID IN (0,2,1,6) and PatiInfoID=@PatiInfoID and IsDelete = 0";
                DynamicParameters paramter = new DynamicParameters();
                paramter.Add("@PatiInfoID", PatiInfoID);
                return DB.ExecuteSql_ToList<Queue>("sql", sql, paramter);
            }
            catch (Exception)
            {
                return new List<Queue>();
            }

        }

        /// <summary>
        /// 修改报到状态
        /// </summary>
        /// <param name="SerialNumber"></param>
        /// <returns></returns>
        public bool Report(string SerialNumber)
        {
            try
            {
                // Sets state 1 and stamps CheckInTime with the server's local time as 'yyyy-MM-dd
                // HH:mm:ss' text. Every row with the serial number is updated regardless of date,
                // state or IsDelete. A true result means at least one row changed.
                string sql = @"UPDATE Queue
                               SET StateID = 1, CheckInTime=@CheckInTime
                               WHERE SerialNumber=@SerialNumber";
                DynamicParameters paramter = new DynamicParameters();
                paramter.Add("@CheckInTime", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                paramter.Add("@SerialNumber", SerialNumber);
                return DB.ExecuteSql("sql", sql, paramter) > 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 修改就诊状态
        /// </summary>
        /// <param name="SerialNumber"></param>
        /// <returns></returns>
        public bool Call(string SerialNumber)
        {
            try
            {
                // Follows the same pattern with state 5 and TreatmentbeginTime. The current state
                // is not checked, so a row moves to 5 from any state.
                string sql = @"UPDATE Queue
                               SET StateID = 5, TreatmentbeginTime=@TreatmentbeginTime
                               WHERE SerialNumber=@SerialNumber";
                DynamicParameters paramter = new DynamicParameters();
                paramter.Add("@TreatmentbeginTime", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                paramter.Add("@SerialNumber", SerialNumber);
                return DB.ExecuteSql("sql", sql, paramter) > 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 修改队列信息～诊结状态
        /// </summary>
        /// <param name="SerialNumber"></param>
        /// <returns></returns>
        public bool TreatmentEnd(string SerialNumber)
        {
            try
            {
                // Sets state 6 and TreatmentendTime for every row with the serial number. A
                // failure is logged with its message before being rethrown.
                string sql = @"UPDATE Queue
                               SET StateID = 6, TreatmentendTime=@TreatmentendTime
                               WHERE SerialNumber=@SerialNumber";
                DynamicParameters paramter = new DynamicParameters();
                paramter.Add("@TreatmentendTime", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                paramter.Add("@SerialNumber", SerialNumber);
                return DB.ExecuteSql("sql", sql, paramter) > 0;
            }
            catch (Exception ex)
            {
                Log.Error("诊结方法异常：" + ex.Message);
                throw ex;
            }

        }

        /// <summary>
        /// 修改队列信息
        /// </summary>
        /// <param name="queue"></param>
        /// <returns></returns>
        public bool updateQueuebyS(Queue queue)
        {
            try
            {
                // Overwrites the department, doctor, room, source, emergency level, state and
                // deletion flag from the object. PrintQueueNO takes the same @QueueNO value, so
                // after this update the printed number equals the queue number.
                string sql = @"UPDATE Queue SET IsDelete=@IsDelete, DepartmentName=@DepartmentName, DepartmentID=@DepartmentID, DoctorName=@DoctorName,SourceID=@SourceID,EmergencyLevel=@EmergencyLevel, DoctorID=@DoctorID, RoomName=@RoomName, RoomID=@RoomID,QueueNO=@QueueNO,PrintQueueNO=@QueueNO, StateID=@StateID WHERE SerialNumber=@SerialNumber";
                DynamicParameters paramter = new DynamicParameters();
                paramter.Add("@SerialNumber", queue.SerialNumber);
                paramter.Add("@IsDelete", queue.IsDelete);
                paramter.Add("@DepartmentName", queue.DepartmentName);
                paramter.Add("@DepartmentID", queue.DepartmentID);
                paramter.Add("@DoctorName", queue.DoctorName);
                paramter.Add("@DoctorID", queue.DoctorID);
                paramter.Add("@RoomName", queue.RoomName);
                paramter.Add("@RoomID", queue.RoomID);
                paramter.Add("@StateID", queue.StateID);
                paramter.Add("@SourceID", queue.SourceID);
                paramter.Add("@EmergencyLevel", queue.EmergencyLevel);
                paramter.Add("@QueueNO", queue.QueueNO);// 影响到病人叫号器显示顺序
                // Logs the serial number and room name before the write, so the log shows the
                // attempt even if the update then fails.
                Log.Debug("执行修改：患者流水号" + queue.SerialNumber + "患者诊室：" + queue.RoomName);
                return DB.ExecuteSql("sql", sql, paramter) > 0;
            }
            catch (Exception ex)
            {
                Log.Error("诊结方法异常：" + ex.Message);
                throw ex;
            }
        }

        #region 分诊台
        /// <summary>
        /// 根据科室编号查询当前科室分诊队列队列信息最大值
        /// </summary>
        /// <param name="depId"></param>
        /// <returns></returns>
        public int QueueByDeptIDMAXQueueNo(string depId)
        {
            try
            {
                // isnull turns the empty case into 0, so a department with no triage rows today
                // reports 0 rather than NULL. Deleted rows do not count toward the maximum.
                string sql = @"Select isnull(max(QueueNo),0)  
                                From Queue(nolock) q
                                Where IsOrdinary=1 And IsDelete=0 
                                And DepartmentID=@DepartmentID 
                                AND ValidDate = CONVERT(Date, GETDATE())";


                if (NORTATRO.PELDEZA.Server.Common.Config.GetIsEnabledShift("") == Model.ViewModel.IsEnabledShift.IsEnabledShiftInterval)
                { //以班次时间点为分界点
                    sql += @"AND ShiftNo=" + NORTATRO.PELDEZA.Server.Common.Config.GetShiftNo();
                }

                DynamicParameters paramter = new DynamicParameters();
                paramter.Add("@DepartmentID", depId);
                return DB.ExecuteSql_First<int>("sql", sql, paramter);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 诊室

        /// <summary>
        /// 根据科室编号和诊室编号查询当前科室当前诊室队列最大值
        /// </summary>
        /// <param name="depId"></param>
        /// <returns></returns>
        public int QueueByRoomIDMAXQueueNo(string depId, string roomID)
        {
            try
            {
                // Takes the highest QueueNo among today's undeleted room-mode rows for the room
                // and department, with 0 when there are none.
                string sql = @"Select isnull(max(QueueNo),0) 
                                From Queue(nolock) q
                                Where IsOrdinary=0 And IsDelete=0 
                                And DepartmentID=@DepartmentID 
                                AND RoomID=@RoomID
                                AND ValidDate = CONVERT(Date, GETDATE())";


                if (NORTATRO.PELDEZA.Server.Common.Config.GetIsEnabledShift("") == Model.ViewModel.IsEnabledShift.IsEnabledShiftInterval)
                { //以班次时间点为分界点
                    sql += @"AND ShiftNo=" + NORTATRO.PELDEZA.Server.Common.Config.GetShiftNo();
                }

                DynamicParameters paramter = new DynamicParameters();
                paramter.Add("@DepartmentID", depId);
                paramter.Add("@RoomID", roomID);
                return DB.ExecuteSql_First<int>("sql", sql, paramter);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据科室编号和医生编号查询当前科室当前医生队列最大值
        /// </summary>
        /// <param name="depId"></param>
        /// <returns></returns>
        public int QueueByDoctorIDMAXQueueNo(string depId, string DoctorID)
        {
            try
            {
                // Does the same for a doctor instead of a room. The shift condition, when enabled,
                // narrows the maximum to the current ShiftNo.
                string sql = @"Select isnull(max(QueueNo),0)   
                                From Queue(nolock) q
                                Where IsOrdinary=0 And IsDelete=0 
                                And DepartmentID=@DepartmentID 
                                AND DoctorID=@DoctorID
                                AND ValidDate = CONVERT(Date, GETDATE())";
                if (NORTATRO.PELDEZA.Server.Common.Config.GetIsEnabledShift("") == Model.ViewModel.IsEnabledShift.IsEnabledShiftInterval)
                { //以班次时间点为分界点
                    sql += @"AND ShiftNo=" + NORTATRO.PELDEZA.Server.Common.Config.GetShiftNo();
                }
                DynamicParameters paramter = new DynamicParameters();
                paramter.Add("@DepartmentID", depId);
                paramter.Add("@DoctorID", DoctorID);
                return DB.ExecuteSql_First<int>("sql", sql, paramter);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 返回队列数量

        /// <summary>
        /// 根据业务类型返回排队中人数
        /// </summary>
        /// <param name="DepartmentID"></param>
        /// <param name="DoctorID"></param>
        /// <param name="RoomID"></param>
        /// <param name="BusinessType"></param>
        /// <returns></returns>
        public int QueueSum(string DepartmentID, string DoctorID, string RoomID, string BusinessType)
        {
            try
            {
                string sql = string.Empty;
                // BusinessType '1' counts the department's triage rows and '2' counts one room's
                // rows. Any other value, including null, counts one doctor's rows. Every variant
                // counts only state 1 for today.
                if (BusinessType == "1")
                {
                    sql = @"Select isnull(count(*),0) 
                                From Queue(nolock) q
                                Where IsOrdinary=1 And IsDelete=0 
                                AND DepartmentID=@DepartmentID 
                                AND StateID=1
                                AND ValidDate = CONVERT(Date, GETDATE())";
                }
                else if (BusinessType == "2")
                {
                    sql = @"Select isnull(count(*),0) 
                                From Queue(nolock) q
                                Where IsOrdinary=0 And IsDelete=0 
                                AND DepartmentID=@DepartmentID 
                                AND RoomID=@RoomID
                                AND StateID=1
                                AND ValidDate = CONVERT(Date, GETDATE())";
                }
                else
                {
                    sql = @"Select isnull(count(*),0) 
                                From Queue(nolock) q
                                Where IsOrdinary=0 And IsDelete=0 
                                AND DepartmentID=@DepartmentID 
                                AND DoctorID=@DoctorID
                                AND StateID=1
                                AND ValidDate = CONVERT(Date, GETDATE())";
                }


                if (NORTATRO.PELDEZA.Server.Common.Config.GetIsEnabledShift("") == Model.ViewModel.IsEnabledShift.IsEnabledShiftInterval)
                { //以班次时间点为分界点
                    sql += @"AND ShiftNo=" + NORTATRO.PELDEZA.Server.Common.Config.GetShiftNo();
                }

                DynamicParameters paramter = new DynamicParameters();
                paramter.Add("@DepartmentID", DepartmentID);
                // All three IDs are always added, and each query text uses only the ones its
                // branch needs.
                paramter.Add("@RoomID", RoomID);
                paramter.Add("@DoctorID", DoctorID);
                return DB.ExecuteSql_First<int>("sql", sql, paramter);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        ///  添加队列
        /// </summary>
        /// <param name="saveQueue"></param>
        /// <returns></returns>
        public bool InsertQueue(Queue saveQueue)
        {
            try
            {
                // Insertion is left to the DB helper's generic Insert, so the Queue properties it
                // writes are decided there.
                return DB.Insert<Queue>("sql", saveQueue);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        ///  添加队列
        /// </summary>
        /// <param name="saveQueueList"></param>
        /// <returns></returns>
        public bool InsertQueueList(List<Queue> saveQueueList)
        {
            try
            {
                // Passes the whole list in one helper call and returns its boolean result.
                return DB.InsertList<Queue>("sql", saveQueueList);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改队列
        /// </summary>
        /// <param name="saveQueue"></param>
        /// <returns></returns>
        public bool UpdateQueue(Queue saveQueue)
        {
            try
            {
                // Updates the row through the helper's generic Update, which identifies it from
                // the Queue object.
                return DB.Update<Queue>("sql", saveQueue);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改队列
        /// </summary>
        /// <param name="saveQueueList"></param>
        /// <returns></returns>
        public bool UpdateQueueList(List<Queue> saveQueueList)
        {
            try
            {
                // Passes the list to the helper's bulk update and returns its result unchanged.
                return DB.UpdateList<Queue>("sql", saveQueueList);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改队列
        /// </summary>
        /// <param name="MoveQueueID"></param>
        /// <returns></returns>
        public bool UpdateQueueNoByMoveQueueID(List<string> MoveQueueID)
        {
            try
            {
                // Lowers QueueNo by 2 for every listed QueueID, so a row at 7 becomes 5. Dapper
                // expands the list into an IN clause; an empty list matches no rows, and the
                // method then returns false.
                string sql = @"UPDATE Queue SET QueueNo=QueueNo-2 WHERE QueueID IN @MoveQueueID";
                DynamicParameters paramter = new DynamicParameters();
                paramter.Add("@MoveQueueID", MoveQueueID);
                return DB.ExecuteSql("sql", sql, paramter) > 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 医院接口-------------------------------------------------------------
        /// <summary>
        ///  检验中心报到方法
        /// </summary>
        /// <returns></returns>
        public bool ESBCheckIn(string SerialNumber, string PatiInfoName, int QueueNO, string RoomID, out string Msg)
        {
            try
            {
                QueueDAL queueDAL = new QueueDAL();
                RoomDAL roomDAL = new RoomDAL();
                Room room = new Room();
                // Any non-null result counts as a duplicate serial number, including the empty
                // Queue that GetQueueBySerialNumber returns when its own query fails.
                if (queueDAL.GetQueueBySerialNumber(SerialNumber) != null)
                {
                    Msg = "流水号重复";
                    return false;
                }
                // The room supplies the department ID and name and the room name stored on the new
                // row. No matching room stops the check-in with a message.
                room = roomDAL.GetByRoomId(RoomID);
                if (room == null)
                {
                    Msg = "未知诊室名";
                    return false;
                }


                // Inserts a checked-in row (state 1) of order type 'B' in room mode (IsOrdinary
                // 0), with no doctor. The other values are fixed literals in the text.
                string sql = @"INSERT INTO dbo.Queue (QueueID, PatiInfoID, PatiInfoName, SerialNumber, QueueOrderType, StateID, PrintQueueNO, QueueNO, EmergencyLevel, SourceID, QueueOrder, IsOrdinary, CallDoctorID, CallRoomID, DepartmentID, DepartmentName, RoomID, RoomName, DoctorID, DoctorName, ValidDate, AppointmentTime, RegDate, CheckInTime, TreatmentbeginTime, TreatmentendTime, TreatmentTime, CallCount, IsReferral, ReferralTime, PassNumberTime, PassCount, RsrctypeID, Note, age, PatiSex, EarliestTime, LatestTime, IsDelete, WorkSessionID, StateName, EntryName, IsInterval, ShiftNo, Times)
VALUES (@QueueID, @PatiInfoID, @PatiInfoName, @SerialNumber, 'B', 1, @PrintQueueNO, @QueueNO, 0, '040100100', 5, 0, null, null, @DepartmentID, @DepartmentName, @RoomID, @RoomName, null, null, @ValidDate, null, @RegDate, @CheckInTime, null, null, 0, 0, 0, null, null, 0, '诊室号', null, null, null, null, null, 0, null, 3, null, null, null, null)";

                DynamicParameters paramter = new DynamicParameters();
                paramter.Add("@QueueID", Guid.NewGuid().ToString());
                // The serial number is also stored as PatiInfoID, so patient lookups by PatiInfoID
                // find this row under its serial number.
                paramter.Add("@PatiInfoID", SerialNumber);
                paramter.Add("@RegDate", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                paramter.Add("@CheckInTime", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                paramter.Add("@SerialNumber", SerialNumber);
                paramter.Add("@PatiInfoName", PatiInfoName);
                // PrintQueueNO and QueueNO both take the caller's QueueNO, so the printed and
                // internal numbers start out equal.
                paramter.Add("@PrintQueueNO", QueueNO);
                paramter.Add("@QueueNO", QueueNO);
                // ValidDate is given the full timestamp text, while RegDate and CheckInTime get
                // the same local time.
                paramter.Add("@ValidDate", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                paramter.Add("@DepartmentID", room.DepartmentID);
                paramter.Add("@DepartmentName", room.DepartmentName);
                paramter.Add("@RoomID", RoomID);
                paramter.Add("@RoomName", room.RoomName);

                // Msg is cleared only on the path that reaches the insert; both early returns
                // above set their own message.
                Msg = null;
                Log.Debug("入参: B");
                Log.Debug("入参: " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                return DB.ExecuteSql("sql", sql, paramter) > 0;
            }
            catch (Exception ex)
            {
                // Errors are logged in full and returned through Msg with false, never thrown to
                // the caller.
                Log.Error("合作机构报到方法异常:" + ex.ToString());
                Msg = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// 获取全部队列,不分科室
        /// </summary>
        /// <returns></returns>
        public List<Queue> GetAll()
        {
            try
            {
                // Reads the whole Queue table with no date, state or deletion condition.
                string sql = @"select * from queue(nolock)";
                return DB.ExecuteSql_ToList<Queue>("sql", sql, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 获取队列信息
        /// </summary>
        /// <returns></returns>
        public List<QueueInterfaceModel> GetQueue()
        {
            try
            {
                // Returns today's undeleted state-1 rows with columns renamed to
                // QueueInterfaceModel names: PatiInfoID as Patiid, PatiInfoName as PatiName,
                // DoctorName as Doctor and QueueNO as SerialNo.
                string sql = @"SELECT PatiInfoID AS Patiid,SerialNumber,PatiInfoName as PatiName,PatiSex,Age,DepartmentID,DepartmentName,RoomName,AppointmentTime,RoomID,Rsrctypeid,DoctorID,DoctorName AS Doctor,QueueOrderType,IsOrdinary,ShiftNo,QueueNO AS SerialNo,EmergencyLevel,CheckInTime FROM Queue  WHERE StateID=1 AND ValidDate=convert(CHAR(10),getdate(),121) AND IsDelete=0";
                DynamicParameters paramter = new DynamicParameters();
                return DB.ExecuteSql_ToList<QueueInterfaceModel>("sql", sql, paramter);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 根据流水号获取队列信息
        /// </summary>
        /// <param name="SerialNumber"></param>
        /// <returns></returns>
        public List<string> GetQueueInfoByPrintQueueNO(string SerialNumber)
        {
            try
            {
                // The serial number goes to the procedure, and each returned row is read as one
                // string.
                string sql = @"EXEC sp_GetQueueInfoByPrintQueueNO @SerialNumber";
                DynamicParameters paramter = new DynamicParameters();
                paramter.Add("@SerialNumber", SerialNumber);
                return DB.ExecuteSql_ToList<string>("sql", sql, paramter);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 获取全部今日队列
        /// </summary>
        /// <returns></returns>
        public List<Model.Queue> GetAllQueueTodayData()
        {
            try
            {
                // The room comes through MRoom, joined by department and doctor, so a doctor with
                // several MRoom entries returns each of today's rows once per entry. Triage rows
                // without a doctor get no room name.
                string sql = @"select QueueID, PatiInfoID, PatiInfoName, 
                                SerialNumber, QueueNO, SourceID, 
                                QueueOrder, QueueOrderType, StateID, EmergencyLevel, 
                                em.DoctorName, q.DoctorID,q.DepartmentID, 
                                dt.DepartmentName, q.RoomID,r.RoomName, 
                                RsrctypeID, IsDelete, IsOrdinary, 
                                WorkSessionID, ValidDate, AppointmentTime, 
                                TreatmentbeginTime, TreatmentendTime, 
                                CheckInTime, PassNumberTime, PassCount, 
                                PrintQueueNO, q.Note, RegDate, CallCount, 
                                age, PatiSex, EarliestTime,EntryName,
                                LatestTime,IsInterval,CallDoctorID,CallRoomID
                                ,(CASE stateid 
                                WHEN 0 THEN (CASE q.QueueOrderType WHEN 'E' THEN '未配药' ELSE '未报到' end) 
                                WHEN 1 THEN (CASE q.QueueOrderType WHEN 'E' THEN '配药中' ELSE '排队中' end) 
                                WHEN 2 THEN '已过号' 
                                WHEN 5 THEN (CASE q.QueueOrderType WHEN 'E' THEN '待发药' WHEN 'B' THEN '检查中' ELSE '正在就诊' end) 
                                WHEN 6 THEN (CASE q.QueueOrderType WHEN 'E' THEN '已发药' WHEN 'B' THEN '已检查' ELSE '已诊结' end) 
                                WHEN 7 THEN '挂起' 
                                ELSE '异常' END) StateName,
                                ShiftNo, TreatmentTime, IsReferral, ReferralTime,Times
                                from Queue(nolock) q
                                LEFT JOIN mroom mr ON q.DepartmentID = mr.DepartmentID AND q.DoctorID = mr.DoctorID
                                LEFT JOIN Department dt ON q.DepartmentID = dt.DepartmentID
                                LEFT JOIN Employee em ON q.DoctorID = em.DoctorID AND q.DepartmentID = em.DepartmentID
                                LEFT JOIN room r ON r.RoomID = mr.RoomID
                                where IsDelete=0 
                                AND q.ValidDate = CONVERT(varchar(10), GETDATE(), 120)";
                DynamicParameters paramter = new DynamicParameters();
                var list = DB.ExecuteSql_ToList<Queue>("sql", sql, paramter);
                return list;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 获取医生除当前流水号外就诊中的队列
        /// </summary>
        /// <returns></returns>
        public List<Queue> GetQueueByCalling(string DoctorID, string SerialNumber)
        {
            try
            {
                // Finds the doctor's other undeleted rows in state 5 on any date, leaving out the
                // given serial number.
                string sql = @"SELECT *
                                FROM Queue(nolock) 
                                WHERE DoctorID=@DoctorID and SerialNumber!=@SerialNumber and IsDelete=0 and stateid=5 ";
                DynamicParameters paramter = new DynamicParameters();
                paramter.Add("@DoctorID", DoctorID);
                paramter.Add("@SerialNumber", SerialNumber);
                return DB.ExecuteSql_ToList<Queue>("sql", sql, paramter);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 批量删除队列
        /// </summary>
        /// <param name="queues"></param>
        /// <returns></returns>
        public bool DeleteQueues(List<Queue> queues)
        {
            try
            {
                // Deletion of each listed Queue is left to the DB helper's DeleteList, and its
                // result is returned.
                return DB.DeleteList<Queue>("sql", queues);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 根据医生ID查询医生排队中队列
        /// </summary>
        /// <param name="DoctorID"></param>
        /// <returns></returns>
        public List<Queue> GetQueueByDoctorID(string DoctorID)
        {
            try
            {
                // Keeps today's undeleted state-1 rows whose DoctorID matches, without department,
                // room or shift conditions.
                string sql = @"SELECT *
                                FROM Queue(nolock) 
                                WHERE DoctorID=@DoctorID and IsDelete=0 and stateid=1   AND ValidDate= CONVERT(VARCHAR(10), GETDATE(), 120)";
                DynamicParameters paramter = new DynamicParameters();
                paramter.Add("@DoctorID", DoctorID);
                return DB.ExecuteSql_ToList<Queue>("sql", sql, paramter);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 状态条件: the rows in the state given; no condition when it is negative.
        /// </summary>
        private static string StateFilter(int stateId, DynamicParameters paramter)
        {
            // A negative value means any state. Zero is a real state, so -1 rather than 0 is used
            // as the default.
            if (stateId < 0)
                return "";
            // Adding the parameter here keeps the condition text and its parameter in step; the
            // caller must pass the same paramter it executes with.
            paramter.Add("@StateID", stateId);
            return " AND q.StateID=@StateID";
        }

        /// <summary>
        /// 清空配药队列 (QueueOrderType E) before the registration interface writes it anew
        /// </summary>
        public bool DeleteQueueE()
        {
            // Deletes every type 'E' row on all dates. The >= 0 test makes the result true
            // whenever the statement runs, even if no row was deleted.
            return DB.ExecuteSql("sql", "DELETE FROM Queue WHERE QueueOrderType='E'") >= 0;
        }

        /// <summary>
        /// 根据流水号查询队列信息（分诊到诊室：诊室取队列本身的诊室）
        /// </summary>
        public Queue GetQueueAndMroomBySerialNumberIsRoom(string SerialNumber)
        {
            // The room fields come from the queue row itself, with no MRoom join, and only today's
            // row for the serial number is read.
            string sql = @"SELECT q.* FROM Queue(nolock) q
                                WHERE q.SerialNumber=@SerialNumber AND q.ValidDate = CONVERT(Date, GETDATE())";
            DynamicParameters paramter = new DynamicParameters();
            paramter.Add("@SerialNumber", SerialNumber);
            return DB.ExecuteSql_First<Queue>("sql", sql, paramter);
        }

        /// <summary>
        /// 自助机：终端所属科室中该流水号的队列
        /// </summary>
        public List<Queue> GetRoomSelfQueueByDepartmentID(string DeviceId, string SerialNumber)
        {
            // Reads from the live Queue table through the shared department lookup below.
            return GetSelfQueueOfDeviceDepartments("Queue", DeviceId, SerialNumber);
        }

        /// <summary>
        /// 自助机：历史队列表（Queue_History）中终端所属科室该流水号的队列
        /// </summary>
        public List<Queue> GetHistoryRoomSelfQueueByDepartmentID(string DeviceId, string SerialNumber)
        {
            // Uses the same lookup as the method above, against Queue_History.
            return GetSelfQueueOfDeviceDepartments("Queue_History", DeviceId, SerialNumber);
        }

        private List<Queue> GetSelfQueueOfDeviceDepartments(string table, string DeviceId, string SerialNumber)
        {
            // A table name cannot be a parameter, so it is concatenated into the text; both
            // callers in this class pass fixed names. Only undeleted rows in any department linked
            // to the device are returned.
            string sql = @"SELECT q.* FROM " + table + @"(nolock) q
                                WHERE q.DepartmentID IN (SELECT mt.DepartmentID FROM MTerminal mt WHERE mt.DeviceId=@DeviceId)
                                AND q.SerialNumber=@SerialNumber AND q.IsDelete=0";
            DynamicParameters paramter = new DynamicParameters();
            paramter.Add("@DeviceId", DeviceId);
            paramter.Add("@SerialNumber", SerialNumber);
            return DB.ExecuteSql_ToList<Queue>("sql", sql, paramter);
        }

        /// <summary>
        /// 历史队列表中该流水号的队列 (as GetRoomSelfQueue, which reads neither DeviceId nor ShiftNo)
        /// </summary>
        public List<Queue> GetHistoryRoomSelfQueue(string DeviceId, string SerialNumber, string ShiftNo)
        {
            // Returns only the stored columns, with no StateName, name fallbacks or ordering, and
            // on any date.
            string sql = @"SELECT q.* FROM Queue_History(nolock) q WHERE q.SerialNumber=@SerialNumber AND q.IsDelete=0";
            DynamicParameters paramter = new DynamicParameters();
            paramter.Add("@SerialNumber", SerialNumber);
            return DB.ExecuteSql_ToList<Queue>("sql", sql, paramter);
        }

        /// <summary>
        /// 历史队列表中一周内病人的队列（depId: "All", or department IDs joined by '|'）
        /// </summary>
        public List<Queue> GetSelfQueue2(string depId, string cardNo)
        {
            // Uses a fixed seven-day window (today and the seven days before) instead of
            // Config.CheckInBeforeDay.
            string sql = @"SELECT q.* FROM Queue_History(nolock) q
                                WHERE q.ValidDate BETWEEN CONVERT(VARCHAR(10), DATEADD(day, -7, GETDATE()), 120) AND CONVERT(VARCHAR(10), GETDATE(), 120)
                                AND q.PatiInfoID=@cardNo AND q.IsDelete=0";
            DynamicParameters paramter = new DynamicParameters();
            // Splits the department list the same way as GetSelfQueue, but appends the IN
            // condition after the other conditions, so no placeholder is needed.
            if (depId != "All")
            {
                sql += " AND q.DepartmentID IN @DepStr";
                paramter.Add("@DepStr", depId.Split('|'));
            }
            paramter.Add("@cardNo", cardNo);
            return DB.ExecuteSql_ToList<Queue>("sql", sql, paramter);
        }

        /// <summary>
        /// 历史队列表中护士所管科室里按姓名（模糊）或病人ID查找的队列
        /// </summary>
        public List<Queue> GetSeachHistoryQueue(string nurseId, string seachText)
        {
            // Searches all of history in the nurse's departments, newest ValidDate first. Any % or
            // _ in seachText acts as a LIKE wildcard.
            string sql = @"SELECT q.* FROM Queue_History(nolock) q
                                WHERE q.DepartmentID IN (SELECT m.DeptID FROM MNurse m WHERE m.NurseID=@NurseID) AND q.IsDelete=0
                                AND (q.PatiInfoName LIKE '%' + @seachText + '%' OR q.PatiInfoID=@seachText)
                                ORDER BY q.ValidDate DESC";
            DynamicParameters paramter = new DynamicParameters();
            paramter.Add("@NurseID", nurseId);
            paramter.Add("@seachText", seachText);
            return DB.ExecuteSql_ToList<Queue>("sql", sql, paramter);
        }

        /// <summary>
        /// 根据流水号查询体征（QueueSign）
        /// </summary>
        public List<QueueSign> GetGetQueueSignBySerialNumber(string SerialNumber)
        {
            // Reads every QueueSign row for the serial number, on any date.
            DynamicParameters paramter = new DynamicParameters();
            paramter.Add("@SerialNumber", SerialNumber);
            return DB.ExecuteSql_ToList<QueueSign>("sql", "SELECT * FROM QueueSign WHERE SerialNumber=@SerialNumber", paramter);
        }

        /// <summary>
        /// Hands the sign list to the DB helper's generic InsertList, with the type inferred as
        /// QueueSign.
        /// </summary>
        public bool InsertQueueSignList(List<QueueSign> queueSigns)
        {
            return DB.InsertList("sql", queueSigns);
        }

        /// <summary>
        /// Updates the sign rows through the helper's generic UpdateList.
        /// </summary>
        public bool UpdateQueueSignList(List<QueueSign> queueSigns)
        {
            return DB.UpdateList("sql", queueSigns);
        }

        /// <summary>
        /// 接口调用日志 (the table InterfaceLog, which QueueLogDAL reads)
        /// </summary>
        public bool insertInvokingLog(InvokingLogModel invokingLog)
        {
            string sql = @"INSERT INTO InterfaceLog (ID, InputParam, OutPram, bigingTime, Msg, SerialNumber, IsSuccess)
                                VALUES (@ID, @InputParam, @OutPram, @bigingTime, @Msg, @SerialNumber, @IsSuccess)";
            // The model object itself is the parameter source; Dapper reads its properties by the
            // @ names, so each property name must match a placeholder.
            return DB.ExecuteSql("sql", sql, invokingLog) > 0;
        }

        #endregion
    }
}
