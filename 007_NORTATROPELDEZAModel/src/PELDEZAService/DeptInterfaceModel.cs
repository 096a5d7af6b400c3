/*
 * Carries five department string fields with no defaults, so each reads null until assigned.
 */
namespace NORTATRO.PELDEZA.Model.PELDEZAService
{
public class DeptInterfaceModel
	{
	
	    public string DepartmentID { get; set; }

        public string DepartmentType { get; set; }

        public string DepartIntroduction { get; set; }

        public string DepartmentName { get; set; }

        public string Note { get; set; }
	}
}
