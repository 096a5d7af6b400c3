/*
 * Looks up the CallDepConfig row for one department ID with a parameterized query.
 */
using Dapper;
using System;
using NORTATRO.PELDEZA.Model.DB;
using NORTATRO.PELDEZA.Server.Common;

namespace NORTATRO.PELDEZA.Server.DAL
{
    public class CallDepConfigDAL
    {
        /// <summary>
        /// 根据科室ID获取开关配置信息
        /// </summary>
        public CallDepConfig Get(string DepId)
        {
            try
            {
                string sql=@"SELECT * FROM CallDepConfig WHERE DepId = @DepId";

                DynamicParameters param=new DynamicParameters();
                param.Add("@DepId",DepId);

                // No ORDER BY is given, so if several rows share the DepId, which one comes back
                // is not fixed by the query.
                return DB.ExecuteSql_First<CallDepConfig>("sql", sql, param);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
