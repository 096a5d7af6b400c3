/*
 * Reads employee rows whose EmployeeType is '02', either all of them or only those matching one
 * search value; both methods hand their SQL and Dapper parameters to DB and return its list.
 */
using Dapper;
using System;
using System.Collections.Generic;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Server.Common;

namespace NORTATRO.PELDEZA.Server.DAL
{
    public class AdminNurseDal
    {
        public List<Employee> GetAllNurse()
        {
            try
            {
                string sql = "SELECT * FROM Employee WHERE EmployeeType='02'";
                DynamicParameters param = new DynamicParameters();
                return DB.ExecuteSql_ToList<Employee>("sql", sql, param);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public List<Employee> GetNurseByID(string input)
        {
            try
            {
                string sql = string.Empty;
                DynamicParameters param = new DynamicParameters();
                // Only the exact empty string takes this branch and gives the same rows as
                // GetAllNurse; a null input is not equal to "" and goes on to the filtered query.
                if (input == "")
                {
                    sql = "SELECT * FROM Employee WHERE EmployeeType='02'";
                    return DB.ExecuteSql_ToList<Employee>("sql", sql, param);
                }
                // The single value is compared exactly, not with LIKE, against four columns, so
                // "3" matches an ID of "3" but not "13".
                sql = "SELECT * FROM Employee WHERE EmployeeType='02' and (DoctorID=@input OR DoctorName=@input OR DepartmentID=@input OR DepartmentName=@input)";
                param.Add("@input", input);
                return DB.ExecuteSql_ToList<Employee>("sql", sql, param);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
