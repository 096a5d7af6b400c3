/*
 * Reads and writes rows of the Employee table, mostly by building a parameterized SQL string with
 * Dapper's DynamicParameters and passing it, with the fixed first argument "sql", to DB; the
 * insert, update and delete helpers pass Employee objects or id lists to DB instead. Rows are
 * picked by DepartmentID, DoctorID, DoctorName, EmployeeType or the numeric ID. The queries treat
 * DoctorID plus DepartmentID as the pair that names one row, so lookups by DoctorID alone return
 * lists. The class keeps no fields, so its methods can be called in any order, and each one
 * catches any exception and rethrows the same exception object to its caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.View;
using NORTATRO.PELDEZA.Server.Common;

namespace NORTATRO.PELDEZA.Server.DAL
{
    /// <summary>
    /// Holds no state, so a new instance needs no setup and one instance can be shared between
    /// calls.
    /// </summary>
    public class EmployeeDal
    {
        /// <summary>
        /// 科室ID获取医生
        /// </summary>
        /// <param name="DepId"></param>
        /// <returns></returns>
        public List<Employee> GetDoctorByDepId(string DepId)
        {
            try
            {
                // Keeps only rows of this department with EmployeeType '01' and sorts them by
                // DoctorName. The NOLOCK hint reads without taking shared locks, so rows from
                // transactions that have not yet committed can show up in the result.
                string sql = @"select * from Employee(nolock) 
                                where DepartmentID=@DepId and EmployeeType = '01'
                                ORDER BY DoctorName";
                // DepId is bound as a parameter rather than pasted into the SQL text. A null DepId
                // matches no row, because DepartmentID = NULL is never true in SQL.
                DynamicParameters param = new DynamicParameters();
                param.Add("@DepId", DepId);
                return DB.ExecuteSql_ToList<Employee>("sql", sql, param);
            }
            catch (Exception ex)
            {
                // Rethrows the caught exception, so callers get the same exception type that DB
                // raised; every method below follows the same pattern.
                throw ex;
            }
        }

        /// <summary>
        /// 根据科室ID获取一条医生信息（只用于首页科室列表卡片循环里取一个医生头像展示）
        /// </summary>
        /// <param name="DepId"></param>
        /// <returns></returns>
        public Employee GetTop1DoctorByDepId(string DepId)
        {
            try
            {
                // TOP 1 with no ORDER BY leaves the choice of row to the server. With three
                // doctors in a department, repeated calls can return any one of the three.
                string sql = @"select top 1 * from Employee(nolock) 
                                where DepartmentID=@DepId and EmployeeType = '01'";
                DynamicParameters param = new DynamicParameters();
                param.Add("@DepId", DepId);
                return DB.ExecuteSql_First<Employee>("sql", sql, param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 科室ID获取护工
        /// </summary>
        /// <param name="DepId"></param>
        /// <returns></returns>
        public List<Employee> GetNurseByDepId(string DepId)
        {
            try
            {
                // Same filter as GetDoctorByDepId but with EmployeeType '02' and no ORDER BY, so
                // the order of the returned rows is not fixed.
                string sql = @"select * from Employee(nolock) 
                                where DepartmentID=@DepId and EmployeeType = '02'";
                DynamicParameters param = new DynamicParameters();
                param.Add("@DepId", DepId);
                return DB.ExecuteSql_ToList<Employee>("sql", sql, param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns every row for one DoctorID. Each row carries its own DepartmentID, so a doctor
        /// listed under two departments gives a list of two.
        /// </summary>
        public List<Employee> GetDepListByEmployeeId(string doctorId)
        {
            try
            {
                string sql = @"select * from Employee(nolock) 
                                where DoctorId=@DoctorId";
                DynamicParameters param = new DynamicParameters();
                param.Add("@doctorId", doctorId);
                return DB.ExecuteSql_ToList<Employee>("sql", sql, param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Narrows the lookup to one DoctorID–DepartmentID pair, the same pair that
        /// GetByDoctorIdorDepId checks for duplicates.
        /// </summary>
        public Employee GetDepListBId(string doctorId,string DepartmentID)
        {
            try
            {
                string sql = @"select * from Employee(nolock) 
                                where DoctorId=@DoctorId AND DepartmentID=@DepartmentID";
                DynamicParameters param = new DynamicParameters();
                param.Add("@doctorId", doctorId);
                param.Add("@DepartmentID", DepartmentID);
                return DB.ExecuteSql_First<Employee>("sql", sql, param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据person表的DoctorID获取医生及科室信息
        /// </summary>
        /// <param name="employeeID"></param>
        /// <returns></returns>
        public List<V_Employee_Department> GetDoctorAndDepartmentByEmployeeID(string employeeID)
        {
            try
            {
                // The LEFT JOIN keeps employees whose DepartmentID has no Department row; for them
                // DepartmentName and DepartmentType come back null. Only the listed columns are
                // read, so any other V_Employee_Department property keeps its default value.
                string sql = @"SELECT em.DoctorID,em.DoctorName,em.DoctorTitle,em.EmployeeType,em.IsVisit,
                                em.DepartmentID, dt.DepartmentName, dt.DepartmentType 
                                FROM Employee em (nolock) 
                                LEFT JOIN Department dt (nolock)  ON dt.DepartmentID = em.DepartmentID
                                WHERE em.DoctorID = @employeeID";
                DynamicParameters param = new DynamicParameters();
                param.Add("@employeeID", employeeID);

                return DB.ExecuteSql_ToList<V_Employee_Department>("sql", sql, param);
            }
            catch (Exception ex) { throw ex; }
        }


        /// <summary>
        /// 获取人员数据
        /// </summary>
        /// <returns></returns>
        public List<Employee> Get()
        {
            try
            {
                // Loads the whole table with no filter, so the work grows with the number of
                // Employee rows.
                List<Employee> EmployeeerList = DB.GetAll<Employee>("sql");
                return EmployeeerList;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据科室获取医生数据
        /// </summary>
        /// <returns></returns>
        public List<Employee> GetDocListByDeptId(string deptId)
        {
            try
            {
                // Reads only DoctorID and DoctorName, so every other property of each returned
                // Employee keeps its default. There is no EmployeeType filter here, unlike
                // GetDoctorByDepId, so rows of every employee type in the department come back.
                string sql = @"select DoctorID,DoctorName from Employee (nolock) 
                                where DepartmentID=@departmentId";
                DynamicParameters param = new DynamicParameters();
                param.Add("@departmentId", deptId);
                return DB.ExecuteSql_ToList<Employee>("sql", sql, param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 添加人员
        /// </summary>
        /// <returns></returns>
        public Boolean InsertEmployeeList(List<Employee> Employeelist)
        {
            try
            {
                // The list goes to DB whole, and the Boolean result is passed straight back to the
                // caller.
                return DB.InsertList<Employee>("sql", Employeelist);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public Boolean InsertEmployeee(Employee oEmployee)
        {
            try
            {
                return DB.Insert<Employee>("sql", oEmployee);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新人员信息
        /// </summary>
        /// <returns></returns>
        public Boolean UpdateEmployeeList(List<Employee> Employeelist)
        {
            try
            {
                // The Employee objects are passed as they are; which rows they change depends on
                // the values they carry.
                return DB.UpdateList<Employee>("sql", Employeelist);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public Boolean DeleteEmployeeList(List<Employee> Employeelist)
        {
            try
            {
                // Deletes by Employee objects, while DeletePerson below takes bare id strings
                // instead.
                return DB.DeleteList<Employee>("sql", Employeelist);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取医生信息
        /// </summary>
        /// <param name="DoctorID"></param>
        /// <param name="DepartmentID"></param>
        /// <returns></returns>
        public List<Employee> GetDocListById(string DoctorID, string DepartmentID)
        {
            try
            {
                string sql = "";
                DynamicParameters param = new DynamicParameters();
                // A null or empty DepartmentID drops the department filter. Example: DoctorID "D1"
                // listed under two departments returns two rows without a DepartmentID, and one
                // row with DepartmentID set to either of them.
                if (string.IsNullOrEmpty(DepartmentID))
                {
                    sql = @"select * from Employee(nolock)  where DoctorID=@DoctorID ";
                    param.Add("@DoctorID", DoctorID);
                }
                else
                {
                    sql = @"select * from Employee(nolock)  where DepartmentID=@DepartmentID AND DoctorID=@DoctorID ";
                    param.Add("@DepartmentID", DepartmentID);
                    param.Add("@DoctorID", DoctorID);
                }
                return DB.ExecuteSql_ToList<Employee>("sql", sql, param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改医生简介
        /// </summary>
        /// <param name="DepartmentID"></param>
        /// <param name="DoctorID"></param>
        /// <param name="DoctorIntroduction"></param>
        /// <returns></returns>
        public int UpdateDoctorIntroduction(string DepartmentID, string DoctorID, string DoctorIntroduction)
        {
            try
            {
                // Changes every row that matches the pair; a pair with no row matches zero rows
                // and changes nothing. The int from DB.ExecuteSql is passed back unchanged.
                string sql = "UPDATE Employee SET DoctorIntroduction = @DoctorIntroduction where DepartmentID=@DepartmentID AND DoctorID=@DoctorID ";
                DynamicParameters param = new DynamicParameters();
                param.Add("@DepartmentID", DepartmentID);
                param.Add("@DoctorID", DoctorID);
                param.Add("@DoctorIntroduction", DoctorIntroduction);
                return DB.ExecuteSql("sql", sql, param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int UpdateDoctorInformation(string DepartmentID, string DoctorID, string DoctorIntroduction, string DoctorTitle)
        {
            try
            {
                // Sets DoctorIntroduction and DoctorTitle in one UPDATE statement, so both columns
                // change together or neither does.
                string sql = "UPDATE Employee SET DoctorIntroduction = @DoctorIntroduction,DoctorTitle=@DoctorTitle where DepartmentID=@DepartmentID AND DoctorID=@DoctorID ";
                DynamicParameters param = new DynamicParameters();
                param.Add("@DepartmentID", DepartmentID);
                param.Add("@DoctorID", DoctorID);
                param.Add("@DoctorIntroduction", DoctorIntroduction);
                param.Add("@DoctorTitle", DoctorTitle);
                return DB.ExecuteSql("sql", sql, param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据科室ID或者医生姓名查找Employee表
        /// </summary>
        /// <param name="departmentId"></param>
        /// <param name="personName"></param>
        /// <returns></returns>
        public List<Employee> GetByDepIdorDoctorName(string departmentId, string personName)
        {
            try
            {
                string sql = "";
                DynamicParameters param = new DynamicParameters();
                // "where 1=1" lets each optional filter be added with a leading AND. Example:
                // departmentId "A1" with an empty personName gives "... where 1=1 AND
                // DepartmentID=@DepartmentID". With both arguments empty the query returns every
                // row.
                sql = @"select * from Employee(nolock)  where 1=1 ";
                if (!string.IsNullOrEmpty(departmentId))
                {
                    sql += " AND DepartmentID=@DepartmentID";
                    param.Add("@DepartmentID", departmentId);
                }
                if (!string.IsNullOrEmpty(personName))
                {
                    // The name is compared with =, so only an exact DoctorName matches; a partial
                    // name finds nothing.
                    sql += " AND DoctorName=@DoctorName";
                    param.Add("@DoctorName", personName);
                }
                return DB.ExecuteSql_ToList<Employee>("sql", sql, param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public Boolean DeletePerson(List<string> ids)
        {
            try
            {
                // The ids are passed to DB.DeletePersonList with string as the type argument,
                // unlike the delete by Employee objects above.
                return DB.DeletePersonList<string>("sql", ids);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 更新人员信息
        /// </summary>
        /// <returns></returns>
        public Boolean UpdateEmployeee(Employee oEmployee)
        {
            try
            {
                // Updates from a single Employee object; DeleteEmployeeList and UpdateEmployeeList
                // take lists instead.
                return DB.Update<Employee>("sql", oEmployee);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取医生信息
        /// </summary>
        /// <param name="DoctorID"></param>
        /// <param name="DepartmentID"></param>
        /// <param name="ID"></param>
        /// <returns></returns>
        public List<Employee> GetByDoctorIdorDepId(string DoctorID, string DepartmentID, int ID)
        {
            try
            {
                string sql = "";
                DynamicParameters param = new DynamicParameters();
                // Finds other rows holding the same DoctorID and DepartmentID, where ID != @ID
                // leaves out the row with the given ID. An empty list means no other row uses the
                // pair. Example: rows 5 and 9 both hold ("D1", "A1"); asking with ID 5 returns row
                // 9.
                sql = @"select * from Employee(nolock)  WHERE  DoctorID=@DoctorID AND DepartmentID=@DepartmentID AND ID!=@ID";
                param.Add("@DoctorID", DoctorID);
                param.Add("@DepartmentID", DepartmentID);
                param.Add("@ID", ID);
                return DB.ExecuteSql_ToList<Employee>("sql", sql, param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据DoctorID与DepartmentID获取医生信息（用于检查更新科室关系的合法性）
        /// </summary>
        /// <param name="DoctorID"></param>
        /// <param name="DepartmentID"></param>
        /// <returns></returns>
        public Employee GetByDoctorId_DepId(string DoctorID, string DepartmentID)
        {
            try
            {
                // Does not exclude any ID, so unlike GetByDoctorIdorDepId it also finds a row that
                // already holds the pair.
                string sql = @"SELECT * FROM Employee(nolock)  where DoctorID=@DoctorID AND DepartmentID=@DepartmentID ";
                DynamicParameters param = new DynamicParameters();
                param.Add("@DoctorID", DoctorID);
                param.Add("@DepartmentID", DepartmentID);
                
                return DB.ExecuteSql_First<Employee>("sql", sql, param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int InsertDoctorInfo(string DoctorID, string DoctorName, string DoctorSex, string DepartmentID, string DepartmentName, string DoctorTitle, string DoctorIntroduction, string Note, string EmployeeType, string Password, int IsVisit, string DoctorPosition, string Profession, string doctorJob)
        {
            try
            {
                // The ID column is not listed, so its value is left to the table. IsVisit is bound
                // as an int, and the other columns are bound as strings.
                string sql = @"INSERT INTO Employee (DoctorID, DoctorName, DoctorSex, DepartmentID, DepartmentName, DoctorTitle, DoctorIntroduction, Note, EmployeeType, Password, IsVisit, DoctorPosition, Profession, doctorJob)
VALUES (@doctorid, @doctorname, @doctorsex, @departmentid, @departmentname, @doctortitle, @doctorintroduction, @note, @employeetype, @password, @isvisit, @doctorposition, @profession, @doctorjob) ";
                DynamicParameters param = new DynamicParameters();
                param.Add("@DoctorID", DoctorID);
                param.Add("@DoctorName", DoctorName);
                param.Add("@DoctorSex", DoctorSex);
                param.Add("@DepartmentID", DepartmentID);
                param.Add("@DepartmentName", DepartmentName);
                param.Add("@DoctorTitle", DoctorTitle);
                param.Add("@DoctorIntroduction", DoctorIntroduction);
                param.Add("@Note", Note);
                param.Add("@EmployeeType", EmployeeType);
                param.Add("@Password", Password);
                param.Add("@IsVisit", IsVisit);
                param.Add("@DoctorPosition", DoctorPosition);
                param.Add("@Profession", Profession);
                param.Add("@doctorJob", doctorJob);
                return DB.ExecuteSql("sql", sql, param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<Employee> GetDoctorIdById(int ID)
        {
            try
            {
                string sql = "";
                DynamicParameters param = new DynamicParameters();
                // Selects DoctorID only, so every other property of the returned Employee objects
                // keeps its default.
                sql = @"select DoctorID from Employee(nolock)  WHERE   ID=@ID";
                param.Add("@ID", Convert.ToInt32(ID));
                return DB.ExecuteSql_ToList<Employee>("sql", sql, param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<Employee> GetDoctorByDoctorId(string DoctorID)
        {
            try
            {
                string sql = "";
                DynamicParameters param = new DynamicParameters();
                // Runs the same query as the branch of GetDocListById taken when DepartmentID is
                // empty.
                sql = @"select * from Employee(nolock)  WHERE  DoctorID=@DoctorID ";
                param.Add("@DoctorID", DoctorID);
                return DB.ExecuteSql_ToList<Employee>("sql", sql, param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
