/*
 * Reads and writes Room records, and counts built on them, through the static DB helper. Each
 * method builds a parameterized SQL string, fills a Dapper DynamicParameters object and passes
 * both with the "sql" key to DB.ExecuteSql_ToList or DB.ExecuteSql_First. The insert, update and
 * delete methods hand Room objects straight to the matching DB helper. The queries join Room with
 * MRoom, MTerminal, Queue, Employee, Department and MNurse to answer binding and queue-count
 * questions for a department, doctor, device or nurse. No state is kept between calls, so methods
 * can be called in any order, and each catch block rethrows so failures reach the caller.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.Linq;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.BLL;
using NORTATRO.PELDEZA.Model.DB;
using NORTATRO.PELDEZA.Model.Responder;
using NORTATRO.PELDEZA.Server.Common;

namespace NORTATRO.PELDEZA.Server.DAL
{
    /// <summary>
    /// Holds no fields, so one instance can serve any number of calls.
    /// </summary>
    public class RoomDAL
    {
        /// <summary>
        /// 通过DoctorID 与 医室信息 (患者呼叫终端使用)
        /// </summary>
        /// <param name="DepID">科室ID</param>
        /// <param name="DoctorID">医生ID</param>
        /// <returns></returns>
        public List<BindRoomInfo> GetBindRoomByDoctorIDAndDepID(string DepID, string DoctorID)
        {
            try
            {
                // Every room of the department is returned, bound or not. IsCheck is 'true' when
                // at least one MRoom row ties this room to the doctor in the same department with
                // IsBind = 1. IsCheck is a string, so ORDER BY IsCheck DESC sorts 't' before 'f',
                // which puts bound rooms first and then orders by RoomNo. Example: if room 101 is
                // unbound and room 102 is bound, 102 comes first.
                string strSql = @"SELECT r.RoomID, r.RoomName, (
	                                CASE WHEN (SELECT TOP 1 MRoomID FROM MRoom 
				                                WHERE RoomID = r.RoomID AND DoctorID = @DoctorID
				                                AND DepartmentID = @DepID AND IsBind = 1) IS NULL 
	                                THEN 'false' 
	                                ELSE 'true' END
                                ) AS IsCheck FROM Room r
                                WHERE r.DepartmentID = @DepID
                                ORDER BY IsCheck DESC, r.RoomNo";
                DynamicParameters dp = new DynamicParameters();
                dp.Add("@DepID", DepID);
                dp.Add("@DoctorID", DoctorID);
                return DB.ExecuteSql_ToList<BindRoomInfo>("sql", strSql, dp);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 按科室ID查医室的患者数量统计
        /// </summary>
        /// <param name="DepId"></param>
        /// <returns></returns>
        public List<PatientSumModel> GetPatientSumByDepId(string DepId)
        {
            try
            {
                // The UNION ALL joins two halves that count differently. Rooms with ModelID = 2
                // are counted per room: DoctorID is NULL and QueueSum counts queue rows for that
                // RoomID. Rooms with ModelID = 1 are counted per doctor: RoomID is NULL and
                // QueueSum counts queue rows for that DoctorID. Both halves keep only queue rows
                // with StateID 1, IsDelete 0 and a ValidDate equal to today as 'yyyy-mm-dd'
                // (CONVERT style 120 cut to 10 characters). count() skips the NULLs left by an
                // unmatched LEFT JOIN, so a room with no queue rows today shows 0.
                string strSql = @"SELECT NULL AS DoctorID,em.DoctorName,r.RoomID, r.RoomName,count(q.RoomID) AS QueueSum,r.RoomNo
                                FROM MRoom mr
                                LEFT JOIN (SELECT * FROM Queue(nolock) WHERE RoomID IS NOT NULL AND StateID = 1 
                                AND IsDelete=0 AND ValidDate = CONVERT(varchar(10), GETDATE(), 120) ) q ON q.RoomID =  mr.RoomID
                                LEFT JOIN room r ON mr.RoomID = r.RoomID
                                LEFT JOIN Employee em ON mr.DoctorID = em.DoctorID AND r.DepartmentID = em.DepartmentID
                                WHERE r.ModelID = 2 AND r.StopFlag = 0 AND r.DepartmentID =@DepId
                                GROUP BY r.RoomID,r.RoomName,em.DoctorName,r.RoomNo

                                UNION ALL

                                SELECT em.DoctorID,em.DoctorName,NULL AS RoomID, r.RoomName,count(q.DoctorID) AS QueueSum,r.RoomNo
                                FROM MRoom mr
                                LEFT JOIN (SELECT * FROM Queue(nolock) WHERE DoctorID IS NOT NULL AND StateID = 1 
                                AND IsDelete=0 AND ValidDate = CONVERT(varchar(10), GETDATE(), 120)) q ON q.DoctorID = mr.DoctorID
                                LEFT JOIN Employee em ON mr.DoctorID = em.DoctorID
                                LEFT JOIN room r ON mr.RoomID = r.RoomID
                                WHERE r.ModelID = 1 AND r.StopFlag = 0 AND r.DepartmentID =@DepId
                                GROUP BY   em.DoctorID,r.RoomName,em.DoctorName,r.RoomNo ORDER BY r.RoomNo
                                ";
                DynamicParameters dp = new DynamicParameters();
                dp.Add("@DepId", DepId);

                return DB.ExecuteSql_ToList<PatientSumModel>("sql", strSql, dp);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 通过科室ID查询药房的患者数量统计
        /// </summary>
        /// <param name="DepId"></param>
        /// <returns></returns>
        public List<PatientSumModel> GetPharmacyPatientSumByDepId(string DepId)
        {
            try
            {
                // Starts from Room rather than MRoom, so every active ModelID = 2 room in the
                // department is listed even when no doctor is bound to it. Example: a room with no
                // queue rows today still appears, with QueueSum 0. Only RoomID, RoomName and
                // QueueSum are selected, so the other PatientSumModel properties keep their
                // default values.
                string strSql = @"SELECT r.RoomID, r.RoomName,count(q.RoomID) AS QueueSum
                                FROM room r
                                LEFT JOIN (SELECT * FROM Queue(nolock) WHERE RoomID IS NOT NULL AND StateID = 1 
                                AND IsDelete=0 AND ValidDate = CONVERT(varchar(10), GETDATE(), 120) ) q ON q.RoomID = r.RoomID
                                WHERE r.ModelID = 2 AND r.StopFlag = 0 AND r.DepartmentID = @DepId
                                GROUP BY r.RoomID,r.RoomName";
                DynamicParameters dp = new DynamicParameters();
                dp.Add("@DepId", DepId);

                return DB.ExecuteSql_ToList<PatientSumModel>("sql", strSql, dp);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 通过RoomId查医室信息
        /// </summary>
        /// <param name="RoomId"></param>
        /// <returns></returns>
        public Room GetByRoomId(string RoomId)
        {
            try
            {
                // Only the first matching row is mapped to a Room.
                string strSql = @"SELECT * FROM Room WHERE RoomID = @RoomID";
                DynamicParameters dp = new DynamicParameters();
                dp.Add("@RoomID", RoomId);

                return DB.ExecuteSql_First<Room>("sql", strSql, dp);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 按HisRoomNo查医室信息
        /// </summary>
        /// <param name="HisRoomNo"></param>
        /// <param name="DepartmentID"></param>
        /// <returns></returns>
        public Room GetByHisRoomId(string HisRoomNo,string DepartmentID)
        {
            try
            {
                // When several rooms in the department share one HisRoomNo, ordering by roomno
                // makes the row with the lowest RoomNo the one returned.
                string strSql = @"SELECT * FROM Room WHERE HisRoomNo = @HisRoomNo and DepartmentID=@DepartmentID order by roomno";
                DynamicParameters dp = new DynamicParameters();
                dp.Add("@HisRoomNo", HisRoomNo);
                dp.Add("@DepartmentID", DepartmentID);
                return DB.ExecuteSql_First<Room>("sql", strSql, dp);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        
        /// <summary>
        /// 根据医室设备号查询出医室ID
        /// </summary>
        /// <param name="Deviceid"></param>
        /// <param name="LEDRoomNo"></param>
        /// <returns></returns>
        public Room GetByRoomByDeviceid(string Deviceid,int LEDRoomNo)
        {
            try
            {
                // Every MTerminal row for the device is considered, and the LED room number picks
                // the room among them.
                string strSql = @"SELECT q.*
                                FROM Room q,(SELECT * FROM MTerminal where DeviceId = @DeviceId ) mt
                                WHERE q.RoomID = mt.AddressId
                                AND q.LEDRoomNo=@LEDRoomNo";
                DynamicParameters dp = new DynamicParameters();
                dp.Add("@Deviceid", Deviceid);
                dp.Add("@LEDRoomNo", LEDRoomNo);
                // Only the first row is returned, even when several MTerminal rows for the device
                // point to rooms with the same LEDRoomNo.
                return DB.ExecuteSql_First<Room>("sql", strSql, dp);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 按RoomID、RoomAddress或HisRoomNo查医室信息
        /// </summary>
        /// <param name="callRoomId"></param>
        /// <returns></returns>
        public Room GetByCallRoomId(string callRoomId)
        {
            try
            {
                // One input value is compared against three different columns. Example: if "12" is
                // one room's RoomID and another room's HisRoomNo, both rows match, and ordering by
                // roomno returns the one with the lower RoomNo.
                string strSql = @"SELECT * FROM Room WHERE RoomID = @callRoomId or RoomAddress = @callRoomId or HisRoomNo = @callRoomId order by roomno";
                DynamicParameters dp = new DynamicParameters();
                dp.Add("@callRoomId", callRoomId);

                return DB.ExecuteSql_First<Room>("sql", strSql, dp);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// 按科室ID查医室信息
        /// </summary>
        /// <param name="DepId"></param>
        /// <returns></returns>
        public List<Room> GetByDepId(string DepId)
        {
            try
            {
                // Returns stopped rooms as well; GetRoomByDepId is the variant that filters on
                // StopFlag.
                string strSql = @"SELECT * FROM Room WHERE DepartmentID = @DepId order by DepartmentID,RoomNo";
                DynamicParameters dp = new DynamicParameters();
                dp.Add("@DepId", DepId);

                return DB.ExecuteSql_ToList<Room>("sql", strSql, dp);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 按RoomId查医室信息
        /// </summary>
        /// <param name="RoomId"></param>
        /// <returns></returns>
        public List<Room> GetRoomListByRoomId(string RoomId)
        {
            try
            {
                // Same filter as GetByRoomId, but every matching row is returned as a list instead
                // of only the first.
                string strSql = @"SELECT * FROM Room WHERE RoomId = @RoomId";
                DynamicParameters dp = new DynamicParameters();
                dp.Add("@RoomId", RoomId);

                return DB.ExecuteSql_ToList<Room>("sql", strSql, dp);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// 按科室ID查未停用的医室信息
        /// </summary>
        /// <param name="DepId"></param>
        /// <returns></returns>
        public List<Room> GetRoomByDepId(string DepId)
        {
            try
            {
                // StopFlag = 0 keeps only active rooms. There is no ORDER BY, so the row order is
                // left to the database.
                string strSql = @"SELECT * FROM Room WHERE DepartmentID = @DepId AND StopFlag=0 ";
                DynamicParameters dp = new DynamicParameters();
                dp.Add("@DepId", DepId);

                return DB.ExecuteSql_ToList<Room>("sql", strSql, dp);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 获取所有的医室信息
        /// </summary>
        /// <returns></returns>
        public List<Room> GetAllRoomList()
        {
            // The query has no placeholders, which is why null is passed as the parameter object.
            string strSql = @"select * from Room order by DepartmentID,RoomNo,RoomName";

            try
            {
                return DB.ExecuteSql_ToList<Room>("sql", strSql, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 通过护士ID查询出对应的医室
        /// </summary>
        /// <param name="NurseID"></param>
        /// <returns></returns>
        public List<Room> GetRoomByNurseID(string NurseID)
        {
            try
            {
                // A department counts for the nurse only when both DeptID and DeptType match the
                // MNurse row. The WHERE on mn.NurseID removes rows where the joins found no nurse,
                // so only rooms in departments linked to this nurse are returned.
                string strSql = @"SELECT m.*
                                FROM Room m
                                LEFT JOIN Department dt ON m.DepartmentID = dt.DepartmentID
                                LEFT JOIN MNurse mn ON dt.DepartmentID = mn.DeptID AND dt.DepartmentType = mn.DeptType
                                WHERE mn.NurseID = @NurseID
                                order by DepartmentID,RoomNo,RoomName";
                DynamicParameters dp = new DynamicParameters();
                dp.Add("@NurseID", NurseID);

                return DB.ExecuteSql_ToList<Room>("sql", strSql, dp);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 医室绑定用的医室选择
        /// </summary>
        /// <param name="DeviceId">设备号</param>
        /// <returns></returns>
        public List<CheckRoomInfo> GetAllCheckRoom(string DeviceId)
        {
            try
            {
                // Lists every room in every department. IsCheck is 'true' when the device has an
                // MTerminal row whose AddressID and DepartmentID both match the room. Rooms
                // already bound to the device sort first, then rows are ordered by department
                // type, department and room.
                string strSql = @"SELECT (CASE when (mt.MterID is NULL) THEN 'false' ELSE 'true' END) AS IsCheck,
                                r.RoomID,r.RoomName
                                FROM Room r
                                LEFT JOIN (SELECT * from MTerminal WHERE DeviceId = @DeviceId) mt ON r.RoomID = mt.AddressID AND r.DepartmentID = mt.DepartmentID
                                LEFT JOIN Department dt ON r.DepartmentID = dt.DepartmentID
                                ORDER BY ischeck desc,dt.DepartmentType,r.DepartmentID,r.RoomID";
                DynamicParameters dp = new DynamicParameters();
                dp.Add("@DeviceId", DeviceId);

                return DB.ExecuteSql_ToList<CheckRoomInfo>("sql", strSql, dp);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 通过科室ID医室绑定用的医室选择 
        /// </summary>
        /// <param name="DeviceId">设备号</param>
        /// <param name="DepId">科室ID</param>
        /// <returns></returns>
        public List<CheckRoomInfo> GetCheckRoomByDepId(string DeviceId, string[] DepId)
        {
            try
            {
                // Same as GetAllCheckRoom, but limited to the given departments. Because DepId is
                // passed as an array, Dapper expands IN @DepId into one parameter per element.
                // Example: {"A","B"} becomes IN (@DepId1, @DepId2).
                string strSql = @"SELECT (CASE when (mt.MterID is NULL) THEN 'false' ELSE 'true' END) AS IsCheck,
                                r.RoomID,r.RoomName
                                FROM Room r
                                LEFT JOIN (SELECT * from MTerminal WHERE DeviceId = @DeviceId) mt ON r.RoomID = mt.AddressID AND r.DepartmentID = mt.DepartmentID
                                LEFT JOIN Department dt ON r.DepartmentID = dt.DepartmentID
                                WHERE r.DepartmentID IN @DepId
                                ORDER BY ischeck desc,dt.DepartmentType,r.DepartmentID,r.RoomID";
                DynamicParameters dp = new DynamicParameters();
                dp.Add("@DeviceId", DeviceId);
                dp.Add("@DepId", DepId);

                return DB.ExecuteSql_ToList<CheckRoomInfo>("sql", strSql, dp);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// 通过ID查询HISNo
        /// </summary>
        /// <param name="RoomID"></param>
        /// <returns></returns>
        public List<Room> GetHisRoomNo(string RoomID)
        {
            try
            {
                // Returns whole Room rows for the ID, as a list.
                string strSql = @"SELECT * FROM Room WHERE  RoomID=@RoomID";
                DynamicParameters dp = new DynamicParameters();
                dp.Add("@RoomID", RoomID);
                return DB.ExecuteSql_ToList<Room>("sql", strSql, dp);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        ///通过科室ID，HisRoomNo查询RoomID
        /// </summary>
        /// <param name="DepartmentID"></param>
        /// <param name="HisRoomNo"></param>
        /// <returns></returns>
        public List<Room> GetRoomIDByHisRoomNo(string DepartmentID,string HisRoomNo)
        {
            try
            {
                // Returns every room matching both values. GetByHisRoomId uses the same filter but
                // returns only the first row by roomno.
                string strSql = @"SELECT * FROM Room WHERE  DepartmentID=@DepartmentID AND HisRoomNo=@HisRoomNo";
                DynamicParameters dp = new DynamicParameters();
                dp.Add("@DepartmentID", DepartmentID);
                dp.Add("@HisRoomNo", HisRoomNo);
                return DB.ExecuteSql_ToList<Room>("sql", strSql, dp);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// 根据DepartmentID查询医室信息
        /// </summary>
        /// <param name="DepartmentID"></param>
        /// <returns></returns>
        public List<Room> GetRoomInfoByDepID(string DepartmentID) 
        {
            try
            {
                // Unlike GetRoomByDepId, stopped rooms are included, and rows are ordered by
                // RoomNo.
                string strSql = @"SELECT * FROM Room WHERE  DepartmentID=@DepartmentID order by RoomNo";
                DynamicParameters dp = new DynamicParameters();
                dp.Add("@DepartmentID", DepartmentID);
                return DB.ExecuteSql_ToList<Room>("sql", strSql, dp);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 批量插入
        /// </summary>
        /// <param name="Roomlist"></param>
        /// <returns></returns>
        public bool InsertRoomList(List<Room> Roomlist)
        {
            try
            {
                // The whole list goes to the DB helper in one call, and its boolean result is
                // returned unchanged.
                return DB.InsertList<Room>("sql", Roomlist);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="room"></param>
        /// <returns></returns>
        public bool InserRoom(Room room)
        {
            try
            {
                // Returns the DB helper's boolean result for the single insert.
                return DB.Insert<Room>("sql", room);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// 批量修改
        /// </summary>
        /// <param name="Roomlist"></param>
        /// <returns></returns>
        public bool UpdateRoomList(List<Room> Roomlist)
        {
            try
            {
                // Passes the whole list to the DB helper in one call.
                return DB.UpdateList<Room>("sql", Roomlist);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 批量删除
        /// </summary>
        /// <param name="Roomlist"></param>
        /// <returns></returns>
        public bool DeleteRoomList(List<Room> Roomlist)
        {
            try
            {
                // Passes the whole list to the DB helper in one call.
                return DB.DeleteList<Room>("sql", Roomlist);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 修改一个医室
        /// </summary>
        /// <param name="room"></param>
        /// <returns></returns>
        public bool UpdateRoom(Room room)
        {
            try
            {
                // Returns the DB helper's boolean result for the single update.
                return DB.Update<Room>("sql", room);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
    }
}
