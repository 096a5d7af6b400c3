/*
 * Reads the WeChatCardInfo table, which links a PatiInfoID to a TouserID or a phone number. Each
 * method returns one column of the matching rows as a list of strings. An empty list comes back
 * when nothing matches, and query failures are rethrown.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Dapper;
using NORTATRO.PELDEZA.Model.WeChat.DB;
using NORTATRO.PELDEZA.Server.Common;

namespace NORTATRO.PELDEZA.Server.DAL.WeChatDAL
{
    public class WeChatCardInfoDAL
    {
        public List<string> GetTouserIdByPatiInfoId(string PatiInfoID)
        {
            try
            {
                // Only rows without a phone number count. A row holding both a TouserID and a
                // phone is therefore skipped here and in GetPhoneNumberByPatiInfoId. A row holding
                // neither appears in both results as a null or empty entry.
                string sql = @"SELECT * FROM WeChatCardInfo 
                                WHERE (PhoneNumber is null or PhoneNumber = '') and PatiInfoID = @PatiInfoID";
                DynamicParameters para = new DynamicParameters();
                para.Add("@PatiInfoID", PatiInfoID);

                List<WeChatCardInfo> list = DB.ExecuteSql_ToList<WeChatCardInfo>("sql", sql, para);
                if (list.Count() > 0) return list.Select(a => a.TouserID).ToList();
                return new List<string>();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Returns every PatiInfoID linked to the TouserID, with no filter on the phone column and
        /// no removal of duplicates.
        /// </summary>
        public List<string> GetPatiInfoIdByTouserId(string TouserID)
        {
            try
            {
                string sql = @"SELECT * FROM WeChatCardInfo 
                                WHERE TouserID = @TouserID";
                DynamicParameters para = new DynamicParameters();
                para.Add("@TouserID", TouserID);

                List<WeChatCardInfo> list = DB.ExecuteSql_ToList<WeChatCardInfo>("sql", sql, para);
                if (list.Count() > 0) return list.Select(a => a.PatiInfoID).ToList();
                return new List<string>();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<string> GetPhoneNumberByPatiInfoId(string PatiInfoID)
        {
            try
            {
                // Mirrors the TouserID query: only rows without a TouserID are read, and their
                // PhoneNumber values are returned.
                string sql = @"SELECT * FROM WeChatCardInfo 
                                WHERE (TouserID is null or TouserID = '') and PatiInfoID = @PatiInfoID";
                DynamicParameters para = new DynamicParameters();
                para.Add("@PatiInfoID", PatiInfoID);

                List<WeChatCardInfo> list = DB.ExecuteSql_ToList<WeChatCardInfo>("sql", sql, para);
                if (list.Count() > 0) return list.Select(a => a.PhoneNumber).ToList();
                return new List<string>();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


    }
}
