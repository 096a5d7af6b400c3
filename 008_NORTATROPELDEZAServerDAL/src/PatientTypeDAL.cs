/*
 * Reads and maintains PatientType rows and pushes a patient type's emergency level onto its queue
 * entries. Lookups build SELECT statements and pass them to DB.ExecuteSql_ToList, and list insert,
 * update and delete are handed straight to DB. Every catch rethrows the caught exception with
 * throw ex, which restarts its stack trace at this method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORTATRO.PELDEZA.Model.DB;
using NORTATRO.PELDEZA.Server.Common;
using Dapper;


namespace NORTATRO.PELDEZA.Server.DAL
{
    public class PatientTypeDAL
    {
        /// <summary>
        /// 获取所有
        /// </summary>
        /// <returns></returns>
        public List<PatientType> Get()
        {
            try
            {
                // Sorting by PatientTypeID gives callers the same row order on every call.
                string sql = "select * from PatientType order by PatientTypeID";
                return DB.ExecuteSql_ToList<PatientType>("sql", sql, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 通过病人类型ID查询病人类型
        /// </summary>
        /// <param name="PatientTypeID"></param>
        /// <returns></returns>
        public List<PatientType> GetPatientTypeByPatientTypeID(string PatientTypeID)
        {
            try
            {
                // The ID is bound as a parameter rather than joined into the SQL text. The result
                // is still a list even though a single ID is looked up.
                string sql = "select * from PatientType WHERE PatientTypeID=@PatientTypeID";
                DynamicParameters param = new DynamicParameters();
                param.Add("@PatientTypeID", PatientTypeID);
                return DB.ExecuteSql_ToList<PatientType>("sql", sql, param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 插入病人类型信息
        /// </summary>
        /// <param name="PatientTypelist"></param>
        /// <returns></returns>
        public bool InsertPatientTypeList(List<PatientType> PatientTypelist)
        {
            try
            {
                // The whole list goes to DB.InsertList in one call, and the boolean it returns is
                // passed back unchanged; the update and delete methods below follow the same
                // pattern.
                return DB.InsertList("sql", PatientTypelist);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// 更新病人类型信息
        /// </summary>
        /// <param name="PatientTypelist"></param>
        /// <returns></returns>
        public bool UpdatePatientTypeList(List<PatientType> PatientTypelist)
        {
            try
            {
                return DB.UpdateList("sql", PatientTypelist);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }


        /// <summary>
        /// 删除病人类型信息
        /// </summary>
        /// <param name="PatientTypelist"></param>
        /// <returns></returns>
        public bool DeletePatientTypeList(List<PatientType> PatientTypelist)
        {
            try
            {
                return DB.DeleteList("sql", PatientTypelist);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 更新排队信息 根据EmergencyLevel
        /// </summary>
        /// <param name="PatientTypelist"></param>
        /// <returns></returns>
        public bool UpdateEmergencyLevelByPatientTypeID(List<PatientType> PatientTypelist)
        {
            try
            {
                // Only the first element of the list is used. Its EmergencyLevel is written to
                // every Queue row whose SourceID equals its PatientTypeID, and any further
                // elements are ignored. An empty list throws ArgumentOutOfRangeException at
                // PatientTypelist[0], and a null list throws NullReferenceException.
                string sql = @"UPDATE Queue
                               SET EmergencyLevel = @EmergencyLevel
                               WHERE SourceID=@SourceID";
                DynamicParameters param = new DynamicParameters();
                param.Add("@EmergencyLevel", PatientTypelist[0].EmergencyLevel);
                param.Add("@SourceID", PatientTypelist[0].PatientTypeID);
                // Returns true only when DB.ExecuteSql returns a positive number, a stricter test
                // than the >= 0 used in LogInfoDAL.InsertLogInfo.
                return DB.ExecuteSql("sql", sql, param) > 0;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


    }
}
