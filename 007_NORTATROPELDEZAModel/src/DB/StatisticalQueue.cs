/*
 * Holds one statistics record for a patient's stay in a queue: identity and location fields as
 * strings, the time of each step as a nullable DateTime, and two durations, each paired with a
 * string for display. Every property is a plain get/set over its private field. Nothing here
 * computes WaitingTime from the timestamps or keeps a Show field in step with its number, so
 * whatever fills the object must set both.
 */
using System;

namespace NORTATRO.PELDEZA.Model.DB
{
    /// <summary>
    /// StatisticalQueue:实体类
    /// </summary>
    public partial class StatisticalQueue
    {
        /// <summary>
        /// The empty constructor leaves every field at its default, which is null for the strings
        /// and for the nullable times and counts.
        /// </summary>
        public StatisticalQueue()
        { }
        #region Model
        /// <summary>
        /// ID is a string with no format or uniqueness check in this class; it may be null or
        /// repeated across records.
        /// </summary>
        private string _ID;
        private string _QueuePatiInfoID;
        private string _PatiInfoName;
        private string _SerialNumber;
        private string _QueueOrderType;
        private string _DepartmentID;
        private string _DepartmentName;
        private string _RoomID;
        private string _RoomName;
        private string _DoctorID;
        private string _DoctorName;
        /// <summary>
        /// The timestamps are DateTime? rather than strings, so each can be absent (null) instead
        /// of holding a placeholder date.
        /// </summary>
        private DateTime? _CheckInTime;
        private DateTime? _PassNumberTime;
        private DateTime? _ReferralTime;
        private DateTime? _ReturnVisitTime;
        private DateTime? _RecordingTime;
        private DateTime? _EndTime;
        private DateTime? _CallTime;
        /// <summary>
        /// QueueOperationType is free text; no set of allowed values is checked here.
        /// </summary>
        private string _QueueOperationType;
        /// <summary>
        /// WaitingTime is a whole number of seconds, as its summary says, and WaitingTimeShow is
        /// separate display text; setting one leaves the other unchanged.
        /// </summary>
        private int? _WaitingTime;
        private string _WaitingTimeShow;
        /// <summary>
        /// VisitTime and VisitTimeShow use the same pairing of a number with text; no unit for
        /// VisitTime is stated here.
        /// </summary>
        private int? _VisitTime;
        private string _VisitTimeShow;
        public string ID
        {
            set { _ID = value; }
            get { return _ID; }
        }
        /// <summary>
        /// 患者队列ID
        /// </summary>		
        public string QueuePatiInfoID
        {
            set { _QueuePatiInfoID = value; }
            get { return _QueuePatiInfoID; }
        }
        /// <summary>
        /// 患者姓名
        /// </summary>		
        public string PatiInfoName
        {
            set { _PatiInfoName = value; }
            get { return _PatiInfoName; }
        }
        /// <summary>
        /// 队列流水号
        /// </summary>		
        public string SerialNumber
        {
            set { _SerialNumber = value; }
            get { return _SerialNumber; }
        }
        /// <summary>
        /// 队列类型
        /// </summary>		
        public string QueueOrderType
        {
            set { _QueueOrderType = value; }
            get { return _QueueOrderType; }
        }
        /// <summary>
        /// 科室ID
        /// </summary>		
        public string DepartmentID
        {
            set { _DepartmentID = value; }
            get { return _DepartmentID; }
        }
        /// <summary>
        /// 科室名称
        /// </summary>		
        public string DepartmentName
        {
            set { _DepartmentName = value; }
            get { return _DepartmentName; }
        }
        /// <summary>
        /// 诊室ID
        /// </summary>		
        public string RoomID
        {
            set { _RoomID = value; }
            get { return _RoomID; }
        }
        /// <summary>
        /// 诊室名称
        /// </summary>		
        public string RoomName
        {
            set { _RoomName = value; }
            get { return _RoomName; }
        }
        /// <summary>
        /// 医生ID
        /// </summary>		
        public string DoctorID
        {
            set { _DoctorID = value; }
            get { return _DoctorID; }
        }
        /// <summary>
        /// 医生姓名
        /// </summary>		
        public string DoctorName
        {
            set { _DoctorName = value; }
            get { return _DoctorName; }
        }
        /// <summary>
        /// 签到时间
        /// </summary>		
        public DateTime? CheckInTime
        {
            set { _CheckInTime = value; }
            get { return _CheckInTime; }
        }
        /// <summary>
        /// 拿号时间
        /// </summary>		
        public DateTime? PassNumberTime
        {
            set { _PassNumberTime = value; }
            get { return _PassNumberTime; }
        }
        /// <summary>
        /// 预检时间
        /// </summary>		
        public DateTime? ReferralTime
        {
            set { _ReferralTime = value; }
            get { return _ReferralTime; }
        }
        /// <summary>
        /// 复诊时间
        /// </summary>		
        public DateTime? ReturnVisitTime
        {
            set { _ReturnVisitTime = value; }
            get { return _ReturnVisitTime; }
        }
        /// <summary>
        /// 记录时间
        /// </summary>		
        public DateTime? RecordingTime
        {
            set { _RecordingTime = value; }
            get { return _RecordingTime; }
        }
        /// <summary>
        /// 治疗(就诊)结束时间
        /// </summary>		
        public DateTime? EndTime
        {
            set { _EndTime = value; }
            get { return _EndTime; }
        }
        /// <summary>
        /// 呼叫时间
        /// </summary>		
        public DateTime? CallTime
        {
            set { _CallTime = value; }
            get { return _CallTime; }
        }
        /// <summary>
        /// 操作类型
        /// </summary>		
        public string QueueOperationType
        {
            set { _QueueOperationType = value; }
            get { return _QueueOperationType; }
        }
        /// <summary>
        /// 等待时间（秒）
        /// </summary>		
        public int? WaitingTime
        {
            set { _WaitingTime = value; }
            get { return _WaitingTime; }
        }
        /// <summary>
        /// 等待时间（显示）
        /// </summary>		
        public string WaitingTimeShow
        {
            set { _WaitingTimeShow = value; }
            get { return _WaitingTimeShow; }
        }
        /// <summary>
        /// 计划治疗时间
        /// </summary>		
        public int? VisitTime
        {
            set { _VisitTime = value; }
            get { return _VisitTime; }
        }
        /// <summary>
        /// 计划治疗时间(显示)
        /// </summary>		
        public string VisitTimeShow
        {
            set { _VisitTimeShow = value; }
            get { return _VisitTimeShow; }
        }
        #endregion Model

    }
}
