/*
 * Holds one report row that pairs a doctor and a department with an int count and a valid date,
 * identified by a Guid, all as plain properties over private fields.
 */
using System;
namespace NORTATRO.PELDEZA.Model
{
	/// <summary>
	/// ViewDptReport:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
    [Serializable]
    [System.ComponentModel.Description("Primary:")]
	public class ViewDptReport
	{
		public ViewDptReport()
		{}
		#region Model
		/// <summary>
		/// _rptid is the only field with no initializer, so it holds default(Guid) until RptID is
		/// set; code that looks for rows by this value must set it first.
		/// </summary>
		private Guid _rptid;
		/// <summary>
		/// JZL starts at int.MinValue and ValidDate at DateTime.MinValue, so unset values are the
		/// smallest values of their types rather than 0 or the current time.
		/// </summary>
		private int _jzl= int.MinValue;
		private string _doctorid=null;
		private string _doctorname=null;
		private DateTime _validdate= DateTime.MinValue;
		private string _departmentid=null;
		private string _departmentname=null;
		/// <summary>
		/// 绑定
		/// </summary>
		public Guid RptID
		{
			set{ _rptid=value;}
			get{return _rptid;}
		}
		/// <summary>
		/// 就诊量
		/// </summary>
		public int JZL
		{
			set{ _jzl=value;}
			get{return _jzl;}
		}
		/// <summary>
		/// 医生编号
		/// </summary>
		public string DoctorID
		{
			set{ _doctorid=value;}
			get{return _doctorid;}
		}
		/// <summary>
		/// 医生姓名
		/// </summary>
		public string DoctorName
		{
			set{ _doctorname=value;}
			get{return _doctorname;}
		}
		/// <summary>
		/// 有效日期
		/// </summary>
		public DateTime ValidDate
		{
			set{ _validdate=value;}
			get{return _validdate;}
		}
		/// <summary>
		/// 科室编号
		/// </summary>
		public string DepartmentID
		{
			set{ _departmentid=value;}
			get{return _departmentid;}
		}
		/// <summary>
		/// 科室名称
		/// </summary>
		public string DepartmentName
		{
			set{ _departmentname=value;}
			get{return _departmentname;}
		}
		#endregion Model

	}
}
