/*
 * Reads and writes Hospital records: one lookup by HospitalId through a parameterized query, plus
 * insert, update and delete for single records or lists. Each method hands its work to a generic
 * DB method, passing the same "sql" first argument, and returns that call's result unchanged. The
 * methods share no state, so they can be called in any order. Every exception is caught and thrown
 * again to the caller.
 */
using System;
using System.Collections.Generic;
using NORTATRO.PELDEZA.Model.DB;
using NORTATRO.PELDEZA.Server.Common;
using Dapper;

namespace NORTATRO.PELDEZA.Server.DAL
{
    public class HospitalDAL
    {
        public Hospital GetByhospitalId(string hospitalId) {
            try {
                // The id is bound as @hospitalId rather than pasted into the text, so its value
                // never becomes part of the SQL string.
                string sql = "SELECT * FROM Hospital where HospitalId=@hospitalId";
                var parameter = new DynamicParameters();
                parameter.Add("@hospitalId", hospitalId);
                // The literal "sql" is the first argument, and the query text is passed second.
                return DB.ExecuteSql_First<Hospital>("sql", sql, parameter);
            }
            catch (Exception ex) {
                throw ex;
            }
        }


        /// <summary>
        /// The bool result comes straight from DB.InsertList.
        /// </summary>
        public bool InsertHospitalList(List<Hospital> HospitalList) {
            try {
                return DB.InsertList<Hospital>("sql",HospitalList);
            }
            catch (Exception ex) {
                throw ex;
            }
        }

        public bool InserHospital(Hospital hospital) {
            try {
                return DB.Insert<Hospital>("sql",hospital);
            }
            catch (Exception ex) {
                throw ex;
            }

        }

        public bool UpdateHospital(Hospital hospital) {
            try {
                return DB.Update<Hospital>("sql", hospital);
            }
            catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// Works on a whole list in one call, like the insert and delete list methods.
        /// </summary>
        public bool UpdateHospitalList(List<Hospital> HospitalList) {
            try {
                return DB.UpdateList<Hospital>("sql", HospitalList);
            }
            catch (Exception ex) {
                throw ex;
            }
        }

        public bool DeleteHospitalList(List<Hospital> HospitalList) {
            try {
                return DB.DeleteList<Hospital>("sql",HospitalList);
            }
            catch (Exception ex) {
                throw ex;
            }
        }

    }
}
