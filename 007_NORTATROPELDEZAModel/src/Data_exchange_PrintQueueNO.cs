/*
 * Carries a printed queue-number record: registration serial number, patient, room, department,
 * registration date, note, call count and a second queue number.
 */
using System;
namespace NORTATRO.PELDEZA.Model{
	/// <summary>
	/// 实体类Data_exchange_PrintQueueNO 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
    [System.ComponentModel.DescriptionAttribute("Primary:")]//对主键的说明
    public class Data_exchange_PrintQueueNO{
		public Data_exchange_PrintQueueNO()
		{}
		#region Model
		private string _serialnumber=null;
		private string _patiinfoid=null;
		private string _patiinfoname=null;
		private string _roomid=null;
		private string _departmentid=null;
		/// <summary>
		/// regdate is a DateTime starting at DateTime.MinValue, unlike the string RegDate on
		/// BatchQueue. Moving data between the two needs a conversion, and an unset date reads as
		/// MinValue rather than null.
		/// </summary>
		private DateTime _regdate=DateTime.MinValue;
		private string _note=null;
		/// <summary>
		/// CallCount and QueueNO2 start at int.MinValue, so an unset value is not 0.
		/// </summary>
		private int _callcount=int.MinValue;
		private int _queueno2=int.MinValue;
		/// <summary>
		/// 挂号ID
		/// </summary>
		public string SerialNumber{
			set{ _serialnumber=value;}
			get{return _serialnumber;}
		}
		public string PatiInfoID{
			set{ _patiinfoid=value;}
			get{return _patiinfoid;}
		}
		public string PatiInfoName{
			set{ _patiinfoname=value;}
			get{return _patiinfoname;}
		}
		public string RoomID{
			set{ _roomid=value;}
			get{return _roomid;}
		}
		public string DepartmentID{
			set{ _departmentid=value;}
			get{return _departmentid;}
		}
		public DateTime regdate{
			set{ _regdate=value;}
			get{return _regdate;}
		}
		public string note{
			set{ _note=value;}
			get{return _note;}
		}
		public int CallCount{
			set{ _callcount=value;}
			get{return _callcount;}
		}
		public int QueueNO2{
			set{ _queueno2=value;}
			get{return _queueno2;}
		}
		#endregion Model

	}
}
