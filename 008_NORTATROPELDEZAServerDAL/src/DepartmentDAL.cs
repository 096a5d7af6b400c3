/*
 * Data access for departments: reads of the Department table by ID, type, name fragment or linked
 * nurse, and lists that mark which departments are linked to a nurse or to a terminal device. It
 * also passes insert, update and delete of Department objects straight to DB, and does the same
 * get, insert and update for PatiInfoID rows. Nurse links come from MNurse through DeptID,
 * DeptType and NurseID, and device links come from MTerminal. Each query method builds its SQL
 * with Dapper parameters, hands it to DB and rethrows any exception; the class keeps no state
 * between calls.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.Linq;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.BLL;
using NORTATRO.PELDEZA.Model.DB;
using NORTATRO.PELDEZA.Model.Responder;
using NORTATRO.PELDEZA.Model.View;
using NORTATRO.PELDEZA.Server.Common;

namespace NORTATRO.PELDEZA.Server.DAL
{
    /// <summary>
    /// 科室数据访问
    /// </summary>
    public class DepartmentDAL
    {
        /// <summary>
        /// 获取表中对象集合
        /// </summary>
        /// <returns></returns>
        public List<Department> Get()
        {
            try
            {
                string sql2 = "select * from Department order by DepartmentName";

                // The query has no placeholders, so null is passed in place of a DynamicParameters
                // object.
                return DB.ExecuteSql_ToList<Department>("sql", sql2, null);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public List<Department> GetByNurseID(string NurseID)
        {
            try
            {
                // The join needs both ID and type to match MNurse, and the WHERE on m.NurseID
                // keeps only linked departments; a department matched by two MNurse rows for the
                // nurse appears twice.
                string sql = @"select dt.* from Department dt
                                LEFT JOIN MNurse m ON dt.DepartmentID = m.DeptID AND dt.DepartmentType = m.DeptType
                                WHERE m.NurseID =@NurseID";

                DynamicParameters parm = new DynamicParameters();
                parm.Add("@NurseID", NurseID);

                return DB.ExecuteSql_ToList<Department>("sql", sql, parm);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public Department GetByDeptId(string DeptId)
        {
            try
            {
                string sql = "select * from Department where DepartmentID = @DeptId";
                DynamicParameters param = new DynamicParameters();
                param.Add("@DeptId", DeptId);
                // Returns a single Department for the ID; GetBydeptId runs the same lookup under a
                // different parameter name.
                return DB.ExecuteSql_First<Department>("sql",sql,param);
            }
            catch (Exception e)
            {
                throw e;
            } 
        }

        public List<CheckDeptInfo> GetAllCheckDept(string DeviceId,string DepartmentType)
        {
            try
            {
                // IsCheck is the string 'true' when this device has an MTerminal row whose
                // AddressID and DepartmentID both equal the department, and 'false' otherwise.
                // Sorting IsCheck descending puts 'true' rows first, since 't' sorts after 'f'.
                // Within each group, rows follow DepartmentID, because DepartmentType is constant
                // under the filter. Two matching terminal rows for one department would list it
                // twice.
                string sql = @"SELECT (CASE when (mt.MterID is NULL) THEN 'false' ELSE 'true' END) AS IsCheck,
                                r.DepartmentID,r.DepartmentName
                                FROM Department r
                                LEFT JOIN (SELECT * from MTerminal WHERE DeviceId = @DeviceId) mt ON r.DepartmentID = mt.AddressID AND r.DepartmentID = mt.DepartmentID
                                WHERE r.DepartmentType=@DepartmentType
                                ORDER BY ischeck desc,r.DepartmentType,r.DepartmentID";

                DynamicParameters param = new DynamicParameters();
                param.Add("@DeviceId", DeviceId);
                param.Add("@DepartmentType", DepartmentType);

                return DB.ExecuteSql_ToList<CheckDeptInfo>("sql", sql, param);

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public List<V_NurseDepartment> GetDepartmentByNurse(string NurseId)
        {
            try
            {
                //三张表联合查询：分诊护士表、科室表、员工表
                string sql = @"SELECT d.DepartmentID,d.DepartmentType,d.DepartmentName,m.NurseID,em.DoctorName AS NurseName
                                FROM MNurse m
                                LEFT JOIN Department d ON d.DepartmentID = m.DeptID and d.DepartmentType = m.DeptType 
                                LEFT JOIN Employee em ON m.NurseID = em.DoctorID
                                WHERE em.EmployeeType='02' AND m.NurseID = @NurseId
                                AND d.DepartmentName IS NOT NULL ORDER BY d.DepartmentNo";

                DynamicParameters parm = new DynamicParameters();
                parm.Add("@NurseId", NurseId);

                // Only nurses of EmployeeType '02' qualify. The IS NOT NULL test on DepartmentName
                // also drops MNurse links whose ID and type match no Department row. Results
                // follow DepartmentNo.
                return DB.ExecuteSql_ToList<V_NurseDepartment>("sql", sql, parm);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 模糊查询
        /// </summary>
        public List<DepartmentModel> likeGetDepartmentModel(string DepartmentType, string NurseID, string input)
        {
            try
            {
                string sql = string.Empty;
                // The first half lists departments of the requested type whose name or ID contains
                // the input, with IsCheck 1 when the nurse is linked. The second half adds every
                // department linked to the nurse, whatever its type or name, always with IsCheck
                // 1. UNION drops rows that are identical in all columns, so a linked department
                // matched by both halves appears once. The Employee join adds no columns.
                sql = @"  SELECT dt.DepartmentID,dt.DepartmentName,dt.DepartmentType,dt.DepartIntroduction,dt.Note, m.NurseID,(CASE WHEN m.NurseID IS NULL THEN 0 ELSE 1 end) IsCheck FROM Department dt LEFT JOIN (SELECT * FROM MNurse WHERE NurseID=@NurseID) m ON dt.DepartmentID = m.DeptID LEFT JOIN Employee em ON em.DoctorID = m.NurseID  WHERE dt.DepartmentType=@DepartmentType  AND (dt.DepartmentName  LIKE @input OR dt.DepartmentID LIKE @input)  union    
                 SELECT d.DepartmentID,d.DepartmentName,d.DepartmentType,d.DepartIntroduction,d.Note,m.NurseID,(CASE WHEN m.NurseID IS NULL THEN 0 ELSE 1 end) IsCheck FROM MNurse AS m  LEFT join Department AS d ON  m.DeptID=d.DepartmentID WHERE  m.NurseID=@NurseID";

                DynamicParameters param = new DynamicParameters();

                // This is appended after both halves, so the ORDER BY sorts the combined result by
                // NurseID, which separates linked rows from unlinked ones whose NurseID is null.
                sql += " order by NurseID desc";
                param.Add("@DepartmentType", DepartmentType);
                param.Add("@NurseID", NurseID);
                // The input is wrapped in % for a substring match: "12" becomes "%12%" and matches
                // ID "A12B". An empty or null input gives "%%", which matches every non-null name.
                // Any % or _ inside the input acts as a wildcard.
                param.Add("@input", "%" + input + "%");

                return DB.ExecuteSql_ToList<DepartmentModel>("sql", sql, param);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public List<DepartmentModel> GetDepartmentModel(string DepartmentType, string NurseID)
        {
            try
            {
                string sql = string.Empty;
                // The type filter is on m.DeptType, the MNurse side, so only departments linked to
                // the nurse come back, each with IsCheck 1; unlike likeGetDepartmentModel, this
                // query also selects the Employee DoctorName column.
                sql = @"SELECT dt.DepartmentID,dt.DepartmentName,dt.DepartmentType,dt.DepartIntroduction,dt.Note, m.NurseID, em.DoctorName,(CASE WHEN m.NurseID IS NULL THEN 0 ELSE 1 end) IsCheck FROM Department dt LEFT JOIN (SELECT * FROM MNurse WHERE NurseID=@NurseID) m ON dt.DepartmentID = m.DeptID LEFT JOIN Employee em ON em.DoctorID = m.NurseID  WHERE m.DeptType=@DepartmentType";

                DynamicParameters param = new DynamicParameters();
                param.Add("@DepartmentType", DepartmentType);
                param.Add("@NurseID", NurseID);

                return DB.ExecuteSql_ToList<DepartmentModel>("sql", sql, param);
            }
            catch (Exception)
            {
                throw;
            }
        }


        public List<Department> GetdepartmentLike(string DepartmentType, string input)
        {
            try
            {
                string sql = string.Empty;
                sql = "SELECT * FROM Department WHERE DepartmentType=@DepartmentType AND (DepartmentName  LIKE @input OR DepartmentID LIKE @input)";

                DynamicParameters param = new DynamicParameters();
                param.Add("@DepartmentType", DepartmentType);
                // The % wrapping gives a substring match on name or ID within the type, so "ER"
                // finds "ER2"; an empty input lists every department of the type that has a name
                // or an ID.
                param.Add("@input", "%" + input + "%");

                return DB.ExecuteSql_ToList<Department>("sql", sql, param);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public List<Department> GetDeptListByDeptId(string deptId)
        {
            try
            {
                string sql = "select * from Department where DepartmentID=@DepartmentID";

                DynamicParameters param = new DynamicParameters();
                param.Add("@DepartmentID", deptId);

                // Unlike GetByDeptId, every row with the ID is returned in a list, not just the
                // first one.
                return DB.ExecuteSql_ToList<Department>("sql", sql, param);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public Department GetBydeptId(string deptId)
        {
            try
            {
                string sql = "SELECT * FROM Department where DepartmentID=@DepartmentID";

                DynamicParameters param = new DynamicParameters();
                param.Add("@DepartmentID", deptId);

                return DB.ExecuteSql_First<Department>("sql", sql, param);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public List<Department> GetDeptListByDepttype(string DepartmentType)
        {
            try
            {
                string sql = "select * from Department where DepartmentType=@DepartmentType";

                DynamicParameters param = new DynamicParameters();
                param.Add("@DepartmentType", DepartmentType);

                return DB.ExecuteSql_ToList<Department>("sql", sql, param);
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        /// <summary>
        /// 根据护士ID获取科室ID
        /// </summary>
        public List<Department> GetDeptListByNurseID(string NurseID)
        {
            try
            {
                // Only DepartmentID and DepartmentName are selected, so the other Department
                // fields get no value from the query. The link rule is the same as in
                // GetByNurseID, and rows are ordered by type, then name.
                string sql = @"SELECT dt.DepartmentID, dt.DepartmentName FROM Department dt
                                LEFT JOIN MNurse m ON dt.DepartmentID = m.DeptID AND dt.DepartmentType = m.DeptType
                                WHERE m.NurseID = @NurseID
                                ORDER BY dt.DepartmentType ,dt.DepartmentName";
                DynamicParameters parm = new DynamicParameters();
                parm.Add("@NurseID", NurseID);
                return DB.ExecuteSql_ToList<Department>("sql", sql, parm);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 将对象集合保存到数据中
        /// </summary>
        /// <param name="Deptlist"></param>
        /// <returns></returns>
        public bool InsertDeptList(List<Department> Deptlist)
        {
            try
            {
                // The whole list goes to DB.InsertList in one call, and its bool result is
                // returned unchanged.
                return DB.InsertList<Department>("sql", Deptlist);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 保存对象
        /// </summary>
        /// <returns></returns>
        public bool InserDept(Department Dept)
        {
            try
            {
                return DB.Insert("sql", Dept);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改对象
        /// </summary>
        /// <param name="Dept"></param>
        /// <returns></returns>
        public bool UpdateDept(Department Dept)
        {
            try
            {
                return DB.Update("sql", Dept);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改对象集合
        /// </summary>
        /// <param name="Deptlist"></param>
        /// <returns></returns>
        public bool UpdateDeptList(List<Department> Deptlist)
        {
            try
            {
                return DB.UpdateList<Department>("sql", Deptlist);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除选中的对象集合
        /// </summary>
        /// <param name="Deptlist"></param>
        /// <returns></returns>
        public bool DeleteDeptList(List<Department> Deptlist)
        {
            try
            {
                // Deletion is passed entirely to DB.DeleteList with the given objects; no key or
                // SQL is built here.
                return DB.DeleteList<Department>("sql", Deptlist);
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        #region 取号前缀

        public PatiInfoID GetPatiInfoIDByPatiid(string patiid)
        {
            try
            {
                // PatiInfoID rows are looked up by PatiId, and only the first match is returned.
                string sql = "SELECT * FROM PatiInfoID WHERE PatiId=@PatiId";

                DynamicParameters param = new DynamicParameters();
                param.Add("@PatiId", patiid);

                return DB.ExecuteSql_First<PatiInfoID>("sql", sql, param);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public bool UpdatePatiinfoID(PatiInfoID oPatiInfoID)
        {
            try
            {
                // As with the Department update, the whole object goes to DB.Update; no SQL here
                // names the row to change.
                return DB.Update("sql", oPatiInfoID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public bool InserPatiInfoID(PatiInfoID OPatiInfoID)
        {

            try
            {
                return DB.Insert("sql", OPatiInfoID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
    }
}
