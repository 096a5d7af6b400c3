/*
 * Holds one treatment-resource row as a serializable set of properties, each reading and writing
 * its own private field with no checks, so callers can fill them in any order. Every field sets
 * its own default, so a new instance already holds values before anything is assigned. No property
 * reads or updates another, so IDs, names, ceilings and amounts agree only as far as the code that
 * fills them makes them.
 */
using System;
namespace NORTATRO.PELDEZA.Model
{
	/// <summary>
	/// TreatmentResource:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
    [Serializable]
    [System.ComponentModel.Description("Primary:ID")]
	public class TreatmentResource
	{
		/// <summary>
		/// The empty constructor leaves every field at its initializer, so an object built here can
		/// have its properties set one at a time afterwards.
		/// </summary>
		public TreatmentResource()
		{}
		#region Model
		/// <summary>
		/// The int fields start at int.MinValue (-2147483648), so an ID or count that was never
		/// assigned reads as that value rather than 0; test against int.MinValue, not zero, to find
		/// an unset one.
		/// </summary>
		private int _id= int.MinValue;
		private string _resourceid=null;
		private string _typeid=null;
		private string _departmentid=null;
		private string _doctorid=null;
		/// <summary>
		/// DateID and the two treatment times default to DateTime.Now, each read separately while
		/// the instance is built, so unset values carry the creation moment and TreatmentBeginTime
		/// and TreatmentEndTime can differ by a few ticks.
		/// </summary>
		private DateTime _dateid= DateTime.Now;
		private string _worksessionid=null;
		private string _roomid=null;
		private DateTime _treatmentbegintime= DateTime.Now;
		private DateTime _treatmentendtime= DateTime.Now;
		/// <summary>
		/// The treatment and reserve ceilings and the amounts below are independent fields: nothing
		/// here keeps ReserverAmount at or under ReserveCeiling or works out RemainAmount from
		/// them.
		/// </summary>
		private int _treatmentceiling= int.MinValue;
		private int _reserveceiling= int.MinValue;
		private int _reserveramount= int.MinValue;
		private int _reserverperformedamount= int.MinValue;
		private int _promptedamount= int.MinValue;
		private int _resourceamount= int.MinValue;
		private int _stopflag= int.MinValue;
		private string _note=null;
		private string _shiftno=null;
		private string _week=null;
		private string _doctorposition=null;
		/// <summary>
		/// The name, price and room fields sit beside the matching ID fields, but the class never
		/// fills one from the other or checks that they match.
		/// </summary>
		private string _departmentName=null;
		private string _doctorName=null;
		/// <summary>
		/// Price is a string, so the code that reads it has to do any parsing or number formatting.
		/// </summary>
		private string _price=null;
		private string _roomName=null;
		private string _roomAddress=null;
		private int _remainAmount= int.MinValue;
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string ResourceID
		{
			set{ _resourceid=value;}
			get{return _resourceid;}
		}
		public string TypeID
		{
			set{ _typeid=value;}
			get{return _typeid;}
		}
		public string DepartmentID
		{
			set{ _departmentid=value;}
			get{return _departmentid;}
		}
		public string DoctorID
		{
			set{ _doctorid=value;}
			get{return _doctorid;}
		}
		public DateTime DateID
		{
			set{ _dateid=value;}
			get{return _dateid;}
		}
		public string WorkSessionID
		{
			set{ _worksessionid=value;}
			get{return _worksessionid;}
		}
		public string RoomID
		{
			set{ _roomid=value;}
			get{return _roomid;}
		}
		public DateTime TreatmentBeginTime
		{
			set{ _treatmentbegintime=value;}
			get{return _treatmentbegintime;}
		}
		public DateTime TreatmentEndTime
		{
			set{ _treatmentendtime=value;}
			get{return _treatmentendtime;}
		}
		public int TreatmentCeiling
		{
			set{ _treatmentceiling=value;}
			get{return _treatmentceiling;}
		}
		public int ReserveCeiling
		{
			set{ _reserveceiling=value;}
			get{return _reserveceiling;}
		}
		public int ReserverAmount
		{
			set{ _reserveramount=value;}
			get{return _reserveramount;}
		}
		public int ReserverPerformedAmount
		{
			set{ _reserverperformedamount=value;}
			get{return _reserverperformedamount;}
		}
		public int PromptedAmount
		{
			set{ _promptedamount=value;}
			get{return _promptedamount;}
		}
		public int ResourceAmount
		{
			set{ _resourceamount=value;}
			get{return _resourceamount;}
		}
		public int StopFlag
		{
			set{ _stopflag=value;}
			get{return _stopflag;}
		}
		public string Note
		{
			set{ _note=value;}
			get{return _note;}
		}
		public string ShiftNo
		{
			set{ _shiftno=value;}
			get{return _shiftno;}
		}
		public string Week
		{
			set{ _week=value;}
			get{return _week;}
		}
		public string DoctorPosition
		{
			set{ _doctorposition=value;}
			get{return _doctorposition;}
		}
		public string DepartmentName
		{
			set{ _departmentName=value;}
			get{return _departmentName;}
		}
		public string DoctorName
		{
			set{ _doctorName=value;}
			get{return _doctorName;}
		}
		public string Price
		{
			set{ _price=value;}
			get{return _price;}
		}
		public string RoomName
		{
			set{ _roomName=value;}
			get{return _roomName;}
		}
		public string RoomAddress
		{
			set{ _roomAddress=value;}
			get{return _roomAddress;}
		}
		public int RemainAmount
		{
			set{ _remainAmount=value;}
			get{return _remainAmount;}
		}
		#endregion Model

	}
}
