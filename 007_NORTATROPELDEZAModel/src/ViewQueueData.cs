/*
 * Holds one row of queue display data as plain get/set properties over private fields, with no
 * validation, conversion or behaviour of its own, so whatever a caller assigns is returned
 * unchanged. It is marked [Serializable], so binary serialization carries every private field,
 * including the block of fields after the Model region. No property is derived from another:
 * nothing keeps, for example, WaitingCnt in step with WaitingPatis, or ModelID in step with
 * StateID.
 */
using System;

namespace NORTATRO.PELDEZA.Model
{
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
		/// This starts at int.MinValue rather than 0, so a new instance reports int.MinValue for
		/// WaitingCnt until it is assigned. By contrast, _stateID and _queueNO below start at the
		/// int default of 0, so readers of a fresh object must check the two groups differently.
		/// </summary>
		private int _waitingcnt = int.MinValue;
		private string _callingpati = null;
		private string _waitingpatis = null;
		private string _roomname = null;
		/// <summary>
		/// Seq starts at int.MinValue, the same as _waitingcnt. It is separate from QueueNO, so
		/// setting one leaves the other unchanged.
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

        /// <summary>
        /// ModelID is stored as a string, so the block codes in the summary are compared as text:
        /// "-1" matches, but " -1" or "01" does not match "1".
        /// </summary>
        private string _modelID;
        /// <summary>
        /// 区块（-1 候诊，1 呼叫，2 过号）
        /// </summary>
        public string ModelID
        {
            get { return _modelID; }
            set { _modelID = value; }
        }
        private string _isOrdinary;
        public string IsOrdinary
        {
            get { return _isOrdinary; }
            set { _isOrdinary = value; }
        }
        private int _stateID;
        public int StateID
        {
            get { return _stateID; }
            set { _stateID = value; }
        }
        private string _doctorID;
        public string DoctorID
        {
            get { return _doctorID; }
            set { _doctorID = value; }
        }
        private string _roomID;
        public string RoomID
        {
            get { return _roomID; }
            set { _roomID = value; }
        }
        private string _callDoctorID;
        public string CallDoctorID
        {
            get { return _callDoctorID; }
            set { _callDoctorID = value; }
        }
        private string _callRoomID;
        public string CallRoomID
        {
            get { return _callRoomID; }
            set { _callRoomID = value; }
        }
        private string _roomNameEn;
        public string RoomNameEn
        {
            get { return _roomNameEn; }
            set { _roomNameEn = value; }
        }
        private string _doctorTitle;
        public string DoctorTitle
        {
            get { return _doctorTitle; }
            set { _doctorTitle = value; }
        }
        /// <summary>
        /// CheckInTime is kept as a string, so no date parsing happens here, and sorting by it
        /// compares text rather than times.
        /// </summary>
        private string _checkInTime;
        public string CheckInTime
        {
            get { return _checkInTime; }
            set { _checkInTime = value; }
        }
        private string _patiInfoID;
        public string PatiInfoID
        {
            get { return _patiInfoID; }
            set { _patiInfoID = value; }
        }
        private string _patiInfoName;
        public string PatiInfoName
        {
            get { return _patiInfoName; }
            set { _patiInfoName = value; }
        }
        /// <summary>
        /// PrintQueueNO is a string independent of the int QueueNO, and neither one is computed
        /// from the other.
        /// </summary>
        private string _printQueueNO;
        public string PrintQueueNO
        {
            get { return _printQueueNO; }
            set { _printQueueNO = value; }
        }
        private int _queueNO;
        public int QueueNO
        {
            get { return _queueNO; }
            set { _queueNO = value; }
        }
        private string _sourceID;
        public string SourceID
        {
            get { return _sourceID; }
            set { _sourceID = value; }
        }
	}
}
