/*
 * Looks up patient identifiers by running stored procedures through the static DB helper with the
 * "sql" key. A visit card number maps to patient IDs, a patient ID maps to visit cards, and an ID
 * card number maps to a name. Each method passes its one argument as a Dapper parameter in an exec
 * statement. The first two methods return every row as a list; the third returns only the first
 * row. Each catch block rethrows, so failures reach the caller.
 */
using Dapper;
using System;
using System.Collections.Generic;
using NORTATRO.PELDEZA.Model.DB;
using NORTATRO.PELDEZA.Server.Common;

namespace NORTATRO.PELDEZA.Server.DAL
{
    public class Search_Data_exchange_pati_DAL
    {
        /// <summary>
        /// 通过患者就诊卡，查询PatiID
        /// </summary>
        /// <param name="PatiCardID"></param>
        /// <returns></returns>
        public List<Search_Data_exchange_pati> GetPatiID(string PatiCardID)
        {
            try
            {
                // The procedure receives the card number as its single positional argument.
                string strSql = @"exec Search_Data_exchange_patiID @PatiCardID";
                DynamicParameters dp = new DynamicParameters();
                dp.Add("@PatiCardID", PatiCardID);

                return DB.ExecuteSql_ToList<Search_Data_exchange_pati>("sql", strSql, dp);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 通过就诊号，查询患者就诊卡
        /// </summary>
        /// <param name="PatiID"></param>
        /// <returns></returns>
        public List<Search_Data_exchange_pati> GetPatiCardID(string PatiID)
        {
            try
            {
                // Runs a different procedure from GetPatiID, in the opposite direction: patient ID
                // to card.
                string strSql = @"exec Search_Data_exchange_pati @PatiID";
                DynamicParameters dp = new DynamicParameters();
                dp.Add("@PatiID", PatiID);

                return DB.ExecuteSql_ToList<Search_Data_exchange_pati>("sql", strSql, dp);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 通过身份证号查询PatiName
        /// </summary>
        /// <param name="CardID"></param>
        /// <returns></returns>
        public Search_Data_exchange_pati GetPatiNameByCardID(string CardID)
        {
            try
            {
                string strSql = @"exec Search_Data_exchange_patiname @CardID";
                DynamicParameters dp = new DynamicParameters();
                dp.Add("@CardID", CardID);

                // Only the first row the procedure returns is mapped.
                return DB.ExecuteSql_First<Search_Data_exchange_pati>("sql", strSql, dp);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
