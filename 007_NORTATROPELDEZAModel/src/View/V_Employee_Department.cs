/*
 * Pairs a doctor with a department and carries the department type, title, employee type and visit
 * flag, each in a private backing field behind a get/set property.
 */
namespace NORTATRO.PELDEZA.Model.View
{
	/// <summary>
	/// V_Employee_Department:存储过程返回类型
	/// </summary>
	public class V_Employee_Department
	{
		public V_Employee_Department()
		{}
		#region Model
        private string _doctorid;
        private string _doctorname;
        private string _departmentid;
        private string _departmentname;
        /// <summary>
        /// Neither int has an initializer, so DepartmentType and IsVisit start at 0; under the
        /// documented IsVisit values, an unassigned record reads as not receiving outpatients.
        /// </summary>
        private int _departmenttype;
        private string _doctortitle;
        private string _employeetype;
        private int _isvisit;
		public string DoctorID
		{
			set{ _doctorid=value;}
			get{return _doctorid;}
		}
		public string DoctorName
		{
			set{ _doctorname=value;}
			get{return _doctorname;}
		}
		public string DepartmentID
		{
			set{ _departmentid=value;}
			get{return _departmentid;}
		}
		public string DepartmentName
		{
			set{ _departmentname=value;}
			get{return _departmentname;}
		}
		/// <summary>
		/// 科室类型
		/// </summary>
		public int DepartmentType
		{
			set{ _departmenttype=value;}
			get{return _departmenttype;}
		}
		public string DoctorTitle
		{
			set{ _doctortitle=value;}
			get{return _doctortitle;}
		}
		public string EmployeeType
		{
			set{ _employeetype=value;}
			get{return _employeetype;}
		}
		/// <summary>
		/// 0 不接待  1 门诊接待
		/// </summary>
		public int IsVisit
		{
			set{ _isvisit=value;}
			get{return _isvisit;}
		}
		#endregion Model

	}
}
