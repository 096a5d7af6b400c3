/*
 * Links a nurse to a department, with the department's type and name, each in a private backing
 * field behind a get/set property.
 */
namespace NORTATRO.PELDEZA.Model.View
{
	public class V_NurseDepartment
	{
		public V_NurseDepartment()
		{}
		#region Model
		private string _departmentid;
		/// <summary>
		/// Starts at 0 when unassigned, since it has no initializer.
		/// </summary>
		private int _departmenttype;
		private string _departmentname;
		private string _nurseid;
		private string _nursename;
		public string DepartmentID
		{
			set{ _departmentid=value;}
			get{return _departmentid;}
		}
		public int DepartmentType
		{
            set { _departmenttype = value; }
            get { return _departmenttype; }
		}
		public string DepartmentName
		{
			set{ _departmentname=value;}
			get{return _departmentname;}
		}
		public string NurseID
		{
			set{ _nurseid=value;}
			get{return _nurseid;}
		}
		public string NurseName
		{
			set{ _nursename=value;}
			get{return _nursename;}
		}
		#endregion Model

	}
}
