/*
 * Reads and writes terminal device rows. Lookups by room, department, device id, and device code
 * with an optional name fragment query the Terminal and MTerminal tables, while InsertTerminalList
 * upserts a batch. The upsert calls GetTerminalByDeviceID to choose between update and insert, and
 * when a device's code changes it also rewrites that device's MTerminal rows. All calls go through
 * the shared DB helper under the "sql" key, and each method rethrows what it catches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace NORTATRO.PELDEZA.Server.DAL
{
    public class TerminalDAL
    {
        /// <summary>
        /// 获取指定房间下的所有终端列表
        /// </summary>
        /// <param name="RoomId"></param>
        /// <returns></returns>
        public List<Model.Terminal> GetTerminalByRoomID(string RoomId)
        {
            try
            {
                // The WHERE on mt.AddressID drops Terminal rows with no MTerminal match, so the
                // LEFT JOIN keeps only mapped terminals. A device mapped to the same room more
                // than once comes back once per mapping.
                string strSql = @"SELECT t.TDID, t.DeviceId, t.DeviceName, t.DeviceCode, t.Bak1, t.Bak2
                            FROM Terminal t
                            LEFT JOIN MTerminal mt ON t.DeviceId = mt.DeviceId
                            WHERE mt.AddressID = @RoomId";
                var param = new Dapper.DynamicParameters();
                param.Add("@RoomId", RoomId);
                return Common.DB.ExecuteSql_ToList<Model.Terminal>("sql", strSql, param);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 获取指定房间下指定类型的终端
        /// </summary>
        /// <param name="RoomId"></param>
        /// <param name="CallType"></param>
        /// <returns></returns>
        public List<Model.Terminal> GetTerminalByRoomID(string RoomId, string CallType)
        {
            try
            {
                // DeviceCode is taken from MTerminal rather than Terminal. Dapper expands the
                // @CallTypes array into an IN list.
                string strSql = @"SELECT t.TDID, t.DeviceId, t.DeviceName, mt.DeviceCode, t.Bak1, t.Bak2
                            FROM Terminal t
                            LEFT JOIN MTerminal mt ON t.DeviceId = mt.DeviceId
                            WHERE mt.AddressID = @RoomId AND mt.CallType in @CallTypes";
                // Accepts a comma list whose items may be quoted. For example, " '1', '2' "
                // becomes ["1","2"], and null or blank items are discarded. If every item is
                // discarded, the array is empty and the IN list matches no rows.
                string[] callTypes = (CallType ?? string.Empty).Split(',')
                    .Select(s => s.Trim().Trim('\'').Trim())
                    .Where(s => s.Length > 0)
                    .ToArray();

                var param = new Dapper.DynamicParameters();
                param.Add("@RoomId", RoomId);
                param.Add("@CallType", CallType);
                param.Add("@CallTypes", callTypes);
                return Common.DB.ExecuteSql_ToList<Model.Terminal>("sql", strSql, param);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 获取指定科室下的终端
        /// </summary>
        /// <param name="DeptId"></param>
        /// <returns></returns>
        public List<Model.Terminal> GetTerminalByDeptID(string DeptId)
        {
            try
            {
                // Only DeviceId is selected, and GROUP BY removes duplicates, so each device
                // appears once and every other property of the returned Terminal objects is left
                // at its default.
                string strSql = @"SELECT DeviceId FROM MTerminal WHERE DepartmentID = @DepartmentID GROUP BY DeviceId";
                var param = new Dapper.DynamicParameters();
                param.Add("@DepartmentID", DeptId);
                return Common.DB.ExecuteSql_ToList<Model.Terminal>("sql", strSql, param);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据终端设备ID 获取终端信息
        /// </summary>
        /// <param name="DeviceId"></param>
        /// <returns></returns>
        public Model.Terminal GetTerminalByDeviceID(string DeviceId)
        {
            try
            {
                string strSql = @"SELECT * FROM Terminal 
                               WHERE DeviceId = @DeviceId";
                var param = new Dapper.DynamicParameters();
                param.Add("@DeviceId", DeviceId);
                // DeviceId is the lookup key that InsertTerminalList relies on to detect an
                // existing row.
                return Common.DB.ExecuteSql_First<Model.Terminal>("sql", strSql, param);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public List<Model.Terminal> GetAllTerminal()
        {
            try
            {
                return Common.DB.GetAll<Model.Terminal>("sql");
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据终端编号getTerminal 
        /// </summary>
        /// <returns></returns>
        public List<Model.Terminal> GetTerminalByDeviceCode(string DeviceCode, string seachText)
        {
            try
            {
                string strSql = "SELECT * FROM Terminal WHERE DeviceCode=@DeviceCode";

                // The name filter is added only for non-empty text. The wildcards are concatenated
                // inside SQL, so the text stays bound, and any % or _ it contains still acts as a
                // LIKE wildcard.
                if (!string.IsNullOrEmpty(seachText))
                {
                    strSql = strSql + " and DeviceName like '%' + @seachText + '%'";

                }
                var param = new Dapper.DynamicParameters();
                param.Add("@DeviceCode", DeviceCode);
                param.Add("@seachText", seachText);
                return Common.DB.ExecuteSql_ToList<Model.Terminal>("sql", strSql, param);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Upserts each item by DeviceId and returns true once the whole list is processed. Items
        /// are written one at a time with no transaction opened here, so an exception midway leaves
        /// the earlier items already saved. A null list throws at the foreach.
        /// </summary>
        public bool InsertTerminalList(List<Model.Terminal> TerminalList)
        {
            try
            {
                foreach(var model in TerminalList)
                {
                    // Reads the stored row before updating, so the old DeviceCode is still
                    // available for the comparison below.
                    var item = this.GetTerminalByDeviceID(model.DeviceId);
                    if (item != null)
                    {
                        Common.DB.Update<Model.Terminal>("sql", model);
                        // MTerminal is rewritten only when the code actually changes, which keeps
                        // unchanged devices to a single Terminal update.
                        if (item.DeviceCode != model.DeviceCode)
                        {
                            string strSql = string.Empty;
                            //加入DeviceType一起更新，在DeviceCode为旧值为查询不出来对应的科室列表
                            strSql = "UPdate MTerminal set DeviceCode = @DeviceCode,DeviceType=@DeviceCode WHERE DeviceId=@DeviceId";
                            var param = new Dapper.DynamicParameters();
                            param.Add("@DeviceCode", model.DeviceCode);
                            param.Add("@DeviceId", model.DeviceId);
                            Common.DB.ExecuteSql("sql", strSql, param);
                        }
                    }
                    else
                    {
                        // No stored row for this DeviceId, so the model is inserted as a new
                        // terminal.
                        Common.DB.Insert<Model.Terminal>("sql", model);
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public bool DeleteTerminalList(List<Model.Terminal> TerminalList)
        {
            try
            {
                // Deletion is delegated entirely to the helper's DeleteList, and its boolean
                // result is returned unchanged.
                return Common.DB.DeleteList<Model.Terminal>("sql", TerminalList);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

    }
}
