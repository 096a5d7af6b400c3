/*
 * Picks the entry configuration used after login from EntranceReflection for an account type, a
 * department type and a department. A row for that exact DepartmentID wins. Only when none exists
 * does a second query run, taking a row of the same EmployeeType and DepartmentType whose
 * DepartmentID is null or empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORTATRO.PELDEZA.Model;
using Dapper;
using NORTATRO.PELDEZA.Server.Common;

namespace NORTATRO.PELDEZA.Server.DAL
{
    public class EntranceReflectionDAL
    {
        /// <summary>
        /// 获取登录后跳转的信息
        /// </summary>
        /// <param name="EmployeeType">登录账户类型</param>
        /// <param name="DepartmentType">科室类型</param>
        /// <param name="DepartmentID">DepartmentID 科室ID：无匹配时取科室ID为空的配置</param>
        /// <returns></returns>
        public EntranceReflection GetLoginExeInfo(string EmployeeType , int DepartmentType, string DepartmentID)
        {
            try
            {
                // The first query needs an exact DepartmentID match. A null DepartmentID matches
                // nothing here, because = NULL is never true, so the call goes on to the fallback.
                string sql = @"select * from EntranceReflection 
                                where EmployeeType=@EmployeeType 
                                and DepartmentType = @DepartmentType 
                                and DepartmentID = @DepartmentID";
                DynamicParameters param = new DynamicParameters();
                param.Add("@EmployeeType", EmployeeType);
                param.Add("@DepartmentType", DepartmentType);
                param.Add("@DepartmentID", DepartmentID);
                List<EntranceReflection> list = DB.ExecuteSql_ToList<EntranceReflection>("sql", sql, param);
                if (list.Count > 0)
                {
                    // If several rows match, FirstOrDefault takes the first one in the order
                    // returned, and no ORDER BY fixes that order.
                    return list.FirstOrDefault();
                }
                else
                {
                    // Both NULL and '' in DepartmentID count as having no department, so either
                    // form in the table serves as the default row.
                    sql = @"select * from EntranceReflection 
                                where EmployeeType=@EmployeeType 
                                and DepartmentType = @DepartmentType
                                and (DepartmentID is null or DepartmentID = '')";
                    // A new DynamicParameters object is built, so @DepartmentID is not carried
                    // over into the second query.
                    param = new DynamicParameters();
                    param.Add("@EmployeeType", EmployeeType);
                    param.Add("@DepartmentType", DepartmentType);
                    return DB.ExecuteSql_First<EntranceReflection>("sql", sql, param);
                }
            }
            catch (Exception ex)
            { throw ex; }
        }
    }
}
