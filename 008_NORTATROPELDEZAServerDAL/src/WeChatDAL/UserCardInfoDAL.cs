/*
 * Stores and reads UserCardInfo rows, which tie a UserId to a CardId and a HospitalId. Each call
 * sends parameterised SQL, or for updates the whole object, through the shared DB helper on the
 * "mysql" connection key. Every method rethrows any exception to its caller.
 */
using System;
using Dapper;
using NORTATRO.PELDEZA.Model.WeChat;
using NORTATRO.PELDEZA.Server.Common;

namespace NORTATRO.PELDEZA.Server.DAL.WeChatDAL
{
    /// <summary>
    /// Links a user ID to a card and a hospital. Reads and writes go to the "mysql" connection.
    /// </summary>
    public class UserCardInfoDAL
    {
        /// <summary>
        /// Only the row that DB.ExecuteSql_First yields is returned, so if several rows share the
        /// UserId the others are not seen.
        /// </summary>
        public UserCardInfo GetByUserId(string UserId)
        {
            try
            {
                string sql = "SELECT * FROM UserCardInfo WHERE UserId = @UserId";
                DynamicParameters para = new DynamicParameters();
                para.Add("@UserId", UserId);
                return DB.ExecuteSql_First<UserCardInfo>("mysql", sql, para);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool Insert(UserCardInfo info)
        {
            try
            {
                string sql = @"INSERT INTO UserCardInfo (UserId, CardId, HospitalId)
                               VALUES (@userid, @cardid, @hospitalid)";
                DynamicParameters param = new DynamicParameters();
                param.Add("@userid", info.UserId);
                param.Add("@cardid", info.CardId);
                param.Add("@hospitalid", info.HospitalId);

                int count = DB.ExecuteSql("mysql", sql, param);
                // True when at least one row is reported as inserted.
                return count > 0;
            }
            catch (Exception ex)
            {                
                throw ex;
            }
        }

        public bool Delete(UserCardInfo info)
        {
            try
            {
                // Removes every row for the user, not just one card, because only info.UserId is
                // used and the CardId and HospitalId of the argument are ignored.
                string sql = @"Delete FROM UserCardInfo WHERE UserId = @UserId";
                DynamicParameters param = new DynamicParameters();
                param.Add("@UserId", info.UserId);

                int count = DB.ExecuteSql("mysql", sql, param);
                return count > 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool Update(UserCardInfo info)
        {
            try
            {
                // The whole object is handed to DB.Update, and its bool result is returned
                // unchanged.
                return DB.Update("mysql", info);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
