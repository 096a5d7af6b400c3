/*
 * Holds one row of doctor, room and department data with two int counters and several
 * queue-related text fields. Each is a property over a private field, and none reads or changes
 * another.
 */
using System;
namespace NORTATRO.PELDEZA.Model
{
	/// <summary>
	/// ViewDoctorRoomPati:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
    [Serializable]
    [System.ComponentModel.Description("Primary:")]
	public class ViewDoctorRoomPati
	{
		public ViewDoctorRoomPati()
		{}
		#region Model
		private string _doctorid=null;
		private string _doctorname=null;
		private string _doctortitle=null;
		private string _roomid=null;
		private string _roomrowno=null;
		private string _departmentid=null;
		private string _departmentname=null;
		private string _roomname=null;
		/// <summary>
		/// Both counters start at int.MinValue, so an unassigned AdmissionsNumber or ReportNumber
		/// reads as -2147483648, not 0, and any sum that includes it is thrown off.
		/// </summary>
		private int _admissionsnumber= int.MinValue;
		private int _reportnumber= int.MinValue;
		/// <summary>
		/// The zzjz and dhjz values and their No fields are four separate strings; the class does
		/// not keep a value and its No in step.
		/// </summary>
		private string _zzjz=null;
		private string _zzjzno=null;
		private string _dhjz=null;
		private string _dhjzno=null;
		private string _queuetype=null;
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
		public string DoctorTitle
		{
			set{ _doctortitle=value;}
			get{return _doctortitle;}
		}
		public string RoomID
		{
			set{ _roomid=value;}
			get{return _roomid;}
		}
		public string RoomRowno
		{
			set{ _roomrowno=value;}
			get{return _roomrowno;}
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
		public string RoomName
		{
			set{ _roomname=value;}
			get{return _roomname;}
		}
		public int AdmissionsNumber
		{
			set{ _admissionsnumber=value;}
			get{return _admissionsnumber;}
		}
		public int ReportNumber
		{
			set{ _reportnumber=value;}
			get{return _reportnumber;}
		}
		/// <summary>
		/// The lower-case property names must be used exactly as written, because reflection-based
		/// binders and XmlSerializer match public properties by their exact names.
		/// </summary>
		public string zzjz
		{
			set{ _zzjz=value;}
			get{return _zzjz;}
		}
		public string zzjzNo
		{
			set{ _zzjzno=value;}
			get{return _zzjzno;}
		}
		public string dhjz
		{
			set{ _dhjz=value;}
			get{return _dhjz;}
		}
		public string dhjzNo
		{
			set{ _dhjzno=value;}
			get{return _dhjzno;}
		}
		public string QueueType
		{
			set{ _queuetype=value;}
			get{return _queuetype;}
		}
		#endregion Model

	}
}
