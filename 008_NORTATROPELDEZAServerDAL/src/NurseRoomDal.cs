/*
 * Manages MNurse rows, which bind a nurse ID to departments of a given type, along with the
 * Department lookup by type. InsertMNurse adds one binding under a new ID from IDHelperBLL, but
 * only if that nurse and department pair is not already stored. DeleteMNurse removes all of a
 * nurse's bindings of one type, and GetALLMNurseBYType reads them back.
 * MNurseDAL.InsertInToNurseId calls InsertMNurse once for each department of a type.
 */
using Dapper;
using System;
using System.Collections.Generic;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Server.BLL;
using NORTATRO.PELDEZA.Server.Common;

namespace NORTATRO.PELDEZA.Server.DAL
{
    public class NurseRoomDal
    {
        /// <summary>
        /// 根据医护身份查询对应字典表集合(1.病区/2.房间)
        /// </summary>
        /// <param name="DepartmentType"></param>
        /// <returns></returns>
        public List<Department> GetdepartmentByDepartmentType(string DepartmentType)
        {
            try
            {
                String _sql = string.Empty;
                // Returns every column of every department with that type. DepartmentType is bound
                // as the caller's string.
                _sql = @"SELECT * FROM Department WHERE DepartmentType=@DepartmentType";
                DynamicParameters parms = new DynamicParameters();
                parms.Add("@DepartmentType", DepartmentType);
                return DB.ExecuteSql_ToList<Department>("sql", _sql, parms);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 绑定病区、房间到对应医护人员
        /// </summary>
        /// <param name="NurseID"></param>
        /// <param name="DeptID"></param>
        /// <param name="DeptType"></param>
        /// <returns></returns>
        public Int32 InsertMNurse(string NurseID, string DeptID, int DeptType)
        {
            // The ID is drawn before the existence check, so it is used up even when the pair
            // already exists and no row is inserted.
            long ID = IDHelperBLL.NewID();
            try
            {
                String _sql = string.Empty;
                // IF NOT EXISTS keeps a single row for each NurseID and DeptID pair. DeptType is
                // not part of the check, so a pair already stored under another type stays as it
                // is, with its old type.
                _sql = @"IF NOT EXISTS (SELECT 1 FROM MNurse WHERE NurseID=@NurseID AND DeptID=@DeptID) INSERT INTO MNurse (MNurseID, NurseID, DeptID, DeptType) VALUES (@MNurseID, @NurseID, @DeptID, @DeptType)";

                DynamicParameters parms = new DynamicParameters();
                parms.Add("@MNurseID", ID);
                parms.Add("@NurseID", NurseID);
                parms.Add("@DeptID", DeptID);
                parms.Add("@DeptType", DeptType);

                return DB.ExecuteSql("sql", _sql, parms);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 解除医护人员与病区、房间的绑定
        /// </summary>
        /// <param name="NurseID"></param>
        /// <param name="DeptType"></param>
        /// <returns></returns>
        public Int32 DeleteMNurse(string NurseID, int DeptType)
        {
            try
            {
                String _sql = string.Empty;
                // Removes every binding this nurse has under this DeptType in one statement.
                // Calling it before inserting a new set replaces the nurse's bindings of that
                // type.
                _sql = @"DELETE FROM MNurse WHERE NurseID =@NurseID AND DeptType=@DeptType";
                DynamicParameters parms = new DynamicParameters();
                parms.Add("@NurseID", NurseID);
                parms.Add("@DeptType", DeptType);
                return DB.ExecuteSql("sql", _sql, parms);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据科室对应类型(1.病区/2.房间)查询关联医护列表
        /// </summary>
        /// <param name="DepartmentType"></param>
        /// <param name="EmployeeID"></param>
        /// <returns></returns>
        public List<MNurse> GetALLMNurseBYType(string DepartmentType, string EmployeeID)
        {
            try
            {
                String _sql = string.Empty;
                // Filters on the same nurse and type pair that DeleteMNurse clears, so this lists
                // exactly the rows that delete would remove.
                _sql = @"SELECT * FROM MNurse WHERE DeptType=@DepartmentType AND NurseID=@EmployeeID";
                DynamicParameters parms = new DynamicParameters();
                parms.Add("@DepartmentType", DepartmentType);
                parms.Add("@EmployeeID", EmployeeID);
                return DB.ExecuteSql_ToList<MNurse>("sql", _sql, parms);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


    }
}
