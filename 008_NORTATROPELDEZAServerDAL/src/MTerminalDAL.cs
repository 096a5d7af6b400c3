/*
 * Reads and writes MTerminal rows, each of which ties a DeviceId to an AddressID and a
 * DepartmentID and carries DeviceType and DeviceCode values. Every query goes through the shared
 * DB helper with Dapper DynamicParameters, so values are bound rather than pasted into the SQL.
 * The lookups differ mainly in which column they filter: DeviceType (a fixed 1 or 2, or a value
 * from the caller) or DeviceCode (a quoted '1', '2' or '3'), matched against a room, a department
 * or a device. Batch insert, update and delete hand whole lists to the DB helper, while single
 * deletes and the bind check use plain SQL. Each method rethrows whatever exception it catches.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.Linq;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Server.Common;

namespace NORTATRO.PELDEZA.Server.DAL
{
    public class MTerminalDAL
    {
        /// <summary>
        ///  根据房间号获取房间设备，并且获取设备管理的设备
        /// </summary>
        /// <param name="RoomId"></param>
        /// <returns></returns>
        public List<MTerminal> GetComprehensiveMTerminalByRoomID(string RoomId)
        {
            try
            {
                String _sql = string.Empty;
                // Same room filter as GetRoomMTerminalByRoomID, but with DeviceType 2 instead of
                // 1. The two lists for one room never share a row.
                _sql = @"SELECT * FROM MTerminal WHERE AddressID = @RoomId AND DeviceType = 2";
                DynamicParameters parms = new DynamicParameters();
                parms.Add("@RoomId", RoomId);
                return DB.ExecuteSql_ToList<MTerminal>("sql", _sql, parms);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        ///  根据房间号获取房间设备
        /// </summary>
        /// <param name="RoomId"></param>
        /// <returns></returns>
        public List<MTerminal> GetRoomMTerminalByRoomID(string RoomId)
        {
            try
            {
                String _sql = string.Empty;
                // This filters on DeviceType as a number, whereas GetMTerminalByRoomId filters on
                // DeviceCode as text. These are separate columns, so the two methods can return
                // different lists for the same room.
                _sql = @"SELECT * FROM MTerminal WHERE AddressID = @RoomId AND DeviceType = 1";
                DynamicParameters parms = new DynamicParameters();
                parms.Add("@RoomId", RoomId);
                return DB.ExecuteSql_ToList<MTerminal>("sql", _sql, parms);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据房间号获取该房间号的设备信息
        /// </summary>
        /// <param name="RoomId"></param>
        /// <returns></returns>
        public List<MTerminal> GetMTerminalByRoomId(string RoomId)
        {
            try
            {
                String _sql = string.Empty;
                // DeviceCode is quoted here, so it is compared with the string '1', not the
                // number.
                _sql = @"select * from MTerminal WHERE AddressID=@RoomId AND DeviceCode='1'";
                DynamicParameters parms = new DynamicParameters();
                parms.Add("@RoomId", RoomId);
                return DB.ExecuteSql_ToList<MTerminal>("sql", _sql, parms);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据科室ID 加载病区下拉框
        /// </summary>
        /// <param name="RoomId"></param>
        /// <param name="DepartmentID"></param>
        /// <returns></returns>
        public List<MTerminal> GetMTerminalByDepID(string RoomId, string DepartmentID)
        {
            try
            {
                string _sql = string.Empty;
                // Returns rows whose AddressID is the room or whose AddressID equals the
                // department ID itself; both branches require DeviceCode '2' and the given
                // DepartmentID. For example, RoomId 'R1' and DepartmentID 'D5' return rows with
                // (AddressID, DepartmentID) of (R1, D5) and (D5, D5), but not (R1, D9).
                _sql = @"SELECT * FROM MTerminal WHERE ((AddressID=@RoomId AND DeviceCode='2' AND DepartmentID=@DepartmentID) OR (AddressID=@DepartmentID AND DeviceCode='2' AND DepartmentID=@DepartmentID))";
                DynamicParameters parms = new DynamicParameters();
                parms.Add("@RoomId", RoomId);
                parms.Add("@DepartmentID", DepartmentID);
                return DB.ExecuteSql_ToList<MTerminal>("sql", _sql, parms);

            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 根据MAC地址获取房间设备信息
        /// </summary>
        /// <param name="DeviceId"></param>
        /// <returns></returns>
        public List<MTerminal> GetMTerminalByDeviceId(string DeviceId)
        {
            try
            {
                String _sql = string.Empty;
                // DeviceType is fixed at 1. The overload that takes DeviceType returns the same
                // rows when it is passed 1.
                _sql = @"SELECT * FROM MTerminal  WHERE DeviceId =@DeviceId AND DeviceType=1";
                DynamicParameters parms = new DynamicParameters();
                parms.Add("@DeviceId", DeviceId);
                return DB.ExecuteSql_ToList<MTerminal>("sql", _sql, parms);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据病区号获取病区信息
        /// </summary>
        /// <param name="RoomId"></param>
        /// <param name="wardNo"></param>
        /// <returns></returns>
        public List<MTerminal> GetMTerminalBywardNo(string RoomId, string wardNo)
        {
            try
            {
                string _sql = string.Empty;
                // Same shape as GetMTerminalByDepID, but with DeviceCode '3'. wardNo is bound to
                // @DepartmentID, so it serves both as the department filter and as the alternative
                // AddressID. For example, wardNo 'W2' matches rows (R1, W2) and (W2, W2).
                _sql = @"SELECT * FROM MTerminal WHERE ((AddressID=@RoomId AND DeviceCode='3' AND DepartmentID=@DepartmentID) OR (AddressID=@DepartmentID AND DeviceCode='3' AND DepartmentID=@DepartmentID))";
                DynamicParameters parms = new DynamicParameters();
                parms.Add("@RoomId", RoomId);
                parms.Add("@DepartmentID", wardNo);
                return DB.ExecuteSql_ToList<MTerminal>("sql", _sql, parms);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 根据设备号和设备类型查询设备（DeviceType:1-房间/设备；3-病区）
        /// </summary>
        /// <param name="DeviceId"></param>
        /// <param name="DeviceType"></param>
        /// <returns></returns>
        public List<MTerminal> GetMTerminalByDeviceId(string DeviceId, int DeviceType)
        {
            try
            {
                String _sql = string.Empty;
                // Works like the single-argument overload, but the caller chooses DeviceType.
                _sql = @"SELECT * FROM MTerminal WHERE DeviceId=@DeviceId And DeviceType=@DeviceType";
                DynamicParameters parms = new DynamicParameters();
                parms.Add("@DeviceId", DeviceId);
                parms.Add("@DeviceType", DeviceType);
                return DB.ExecuteSql_ToList<MTerminal>("sql", _sql, parms);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 通过MAC地址和房间号查询是否已绑定设备
        /// </summary>
        /// <param name="DeviceId"></param>
        /// <param name="RoomId"></param>
        /// <returns></returns>
        public bool IsBindTerminal(string DeviceId, string RoomId)
        {
            try
            {
                String _sql = string.Empty;
                // Any row that pairs this device with this room counts as a binding, whatever its
                // DeviceType or DeviceCode.
                _sql = @"SELECT * FROM MTerminal WHERE DeviceId=@DeviceId And AddressID=@RoomId";
                DynamicParameters parms = new DynamicParameters();
                parms.Add("@DeviceId", DeviceId);
                parms.Add("@RoomId", RoomId);
                // Only whether a row exists matters, so the first row is enough. A null result
                // means the device is not bound to that room.
                MTerminal terminal = DB.ExecuteSql_First<MTerminal>("sql", _sql, parms);
                if (null == terminal)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除设备
        /// </summary>
        /// <param name="DeviceId"></param>
        /// <param name="RoomId"></param>
        /// <returns></returns>
        public bool Delete(string DeviceId, string[] RoomId)
        {
            try
            {
                String _sql = string.Empty;
                // Dapper expands the bound string array in IN @RoomId into a parenthesized list
                // with one parameter per element. For example, { "R1", "R2" } deletes this
                // device's rows in both rooms and leaves its rows in other rooms.
                _sql = @"DELETE FROM MTerminal WHERE DeviceId=@DeviceId and AddressID in @RoomId";
                DynamicParameters parms = new DynamicParameters();
                parms.Add("@DeviceId", DeviceId);
                parms.Add("@RoomId", RoomId);
                // The test >= 0 is true whenever the statement runs, even when no row matched.
                // Only an exception makes the call fail.
                return DB.ExecuteSql("sql", _sql, parms) >= 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除设备
        /// </summary>
        /// <param name="DeviceId"></param>
        /// <returns></returns>
        public int DeleteByID(string DeviceId)
        {
            try
            {
                String _sql = string.Empty;
                // Unlike Delete, this has no AddressID filter, so it removes the device from every
                // address at once.
                _sql = @"DELETE FROM MTerminal WHERE DeviceId=@DeviceId";
                DynamicParameters parms = new DynamicParameters();
                parms.Add("@DeviceId", DeviceId);
                // Returns the affected row count. For example, a device bound to three rooms gives
                // 3.
                return DB.ExecuteSql("sql", _sql, parms);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 保存终端实体信息(终端设备类型)
        /// </summary>
        /// <param name="MTerminalList"></param>
        /// <returns></returns>
        public bool InsertMTerminalList(List<MTerminal> MTerminalList)
        {
            try
            {
                // The whole list goes to DB.InsertList in one call, and the boolean it returns is
                // passed straight back.
                return DB.InsertList<MTerminal>("sql", MTerminalList);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 批量删除终端对象
        /// </summary>
        /// <param name="MTerminalList"></param>
        /// <returns></returns>
        public bool DeleteMTerminalList(List<MTerminal> MTerminalList)
        {
            try
            {
                // The whole list goes to DB.DeleteList in one call. How rows are matched for
                // deletion is up to that helper.
                return DB.DeleteList<MTerminal>("sql", MTerminalList);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据房间号获取终端设备信息（DB中存储的所有设备）
        /// </summary>
        /// <param name="RoomId"></param>
        /// <returns></returns>
        public List<MTerminal> GetMTerminalsByRoomId(string RoomId)
        {
            try
            {
                String _sql = string.Empty;
                // There is no DeviceType or DeviceCode filter, so this returns every row for the
                // room. That is a superset of each of the other room lookups in this class.
                _sql = @"select * from MTerminal WHERE AddressID=@RoomId";
                DynamicParameters parms = new DynamicParameters();
                parms.Add("@RoomId", RoomId);
                return DB.ExecuteSql_ToList<MTerminal>("sql", _sql, parms);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改设备
        /// </summary>
        /// <param name="MTerminalList"></param>
        /// <returns></returns>
        public bool UpdateMTerminalList(List<MTerminal> MTerminalList)
        {
            try
            {
                // The whole list goes to DB.UpdateList in one call, and its boolean result is
                // returned unchanged.
                return DB.UpdateList<MTerminal>("sql", MTerminalList);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
