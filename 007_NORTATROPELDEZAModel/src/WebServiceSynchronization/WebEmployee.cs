/*
 * Holds one doctor's ID, sex, name, title, company and employee type as strings. Each record
 * repeats its department ID and name.
 */
namespace NORTATRO.PELDEZA.Model.WebServiceSynchronization
{
    /// <summary>
    /// 医生信息
    /// </summary>
    public class WebEmployee
    {
        public string DoctorID { get; set; }
        public string DoctorSex { get; set; }
        public string DoctorName { get; set; }
        public string DepartmentID { get; set; }
        public string DepartmentName { get; set; }
        public string DoctorTitle { get; set; }
        public string DoctorCompany { get; set; }
        public string EmployeeType { get; set; }
    }
}
