/*
 * Maps between a WeChat OpenID and a hospital patient ID through the WeChatCard table, whose rows
 * carry a phone number and up to three card numbers. Both directions branch on
 * Config.IsGetHisView(). When it is false, the card values stored in WeChatCard are used directly.
 * When it is true, Search_Data_exchange_pati_DAL is consulted and candidate identifiers are tried
 * one at a time in a fixed order, stopping at the first that yields any match. Finding nothing
 * gives string.Empty or an empty list, and query failures are rethrown.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Dapper;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Model.WeChat.DB;
using NORTATRO.PELDEZA.Model.DB;

namespace NORTATRO.PELDEZA.Server.DAL.WeChatDAL
{
    public class WeChatCardDAL
    {
        /// <summary>
        /// Only the first WeChatCard row for the OpenID is used, even if the query returns several.
        /// </summary>
        public string GetPatiIDByOpenID(string OpenID)
        {
            try
            {
                string sql = @"SELECT * FROM WeChatCard 
                                WHERE OpenID = @OpenID";
                DynamicParameters para = new DynamicParameters();
                para.Add("@OpenID", OpenID);

                List<WeChatCard> list = DB.ExecuteSql_ToList<WeChatCard>("sql", sql, para);
                if (list.Count() > 0)
                {
                    // Without the HIS view, the first row's CardNo1 is returned as the patient ID
                    // exactly as stored, even when it is null or empty.
                    if (!Config.IsGetHisView()) return list[0].CardNo1;
                    else
                    {
                        Search_Data_exchange_pati_DAL search_Data_Exchange_Pati_DAL = new Search_Data_exchange_pati_DAL();
                        List<Search_Data_exchange_pati> PatiCardList = new List<Search_Data_exchange_pati>();

                        // The lookup order is PhoneNumber, CardNo1, CardNo2, then CardNo3; empty
                        // values are skipped and the first lookup with any result wins. Example:
                        // the phone is empty, CardNo1 gives no rows, and CardNo2 gives a record
                        // with PatiID P1, so P1 is returned and CardNo3 is never queried.
                        string searchText = list[0].PhoneNumber;
                        if (!string.IsNullOrEmpty(searchText))
                        {
                            PatiCardList = search_Data_Exchange_Pati_DAL.GetPatiID(searchText);
                            if (PatiCardList.Count() > 0) return PatiCardList[0].PatiID;
                        }

                        searchText = list[0].CardNo1;
                        if (!string.IsNullOrEmpty(searchText))
                        {
                            PatiCardList = new List<Search_Data_exchange_pati>();
                            PatiCardList = search_Data_Exchange_Pati_DAL.GetPatiID(searchText);
                            if (PatiCardList.Count() > 0) return PatiCardList[0].PatiID;
                        }

                        searchText = list[0].CardNo2;
                        if (!string.IsNullOrEmpty(searchText))
                        {
                            PatiCardList = new List<Search_Data_exchange_pati>();
                            PatiCardList = search_Data_Exchange_Pati_DAL.GetPatiID(searchText);
                            if (PatiCardList.Count() > 0) return PatiCardList[0].PatiID;
                        }

                        searchText = list[0].CardNo3;
                        if (!string.IsNullOrEmpty(searchText))
                        {
                            PatiCardList = new List<Search_Data_exchange_pati>();
                            PatiCardList = search_Data_Exchange_Pati_DAL.GetPatiID(searchText);
                            if (PatiCardList.Count() > 0) return PatiCardList[0].PatiID;
                        }
                    }
                }
                // Reached when no row matches the OpenID, or, with the HIS view, when none of the
                // four values finds a patient.
                return string.Empty;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns every OpenID bound to the patient, taken from all matching rows, with duplicates
        /// kept.
        /// </summary>
        public List<string> GetOpenIDByPatiID(string PatiID)
        {
            try
            {
                List<WeChatCard> list = new List<WeChatCard>();
                // One parameter is compared against the phone column and all three card columns,
                // so a value equal to any of them matches the row.
                string sql = @"SELECT * FROM WeChatCard 
                                        WHERE PhoneNumber = @CardNo 
                                        OR CardNo1 = @CardNo
                                        OR CardNo2 = @CardNo
                                        OR CardNo3 = @CardNo";
                // Without the HIS view, the given ID itself is the search value.
                if (!Config.IsGetHisView())
                {
                    DynamicParameters para = new DynamicParameters();
                    para.Add("@CardNo", PatiID);
                    list = DB.ExecuteSql_ToList<WeChatCard>("sql", sql, para);
                    if (list.Count() > 0) return list.Select(a => a.OpenID).ToList();
                }
                else
                {
                    Search_Data_exchange_pati_DAL search_Data_Exchange_Pati_DAL = new Search_Data_exchange_pati_DAL();
                    // With the HIS view, the patient's card IDs are fetched and only the first
                    // returned record is used. Its card IDs are tried in order from 1 to 4,
                    // skipping empty ones, and the first one that matches any WeChatCard row ends
                    // the search.
                    List<Search_Data_exchange_pati> PatiCardList = search_Data_Exchange_Pati_DAL.GetPatiCardID(PatiID);
                    if (PatiCardList.Count() > 0)
                    {
                        string searchText = PatiCardList[0].PatiCardID1;
                        if (!string.IsNullOrEmpty(searchText))
                        {
                            DynamicParameters para = new DynamicParameters();
                            para.Add("@CardNo", searchText);

                            list = DB.ExecuteSql_ToList<WeChatCard>("sql", sql, para);
                            if (list.Count() > 0) return list.Select(a => a.OpenID).ToList();
                        }

                        searchText = PatiCardList[0].PatiCardID2;
                        if (!string.IsNullOrEmpty(searchText))
                        {
                            DynamicParameters para = new DynamicParameters();
                            para.Add("@CardNo", searchText);

                            list = DB.ExecuteSql_ToList<WeChatCard>("sql", sql, para);
                            if (list.Count() > 0) return list.Select(a => a.OpenID).ToList();
                        }

                        searchText = PatiCardList[0].PatiCardID3;
                        if (!string.IsNullOrEmpty(searchText))
                        {
                            DynamicParameters para = new DynamicParameters();
                            para.Add("@CardNo", searchText);

                            list = DB.ExecuteSql_ToList<WeChatCard>("sql", sql, para);
                            if (list.Count() > 0) return list.Select(a => a.OpenID).ToList();
                        }

                        searchText = PatiCardList[0].PatiCardID4;
                        if (!string.IsNullOrEmpty(searchText))
                        {
                            DynamicParameters para = new DynamicParameters();
                            para.Add("@CardNo", searchText);

                            list = DB.ExecuteSql_ToList<WeChatCard>("sql", sql, para);
                            if (list.Count() > 0) return list.Select(a => a.OpenID).ToList();
                        }
                    }
                }
                // Empty list when nothing matched, including when GetPatiCardID returned no
                // records.
                return new List<string>();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


    }
}
