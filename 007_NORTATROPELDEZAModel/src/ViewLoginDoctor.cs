/*
 * Holds a doctor's login profile: identity, sex, department, title, company, employee type, a
 * password string, a visit flag and a department type. Each is a plain property with no checks and
 * no link to the others.
 */
using System;
namespace NORTATRO.PELDEZA.Model
{
	/// <summary>
	/// ViewLoginDoctor:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
    [Serializable]
    [System.ComponentModel.Description("Primary:")]
	public class ViewLoginDoctor
	{
		public ViewLoginDoctor()
		{}
		#region Model
		private string _doctorid=null;
		private string _doctorname=null;
		private string _doctorsex=null;
		private string _departmentname=null;
		private string _departmentid=null;
		private string _doctortitle=null;
		private string _doctorcompany=null;
		private string _note=null;
		private string _employeetype=null;
		/// <summary>
		/// Password is stored and returned exactly as given. SerializableAttribute covers this
		/// private field like all the others, so a formatter that follows the attribute includes
		/// it.
		/// </summary>
		private string _password=null;
		/// <summary>
		/// IsVisit is an int, not a bool, and starts at int.MinValue, so an unset profile reads as
		/// neither 0 nor 1.
		/// </summary>
		private int _isvisit= int.MinValue;
		private string _departmenttype=null;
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
		public string DoctorSex
		{
			set{ _doctorsex=value;}
			get{return _doctorsex;}
		}
		public string DepartmentName
		{
			set{ _departmentname=value;}
			get{return _departmentname;}
		}
		public string DepartmentID
		{
			set{ _departmentid=value;}
			get{return _departmentid;}
		}
		public string DoctorTitle
		{
			set{ _doctortitle=value;}
			get{return _doctortitle;}
		}
		public string DoctorCompany
		{
			set{ _doctorcompany=value;}
			get{return _doctorcompany;}
		}
		public string Note
		{
			set{ _note=value;}
			get{return _note;}
		}
		/// <summary>
		/// 员工类型
		/// </summary>
		public string EmployeeType
		{
			set{ _employeetype=value;}
			get{return _employeetype;}
		}
		public string Password
		{
			set{ _password=value;}
			get{return _password;}
		}
		public int IsVisit
		{
			set{ _isvisit=value;}
			get{return _isvisit;}
		}
		public string DepartmentType
		{
			set{ _departmenttype=value;}
			get{return _departmenttype;}
		}
		#endregion Model

	}
}
