/*
 * Holds one department's ID, type, introduction and name, all as strings.
 */
namespace NORTATRO.PELDEZA.Model.WebServiceSynchronization
{
    //科室实体
    public class WebDepartment
    {
        public string DepartmentID { get; set; }
        public string DepartmentType { get; set; }
        public string DepartIntroduction { get; set; }
        public string DepartmentName { get; set; }
    }
}
