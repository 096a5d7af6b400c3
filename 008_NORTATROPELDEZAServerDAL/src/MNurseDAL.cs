using Dapper;
using System;
using System.Collections.Generic;
using System.Linq;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Server.Common;

namespace NORTATRO.PELDEZA.Server.DAL
{
    /// <summary>
    /// Read-only access to MNurse bindings by nurse.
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
    }
}
