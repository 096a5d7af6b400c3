/*
 * Reads and overwrites the Password column of Employee rows found by DoctorID, passing
 * parameterised SQL with the key "sql" to DB.ExecuteSql_ToList. Both methods return a list of
 * Employee and rethrow any exception from the catch.
 */
using System;
using System.Collections.Generic;
using NORTATRO.PELDEZA.Model;
using Dapper;
using NORTATRO.PELDEZA.Server.Common;

namespace NORTATRO.PELDEZA.Server.DAL
{
    public class PasswdDal
    {
        public List<Employee> GetPwdByDocId(string employeeId)
        {
            try
            {
                // Only Password is selected, so the other Employee properties keep their default
                // values in the returned objects.
                const string sql = @"SELECT Password From Employee Where DoctorID=@DoctorID ";
                DynamicParameters dicParas = new DynamicParameters();
                dicParas.Add("@DoctorID", employeeId);
                return DB.ExecuteSql_ToList<Employee>("sql", sql, dicParas);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<Employee> UpdatePwdByDocId(string employeeId,string Password)
        {
            try
            {
                // Every Employee row with this DoctorID receives the given Password value exactly
                // as passed.
                const string sql = @"UPDATE Employee SET Password =@Password WHERE DoctorID=@DoctorID";
                DynamicParameters dicParas = new DynamicParameters();
                dicParas.Add("@DoctorID", employeeId);
                dicParas.Add("@Password",Password);
                return DB.ExecuteSql_ToList<Employee>("sql",sql,dicParas);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
