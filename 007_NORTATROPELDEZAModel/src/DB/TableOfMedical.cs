/*
 * Holds one department entry: a record ID, the department ID and name, and an integer department
 * type.
 */
namespace NORTATRO.PELDEZA.Model.DB
{
    public class TableOfMedical
    {
        public string ID { get; set; }
        public string DepartmentID { get; set; }
        public string DepartmentName { get; set; }
        public int DepartmentType { get; set; }
    }
}
