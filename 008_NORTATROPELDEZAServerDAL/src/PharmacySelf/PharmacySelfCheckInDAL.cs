/*
 * Works against the DRUG linked server through SQL Server openquery pass-through queries, run by
 * the DB helper with the "sql" key. GetWindow reads one dispensing window.
 * Update04Prescription_mmz writes machine, group and window numbers onto a patient's prescription
 * rows. The two methods share no state, so the caller passes the window values to the update
 * itself.
 */
using System;
using Dapper;
using NORTATRO.PELDEZA.Model.PharmacySelf;
using NORTATRO.PELDEZA.Server.Common;
    

namespace NORTATRO.PELDEZA.Server.DAL.PharmacySelf
{
    public class PharmacySelfCheckInDAL
    {
        public Window GetWindow(string Windows_No)
        {
            try
            {
                // openquery pulls every row of the remote window table, and the WHERE on
                // Windows_No then filters that result on the local side.
                string sql = @"SELECT Windows_No, Group_No, MachineNo,Open_Flg FROM openquery (DRUG,'select * from window')  WHERE Windows_No = @Windows_No";
                DynamicParameters param = new DynamicParameters();
                param.Add("@Windows_No", Windows_No);

                return DB.ExecuteSql_First<Window>("sql", sql, param);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        public bool Update04Prescription_mmz(string patientid, string ProcFlg, string MACHINENO, string GROUP_NO, string WINDOWS_NO)
        {
            try
            {
                string sql = @"UPDATE openquery (DRUG,'select patientid,ProcFlg,MACHINENO,GROUP_NO,WINDOWS_NO from Prescription_mmz')
                               SET ProcFlg = @ProcFlg,MACHINENO = @MACHINENO,GROUP_NO = @GROUP_NO,WINDOWS_NO = @WINDOWS_NO
                               WHERE patientid = @patientid and ProcFlg = @ProcFlg1";

                DynamicParameters param = new DynamicParameters();
                param.Add("@patientid", patientid);
                param.Add("@ProcFlg", ProcFlg);
                // Only rows whose current ProcFlg is 99 are changed. For example, a patientid
                // whose row has ProcFlg 99 gets the new ProcFlg plus the machine, group and window
                // values, while a row already at another ProcFlg is left as it is.
                param.Add("@ProcFlg1", 99);
                param.Add("@MACHINENO", MACHINENO);
                param.Add("@GROUP_NO", GROUP_NO);
                param.Add("@WINDOWS_NO", WINDOWS_NO);


                // True for any non-negative result, including 0 when no row for the patient has
                // ProcFlg 99.
                return DB.ExecuteSql("sql", sql, param) >= 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
    }
}
