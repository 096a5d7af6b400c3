/*
 * Lists recent waiting-queue entries for the room tied to a terminal, read from SQL Server through
 * Dapper and mapped to ViewInPatiQueue.
 */
using Dapper;
using System;
using System.Collections.Generic;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Server.Common;

namespace NORTATRO.PELDEZA.Server.DAL
{
    public class ViewInPatiQueueDAL
    {

        /// <summary>
        /// 取住院候诊队列
        /// </summary>
        /// <param name="DeviceId">用户终端</param>
        /// <returns>List<ViewInPatiQueue></returns>
        public List<ViewInPatiQueue> GetViewInPatiQueuebyDeviceId(string DeviceId)
        {
            try
            {
                // Only rooms whose MTerminal has DeviceType '1' and check-ins from the last two
                // hours are included, oldest first. StateID 0 reads 未呼叫 and every other value
                // reads 已呼叫.
                string cmdText = @"SELECT qu.QueueID,qu.CheckInTime,qu.QueueNO,CASE qu.StateID WHEN 0 THEN '未呼叫' ELSE '已呼叫' END AS StateName FROM Queue qu INNER JOIN MTerminal MT ON qu.RoomID = MT.AddressID AND MT.DeviceType = '1' WHERE qu.QueueID IS NOT NULL AND MT.DeviceId =@DeviceId AND qu.CheckInTime > DATEADD(hour, -2, GETDATE())ORDER BY qu.CheckInTime ASC";

                var whereParams = new DynamicParameters();
                whereParams.Add("@DeviceId", DeviceId);

                return DB.ExecuteSql_ToList<ViewInPatiQueue>("sql", cmdText, whereParams);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
