/*
 * Looks up doctor login records. Login binds DoctorID and DepartmentID as Dapper parameters, runs
 * the query through the shared DB helper and returns the first matching row as a Doctor. The other
 * methods run nothing: each returns SQL text that a caller executes with its own named parameters
 * bound. Those strings read Doctor, Department and EntranceReflection with SQL Server NOLOCK
 * hints, so they can see rows that are not yet committed.
 */
using System;
using System.Linq;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Server.Common;

namespace NORTATRO.PELDEZA.Server.DAL
{
    public class LoginDal
    {
        static LoginDal()
        {
        }

        public LoginDal()
        {
        }

        /// <summary>
        /// Only DoctorID and DepartmentID are read from dor, so dor must not be null. No other
        /// property takes part in the match.
        /// </summary>
        public Doctor Login(Doctor dor)
        {
            try
            {
                string _sql = @"select * from Doctor where DoctorID=@DoctorID And DepartmentID=@DepartmentID";
                Dapper.DynamicParameters parms = new Dapper.DynamicParameters();
                parms.Add("@DoctorID", dor.DoctorID);
                parms.Add("@DepartmentID", dor.DepartmentID);
                // ExecuteSql_First returns the first mapped row. IsBindTerminal treats a null
                // result from it as "no match," so callers here should expect null for an unknown
                // pair.
                Doctor doc = Common.DB.ExecuteSql_First<Doctor>("sql", _sql, parms);
                return doc;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        #region DB

        /// <summary>
        /// 获取医生或护理员登录账户信息
        /// </summary>
        /// <returns></returns>
        public string GetLogIn()
        {
            // The Environment.NewLine joins are only whitespace to SQL. Whoever runs this text
            // must bind @DoctorID and @DepartmentID, and gets the listed columns rather than every
            // column.
            return
             @"SELECT DoctorID, DoctorName, DoctorSex, DepartmentName, DepartmentID, " + Environment.NewLine +
             @" DoctorTitle, DoctorCompany, Note, EmployeeType, Password, IsVisit " + Environment.NewLine +
             @" From Doctor with (nolock) " + Environment.NewLine +
             @" Where DoctorID=@DoctorID And DepartmentID=@DepartmentID ";
        }

        /// <summary>
        /// 查询医生登录信息
        /// </summary>
        /// <returns></returns>
        public string GetAbsGetLoginDoctor()
        {
            // The INNER JOIN drops a doctor whose DepartmentID has no Department row. In that case
            // this query returns nothing, while Login would still find the doctor.
            return
             @"SELECT doc.*, dpt.DepartmentType " + Environment.NewLine +
             @" FROM Doctor As doc with (nolock) " + Environment.NewLine +
             @" INNER JOIN Department dpt with (nolock) ON doc.DepartmentID = dpt.DepartmentID " + Environment.NewLine +
             @" WHERE doc.DoctorID = @DoctorID AND doc.DepartmentID =@DepartmentID ";
        }

        /// <summary>
        /// 获取登录窗口
        /// </summary>
        /// <returns></returns>
        public string GetEntranceReflectionForDepartmentID()
        {
            // Needs @EmployeeType and @DepartmentID bound by the caller.
            return
             @"SELECT RefID, LibraryName, WindowsName, DepartmentType, EmployeeType,  DepartmentID, Remarks " + Environment.NewLine +
             @" From EntranceReflection with (nolock) " + Environment.NewLine +
             @" Where EmployeeType=@EmployeeType And DepartmentID=@DepartmentID";
        }

        /// <summary>
        /// 获取登录窗口
        /// </summary>
        /// <returns></returns>
        public string GettEntranceReflectionForDepartmentType()
        {
            // Same columns as GetEntranceReflectionForDepartmentID; the only difference is that it
            // filters on @DepartmentType instead of @DepartmentID.
            return
             @"SELECT RefID, LibraryName, WindowsName, DepartmentType, EmployeeType,  DepartmentID, Remarks " + Environment.NewLine +
             @" From EntranceReflection with (nolock) " + Environment.NewLine +
             @" Where EmployeeType=@EmployeeType And DepartmentType=@DepartmentType";
        }

        #endregion
    }
}
