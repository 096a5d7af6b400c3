using System;

namespace NORTATRO.PELDEZA.Model
{
	/// <summary>
	/// Binary serialization records private field names, so renaming a field breaks reading saved
	/// instances.
	/// </summary>
	[Serializable]
	[System.ComponentModel.Description("Primary:")]
	public class ViewQueueData
	{
		#region Model
		private string _colid = null;
		private string _deptid = null;
		private string _deptname = null;
		private string _docname = null;
		/// <summary>
		/// int.MinValue marks an unset count, keeping it distinct from a real zero.
		/// </summary>
		private int _waitingcnt = int.MinValue;
		private string _callingpati = null;
		private string _waitingpatis = null;
		private string _roomname = null;
		/// <summary>
		/// Same unset marker; it sorts before every real value, so check it before ordering.
		/// </summary>
		private int _seq = int.MinValue;
		private string _priority = null;
		public string Priority
		{
			set{_priority=value;}
			get{return _priority;}
		}
		public string ColId
		{
			set{ _colid=value;}
			get{return _colid;}
		}
		public string DeptId
		{
			set{ _deptid=value;}
			get{return _deptid;}
		}
		public string DeptName
		{
			set{ _deptname=value;}
			get{return _deptname;}
		}
		public string DocName
		{
			set{ _docname=value;}
			get{return _docname;}
		}
		public int WaitingCnt
		{
			set{ _waitingcnt=value;}
			get{return _waitingcnt;}
		}
		public string CallingPati
		{
			set{ _callingpati=value;}
			get{return _callingpati;}
		}
		public string WaitingPatis
		{
			set{ _waitingpatis=value;}
			get{return _waitingpatis;}
		}
		public string RoomName
		{
			set{ _roomname=value;}
			get{return _roomname;}
		}
		public int Seq
		{
			set{ _seq=value;}
			get{return _seq;}
		}
		#endregion Model

	}
}
