/*
 * Flat record of a doctor with department name and id, title, employer, note, employee type,
 * password and a visit flag, each kept in a private backing field behind a plain get/set property.
 */
using System;
using System.ComponentModel;

namespace NORTATRO.PELDEZA.Model
{
	/// <summary>
	/// VWDOCWITHCOMMON:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	[Description("Primary:")]
	public class VWDOCWITHCOMMON
	{
		public VWDOCWITHCOMMON()
		{}
		#region Model
		/// <summary>
		/// String fields start null, so any value never filled stays null rather than empty.
		/// </summary>
		private string _doctorid=null;
		private string _doctorname=null;
		private string _doctorsex=null;
		private string _departmentname=null;
		private string _departmentid=null;
		private string _doctortitle=null;
		private string _doctorcompany=null;
		private string _note=null;
		private string _employeetype=null;
		private string _password=null;
		/// <summary>
		/// Starts at int.MinValue rather than 0, so an IsVisit that was never assigned can be told
		/// from a real 0 by comparing it with int.MinValue.
		/// </summary>
		private int _isvisit=int.MinValue;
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
		#endregion Model

	}
}
