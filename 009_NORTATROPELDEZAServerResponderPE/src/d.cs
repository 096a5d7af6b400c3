/*
 * A read-only pair of a department's ID and name, with both types chosen by the caller; the values
 * are set once, in the constructor.
 */
namespace NORTATRO.PELDEZA.Server.Responder.PELDEZA
{
    /// <summary>
    /// 科室编号与名称（EmployeeResponder 的科室列表一行）
    /// </summary>
    public class d<TDepartmentID, TDepartmentName>
    {
        public d(TDepartmentID DepartmentID, TDepartmentName DepartmentName)
        {
            this.DepartmentID = DepartmentID;
            this.DepartmentName = DepartmentName;
        }

        public TDepartmentID DepartmentID { get; private set; }

        public TDepartmentName DepartmentName { get; private set; }
    }
}
