/*
 * Reads every OperationType row, unfiltered, into DbOperationType objects by passing the query
 * with the key "sql" to DB.ExecuteSql_ToList, and rethrows any exception from its catch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORTATRO.PELDEZA.Model;
using Dapper;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Model.DB;

namespace NORTATRO.PELDEZA.Server.DAL
{
    public class DbOperationTypeDAL
    {
        public List<DbOperationType> Get()
        {

            try
            {
                const string sql = @"select * from OperationType";
                return DB.ExecuteSql_ToList<DbOperationType>("sql", sql, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
