/*
 * Passes a terminal's DeviceId to the WardInformation stored procedure; the columns that procedure
 * returns decide which WardInformationModel fields get filled.
 */
using System;
using System.Collections.Generic;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Model;

namespace NORTATRO.PELDEZA.Server.DAL
{
    public class WardInformationDAL
    {
        public List<WardInformationModel> GetWardInformation(string DeviceId)
        {
            try
            {
                string sql = @"EXEC WardInformation @DeviceId";

                var param = new Dapper.DynamicParameters();
                param.Add("@DeviceId", DeviceId);
                return DB.ExecuteSql_ToList<WardInformationModel>("sql", sql, param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
