/*
 * Supplies the rows a display terminal uses for room lists and queue lists, each query reaching
 * the terminal's departments or rooms through MTerminal by DeviceId. Every query aliases its
 * output as colID, Bak1 and Name for ViewShow, though what those columns hold differs per method.
 * The two queue methods share one CTE of today's StateID 2 Queue rows and differ only in grouping
 * by department or by room.
 */
using System;
using System.Collections.Generic;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Model;

namespace NORTATRO.PELDEZA.Server.DAL
{
    public class ViewShowDAL
    {
        /// <summary>
        /// Lists rooms with the given LEDRoomNo whose RoomID or DepartmentID is the AddressID of
        /// one of the device's DeviceType '1' or '2' terminals, sorted by RoomName. DISTINCT stops
        /// a room reached through several MTerminal rows from repeating.
        /// </summary>
        public List<ViewShow> GetBindRoomByDeviceIdFromRoomId(string DeviceId, int LEDRoomNo)
        {
            try
            {
                string sql = @"SELECT DISTINCT  r.RoomID as colID, r.DepartmentID as Bak1, r.RoomName as Name
                            FROM   Room (nolock) r
                            INNER JOIN MTerminal mt ON (mt.AddressID = r.DepartmentID OR mt.AddressID = r.RoomID) AND (mt.DeviceType = '2' or mt.DeviceType = '1')
                            WHERE  mt.DeviceId =@DeviceId AND r.LEDRoomNo=@LEDRoomNo order by r.RoomName";

                var param = new Dapper.DynamicParameters();
                param.Add("@DeviceId", DeviceId);
                param.Add("@LEDRoomNo", LEDRoomNo);
                return DB.ExecuteSql_ToList<ViewShow>("sql", sql, param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Yields one row per MRoom assignment, with its DoctorID as colID. A room with several
        /// assignments therefore repeats, and a room with none is absent. Only DeviceType '2'
        /// terminals match, and no order is set.
        /// </summary>
        public List<ViewShow> GetBindRoomByDeviceId(string DeviceId)
        {
            try
            {
                string sql = @"SELECT mr.DoctorID as colID, r.DepartmentID as Bak1, r.RoomName as Name
FROM   Room (nolock) r
       INNER JOIN MRoom mr ON r.RoomID = mr.RoomID
       INNER JOIN MTerminal mt ON (mt.AddressID = r.DepartmentID OR mt.AddressID = r.roomID) AND mt.DeviceType = '2'
WHERE  mt.DeviceId = @DeviceId ";

                var param = new Dapper.DynamicParameters();
                param.Add("@DeviceId", DeviceId);
                return DB.ExecuteSql_ToList<ViewShow>("sql", sql, param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Gives one row per department: colID is the DepartmentID, Bak1 is the department name
        /// (NULL when Department has no row), and Name holds the joined patient names from the CTE.
        /// </summary>
        public List<ViewShow> GetOverQueueListByDept(string DeviceId,string Type)
        {
            try
            {

                // trs keeps today's non-deleted Queue rows that have a doctor, are in StateID 2
                // and have queue type @Type, and that the device reaches by department (DeviceType
                // 2) or by room (DeviceType 1). A row matched by several MTerminal rows appears
                // once for each. FOR XML PATH('') joins '、' + PatiInfoName by QueueNO ascending,
                // then QueueOrder descending, and STUFF removes the first character, so names A
                // and B give '、A、B' and then 'A、B'.
                string sql = @"WITH trs
     AS (SELECT q.*
         FROM   Queue (nolock) q INNER JOIN MTerminal m ON (m.AddressID = q.DepartmentID AND m.DeviceType = 2) OR (m.AddressID = q.RoomID AND m.DeviceType = 1) /*20180110放开后半段OR部分，因为不确定为何被屏蔽*/
         WHERE  m.DeviceId = @DeviceId AND q.StateID IN (2) AND q.IsDelete = 0 AND q.DoctorID IS NOT NULL AND q.QueueOrderType =
                @Type AND q.ValidDate = CONVERT(VARCHAR(10), GETDATE(), 120))
SELECT dpt.departmentname AS Bak1, passqueue.WaitingPatis AS Name, passqueue.DepartmentID AS colID
FROM   (SELECT   DepartmentID,
                 stuff((SELECT   '、' + PatiInfoName
                        FROM     trs
                        WHERE    DepartmentID = t.DepartmentID AND StateID IN (2)
                        ORDER BY QueueNO ASC, QueueOrder DESC
                        FOR XML PATH ( '' )),
                       1,
                       1,
                       '')
                   AS WaitingPatis
        FROM     trs t
        WHERE    t.StateID IN (2)
        GROUP BY DepartmentID) passqueue
       LEFT JOIN Department dpt ON dpt.DepartmentID = passqueue.DepartmentID";

                var param = new Dapper.DynamicParameters();
                param.Add("@DeviceId", DeviceId);
                param.Add("@Type", Type);
                return DB.ExecuteSql_ToList<ViewShow>("sql", sql, param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Uses the same CTE and name joining as the department version, but groups by RoomID, with
        /// RoomName as Bak1 (NULL when Room has no row) and RoomID as colID.
        /// </summary>
        public List<ViewShow> GetOverQueueListByRoom(string DeviceId, string Type)
        {
            try
            {

                string sql = @"WITH trs
     AS (SELECT q.*
         FROM   Queue (nolock) q INNER JOIN MTerminal m ON (m.AddressID = q.DepartmentID AND m.DeviceType = 2) OR (m.AddressID = q.RoomID AND m.DeviceType = 1)
         WHERE  m.DeviceId = @DeviceId AND q.StateID IN (2) AND q.IsDelete = 0 AND q.DoctorID IS NOT NULL 
         	AND q.QueueOrderType = @Type AND q.ValidDate = CONVERT(VARCHAR(10), GETDATE(), 120))
SELECT r.RoomName AS Bak1, passqueue.WaitingPatis AS Name, passqueue.RoomID AS colID
FROM   (SELECT   RoomID,
                 stuff((SELECT   '、' + PatiInfoName
                        FROM     trs
                        WHERE    RoomID = t.RoomID AND StateID IN (2)
                        ORDER BY QueueNO ASC, QueueOrder DESC
                        FOR XML PATH ( '' )),
                       1,
                       1,
                       '')
                   AS WaitingPatis
        FROM     trs t
        WHERE    t.StateID IN (2)
        GROUP BY RoomID) passqueue
       LEFT JOIN Room r ON r.RoomID = passqueue.RoomID";

                var param = new Dapper.DynamicParameters();
                param.Add("@DeviceId", DeviceId);
                param.Add("@Type", Type);
                return DB.ExecuteSql_ToList<ViewShow>("sql", sql, param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
