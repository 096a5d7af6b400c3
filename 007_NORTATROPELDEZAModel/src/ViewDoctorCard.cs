/*
 * Carries one doctor card, with name, department, title, introduction, schedule and work-session
 * text plus Row, TotalRow and MaxPage numbers, as plain get/set properties over private fields
 * with no logic between them.
 */
using System;
namespace NORTATRO.PELDEZA.Model
{
	/// <summary>
	/// ViewDoctorCard:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
    [Serializable]
    [System.ComponentModel.Description("Primary:")]
	public class ViewDoctorCard
	{
		public ViewDoctorCard()
		{}
		#region Model
		/// <summary>
		/// ID starts at 0 while TotalRow and MaxPage start at int.MinValue, so an unset ID cannot
		/// be told apart from a real ID of 0, but the other two can.
		/// </summary>
		private int _id= 0;
		/// <summary>
		/// Row is a long starting at long.MinValue, so it holds a wider range than the int fields
		/// and stays below any assigned value until it is set.
		/// </summary>
		private long _row=long.MinValue;
		private string _doctorid=null;
		private string _doctorname=null;
		private string _departmentname=null;
		private string _doctortitle=null;
		private string _doctorintroduction=null;
		private string _schedule=null;
		private int _totalrow= int.MinValue;
		private int _maxpage= int.MinValue;
		private string _worksessionname=null;
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public long Row
		{
			set{ _row=value;}
			get{return _row;}
		}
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
		public string DepartmentName
		{
			set{ _departmentname=value;}
			get{return _departmentname;}
		}
		public string DoctorTitle
		{
			set{ _doctortitle=value;}
			get{return _doctortitle;}
		}
		public string DoctorIntroduction
		{
			set{ _doctorintroduction=value;}
			get{return _doctorintroduction;}
		}
		public string Schedule
		{
			set{ _schedule=value;}
			get{return _schedule;}
		}
		public int TotalRow
		{
			set{ _totalrow=value;}
			get{return _totalrow;}
		}
		public int MaxPage
		{
			set{ _maxpage=value;}
			get{return _maxpage;}
		}
		public string WorkSessionName
		{
			set{ _worksessionname=value;}
			get{return _worksessionname;}
		}
		#endregion Model

	}
}
