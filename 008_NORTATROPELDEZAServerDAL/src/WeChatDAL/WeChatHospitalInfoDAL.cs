/*
 * Creates, reads, updates and deletes WeChatHospitalInfo rows, each pairing a HospitalId with a
 * HospitalName, on the "mysql" connection key through the shared DB helper with named parameters.
 * The write methods report success when at least one row is affected, and every method rethrows
 * exceptions.
 */
using System;
using System.Collections.Generic;
using Dapper;
using NORTATRO.PELDEZA.Model.WeChat;
using NORTATRO.PELDEZA.Server.Common;

namespace NORTATRO.PELDEZA.Server.DAL.WeChatDAL
{
    public class WeChatHospitalInfoDAL
    {
        public List<WeChatHospitalInfo> GetALL()
        {
            try
            {
                string sql = "SELECT * FROM WeChatHospitalInfo";
                // Reads the whole table with no filter and no ordering.
                return DB.ExecuteSql_ToList<WeChatHospitalInfo>("mysql", sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool Insert(WeChatHospitalInfo info)
        {
            try
            {
                string sql = @"INSERT INTO WeChatHospitalInfo (HospitalId, HospitalName)
                                VALUES (@hospitalid, @hospitalname)";
                DynamicParameters param = new DynamicParameters();
                param.Add("@hospitalid", info.HospitalId);
                param.Add("@hospitalname", info.HospitalName);

                int count = DB.ExecuteSql("mysql", sql, param);
                return count > 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes all rows sharing the HospitalId; false means no row had that ID.
        /// </summary>
        public bool Delete(string HospitalId)
        {
            try
            {
                string sql = @"Delete FROM WeChatHospitalInfo WHERE HospitalId = @HospitalId";
                DynamicParameters param = new DynamicParameters();
                param.Add("@HospitalId", HospitalId);

                int count = DB.ExecuteSql("mysql", sql, param);
                return count > 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool Update(WeChatHospitalInfo info)
        {
            try
            {
                // Only HospitalName changes, with HospitalId as the match key, so an ID that is
                // not in the table updates nothing and the method returns false.
                string sql = @"Update WeChatHospitalInfo set hospitalname = @hospitalname WHERE HospitalId = @hospitalid";

                DynamicParameters param = new DynamicParameters();
                param.Add("@hospitalid", info.HospitalId);
                param.Add("@hospitalname", info.HospitalName);

                int count = DB.ExecuteSql("mysql", sql, param);
                return count > 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
