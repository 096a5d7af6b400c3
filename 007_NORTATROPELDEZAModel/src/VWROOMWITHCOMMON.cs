/*
 * Flat record linking a doctor to a room, with the room's row number, department and name, each in
 * a private backing field behind a get/set property.
 */
using System;
using System.ComponentModel;

namespace NORTATRO.PELDEZA.Model
{
	/// <summary>
	/// VWROOMWITHCOMMON:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	[Description("Primary:")]
	public class VWROOMWITHCOMMON
	{
		public VWROOMWITHCOMMON()
		{}
		#region Model
		private string _doctorid=null;
		private string _roomid=null;
		/// <summary>
		/// Starts at int.MinValue, so an unassigned RoomRowno differs from row 0.
		/// </summary>
		private int _roomrowno=int.MinValue;
		private string _departmentid=null;
		private string _roomname=null;
		public string DoctorID
		{
			set{ _doctorid=value;}
			get{return _doctorid;}
		}
		public string RoomID
		{
			set{ _roomid=value;}
			get{return _roomid;}
		}
		public int RoomRowno
		{
			set{ _roomrowno=value;}
			get{return _roomrowno;}
		}
		public string DepartmentID
		{
			set{ _departmentid=value;}
			get{return _departmentid;}
		}
		public string RoomName
		{
			set{ _roomname=value;}
			get{return _roomname;}
		}
		#endregion Model

	}
}
