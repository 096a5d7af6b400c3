/*
 * Reads ward patient data for a terminal device in three ways. The WardGetWardPatiInfo procedure
 * fills WardPatiInfoModel rows, while a direct query on ward_PatiInfo and the GetInpatientsLevel
 * procedure both fill Inpatient rows.
 */
using System;
using System.Collections.Generic;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Model;
using RendaDex.Media.Model.DB.WM.Player.avc.inpatient;

namespace NORTATRO.PELDEZA.Server.DAL
{
    public class WardPatiInfoDAL
    {
        public List<WardPatiInfoModel> GetWardPatiInfo(string DeviceId)
        {
            try
            {
                string sql = @"EXEC WardGetWardPatiInfo @DeviceId";

                var param = new Dapper.DynamicParameters();
                param.Add("@DeviceId", DeviceId);
                return DB.ExecuteSql_ToList<WardPatiInfoModel>("sql", sql, param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<Inpatient> GetInpatients(string DeviceId)
        {
            try
            {
                // wardCode is matched against every DepartmentID the device has in MTerminal, with
                // no DeviceType filter, and rows come back in order_no order.
                string sql = "SELECT * FROM ward_PatiInfo WHERE wardCode IN (SELECT DepartmentID FROM MTerminal WHERE DeviceId=@DeviceId) ORDER BY order_no ";
                var param = new Dapper.DynamicParameters();
                param.Add("@DeviceId", DeviceId);
                return DB.ExecuteSql_ToList<Inpatient>("sql", sql, param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<Inpatient> GetInpatientsLevel(string DeviceId)
        {
            try
            {
                // Without EXEC, T-SQL accepts a procedure call only as the first statement of a
                // batch, so nothing may be placed before it in this string.
                string sql = "GetInpatientsLevel @DeviceId";
                var param = new Dapper.DynamicParameters();
                param.Add("@DeviceId", DeviceId);
                return DB.ExecuteSql_ToList<Inpatient>("sql", sql, param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
