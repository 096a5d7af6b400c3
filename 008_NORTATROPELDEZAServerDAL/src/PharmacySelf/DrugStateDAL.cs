/*
 * Reads DrugState rows whose StateId is 1 and sets StateId to 5 for all rows of one patient. Each
 * method runs one SQL statement through the DB helper with the "sql" key and rethrows any
 * exception to the caller.
 */
#region 命名空间

using System;
using System.Collections.Generic;
using Dapper;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Model.PharmacySelf;
using NORTATRO.PELDEZA.Model.WeChat.DB;
#endregion

namespace NORTATRO.PELDEZA.Server.DAL.PharmacySelf
{
    public class DrugStateDAL
    {
        public List<DrugState> Get()
        {
            try
            {
                string sql = @"SELECT * FROM DrugState WHERE StateId = 1";

                return DB.ExecuteSql_ToList<DrugState>("sql", sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public bool Call(string PatiId)
        {
            try
            {
                string sql = @"Update DrugState set  StateId = 5 where PatiId = @PatiId";

                DynamicParameters param = new DynamicParameters();
                param.Add("@PatiId", PatiId);

                // Any non-negative value from DB.ExecuteSql gives true, including 0 when no row
                // has this PatiId, so true does not prove a row changed.
                return DB.ExecuteSql("sql", sql, param) >= 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
