using Dapper;
using System;
using System.Collections.Generic;
using System.Linq;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Server.Common;

namespace NORTATRO.PELDEZA.Server.DAL
{
    /// <summary>
    /// MNurse bindings by nurse.
    /// </summary>
    public class MNurseDAL
    {
        public MNurseDAL() { }
        /// <summary>
        /// 根据护士编号获取绑定信息
        /// </summary>
        /// <param name="NurseId"></param>
        /// <returns></returns>
        public List<MNurse> GetByNurseId(string NurseId)
        {
            try
            {
                // The embedded line break and spaces are only formatting. All bindings of every
                // DeptType are returned.
                string _sql = "select * from MNurse \r\n                                where NurseID=@NurseID";
                DynamicParameters parms = new DynamicParameters();
                parms.Add("@NurseID", NurseId);
                return DB.ExecuteSql_ToList<MNurse>("sql", _sql, parms);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
            /// <summary>
        /// 绑定医护人员: binds the nurse to every department of the department type (a binding
        /// that exists stays as it is).
        /// </summary>
        public bool InsertInToNurseId(string DepartmentType, string NurseId)
        {
            NurseRoomDal nurseRoomDal = new NurseRoomDal();
            foreach (Department department in new DepartmentDAL().GetDeptListByDepttype(DepartmentType))
            {
                nurseRoomDal.InsertMNurse(NurseId, department.DepartmentID, Convert.ToInt32(DepartmentType));
            }
            return true;
        }

        /// <summary>
        /// 更新管理员密码有效期: the term that Config.LoginTermPassword reads.
        /// </summary>
        public bool updateAdminPassword(string NurseId, string termDate)
        {
            DynamicParameters parms = new DynamicParameters();
            parms.Add("@ParamValue", termDate);
            parms.Add("@ParamCode", Config.LoginTermPasswordCode);
            return DB.ExecuteSql("sql", "UPDATE Configs SET ParamValue=@ParamValue WHERE ParamCode=@ParamCode AND ISNULL(DepartmentID,'')=''", parms) > 0;
        }
    }
}
