/*
 * Reads and updates a department's DepTreatmentTime row. The expected treatment time and the
 * maximum wait time are each read with a fixed default used when the lookup yields nothing, and a
 * separate method updates the treatment time.
 */
using Dapper;
using System;
using NORTATRO.PELDEZA.Model.DB;
using NORTATRO.PELDEZA.Server.Common;

namespace NORTATRO.PELDEZA.Server.DAL
{
    /// <summary>
    /// 科室期望诊疗时长维护
    /// </summary>
    public class DepTreatmentTimeDAL
    {
        /// <summary>
        /// 根据科室ID查找 期望诊疗时长
        /// </summary>
        /// <param name="DepId"></param>
        /// <returns></returns>
        public int GetDepTreatmentTimeByDepId(string DepId)
        {
            try
            {
                string sql = @"SELECT * FROM DepTreatmentTime
                                where DepId=@DepId";

                DynamicParameters param = new DynamicParameters();
                param.Add("@DepId",DepId);
                // Only the first row for the DepId is used; with no ORDER BY, duplicate rows give
                // no fixed choice.
                DepTreatmentTime oDepTreatmentTime = DB.ExecuteSql_First<DepTreatmentTime>("sql", sql, param);
                if (oDepTreatmentTime == null)
                {
                    //如果没有配置科室期望诊疗时间  则默认给出时间为1
                    return 1;
                }
                else
                {
                    // A row whose TreatmentTime is null converts to 0, not to the default 1.
                    return Convert.ToInt32(oDepTreatmentTime.TreatmentTime);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据科室ID查找 最大等待时长
        /// </summary>
        /// <param name="DepId"></param>
        /// <returns></returns>
        public int GetDepTreatmentMaxTimeByDepId(string DepId)
        {
            try
            {
                string sql = @"SELECT * FROM DepTreatmentTime
                                where DepId=@DepId";

                DynamicParameters param = new DynamicParameters();
                param.Add("@DepId", DepId);
                DepTreatmentTime oDepTreatmentTime = DB.ExecuteSql_First<DepTreatmentTime>("sql", sql, param);
                if (oDepTreatmentTime == null)
                {
                    //如果没有配置科室最大等待时长  则默认为10
                    return 10;
                }
                else
                {
                    // As with the treatment time, a row whose MaxWaitTime is null yields 0; the
                    // default 10 is returned only when the lookup itself gives null.
                    return Convert.ToInt32(oDepTreatmentTime.MaxWaitTime);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }



        /// <summary>
        /// 根据科室ID修改科室期望诊疗时间
        /// </summary>
        /// <param name="DepId"></param>
        /// <returns></returns>
        public bool UpdateDepTreatmentTimeByDepId(string DepId,int TreatmentTime)
        {
            try
            {
                // The UPDATE touches existing rows only, so no row is created for a department
                // that has none, and later reads still find no row for it.
                string sql = @"UPDATE DepTreatmentTime set TreatmentTime = @TreatmentTime where DepId = @DepId ";
                DynamicParameters param = new DynamicParameters();
                param.Add("@TreatmentTime", TreatmentTime);
                param.Add("@DepId", DepId);

                // Any non-negative result from DB.ExecuteSql counts as success, so a result of 0
                // also returns true.
                return DB.ExecuteSql("sql", sql, param) >= 0;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
