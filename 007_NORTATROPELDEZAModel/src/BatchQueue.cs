/*
 * Holds one patient's entry in a call queue as a mutable record: who the patient and registration
 * are, where and by whom they are seen, their queue number and ordering, state, call and pass
 * counters, and a set of time values. Every property is a plain get/set over a private field with
 * no checks, so callers may set and read values in any order. Dates and times are kept as strings
 * and never parsed here. Most flags are nullable ints rather than bools.
 */
using System;
using System.Xml.Serialization;

namespace NORTATRO.PELDEZA.Model
{
    /// <summary>
    /// Runtime serialization that honors [Serializable] stores the private fields by name, so
    /// renaming or retyping a field changes the serialized shape that existing data expects. The
    /// description text naming QueueID as primary key is metadata only, and nothing in this class
    /// enforces that the value is present or unique.
    /// </summary>
    [Serializable()]
    [System.ComponentModel.DescriptionAttribute("Primary:QueueID")]//对QueueID主键的说明
    public class BatchQueue
    {
        /// <summary>
        /// Sets nothing itself: strings start null, most nullable ints start null, the non-nullable
        /// ints start at 0, and the few nullable ints given initializers below start at 0.
        /// </summary>
        public BatchQueue()
        { }
        #region Model
        private string _queueid;
        private string _patiinfoid;
        private string _patiinfoname;
        private string _serialnumber;

        /// <summary>
        /// Non-nullable, unlike most numeric fields here, so an unassigned queue number reads as 0
        /// and a caller cannot tell it apart from a real 0.
        /// </summary>
        private int _queueno;

        private string _sourceid;
        private int? _emergencyLevel;
        private int? _queueorder;
        private string _queueordertype;
        private int? _stateid;
        private string _statename;
        private string _doctorname;
        private string _doctorid;
        private string _departmentid;
        private string _departmentname;
        private string _roomid;
        private string _roomname;
        private string _rsrctypeid;
        /// <summary>
        /// Starts at 0 instead of null, so a fresh record reads 0 until set, though the setter
        /// still accepts null.
        /// </summary>
        private int? _isdelete = 0;
        private int? _isordinary;
        private string _worksessionid;
        /// <summary>
        /// Like the other date and time fields, this is a string with no format check. Comparing or
        /// sorting these values as strings follows time order only if every writer uses the same
        /// fixed-width format.
        /// </summary>
        private string _validdate;
        private string _appointmenttime;
        private string _treatmentbegintime;
        private string _treatmentendtime;
        private string _CheckInTime;

        private string _passnumbertime;
        /// <summary>
        /// PassCount and CallCount start at 0 rather than null, so PassCount++ on a new record
        /// gives 1. On a nullable int, ++ applied to null stays null, which matters if a caller
        /// ever assigns null.
        /// </summary>
        private int? _passcount = 0;
        private string _printqueueno;
        private string _note;
        private string _regdate;
        /// <summary>
        /// Same 0 start as PassCount; the two counters are independent and this class updates
        /// neither.
        /// </summary>
        private int? _callcount = 0;
        private string _calldoctorid;
        private string _CallRoomID;
        private string _age;
        private string _patisex;
        private string _earliesttime;
        private string _latesttime;
        private int? _IsInterval;
        private string _referraltime;
        private string _EntryName;
        private string _shiftno;

        private string _times;

        private string _slotTime;//预约的时间

        /// <summary>
        /// IsAppointment and RevisitState are plain ints, so they read 0 until set and cannot hold
        /// null, unlike the nullable flags above.
        /// </summary>
        private int _isappointment;


        private int _revisitstate;
        /// <summary>
        /// TreatmentTime and IsReferral also start at 0, so an unset record reports 0 for both
        /// rather than null.
        /// </summary>
        private int? _TreatmentTime = 0;
        private int? _IsReferral = 0;
        public string QueueID
        {
            set { _queueid = value; }
            get { return _queueid; }
        }
        public string PatiInfoID
        {
            set { _patiinfoid = value; }
            get { return _patiinfoid; }
        }
        public string PatiInfoName
        {
            set { _patiinfoname = value; }
            get { return _patiinfoname; }
        }
        public string SerialNumber
        {
            set { _serialnumber = value; }
            get { return _serialnumber; }
        }

        /// <summary>
        /// QueueNO
        /// </summary>
        public int QueueNO
        {
            // No check for zero, negative or duplicate queue numbers across records.
            set { _queueno = value; }
            get { return _queueno; }
        }
        public string SourceID
        {
            set { _sourceid = value; }
            get { return _sourceid; }
        }
        public int? EmergencyLevel
        {
            set { _emergencyLevel = value; }
            get { return _emergencyLevel; }
        }
        /// <summary>
        /// QueueOrder is kept apart from QueueNO and QueueOrderType; this class neither derives one
        /// from another nor sorts by them.
        /// </summary>
        public int? QueueOrder
        {
            set { _queueorder = value; }
            get { return _queueorder; }
        }
        public string QueueOrderType
        {
            set { _queueordertype = value; }
            get { return _queueordertype; }
        }
        public int? StateID
        {
            set { _stateid = value; }
            get { return _stateid; }
        }
        public string StateName
        {
            set { _statename = value; }
            get { return _statename; }
        }
        public string DoctorName
        {
            set { _doctorname = value; }
            get { return _doctorname; }
        }
        public string DoctorID
        {
            set { _doctorid = value; }
            get { return _doctorid; }
        }
        public string DepartmentID
        {
            set { _departmentid = value; }
            get { return _departmentid; }
        }
        public string DepartmentName
        {
            set { _departmentname = value; }
            get { return _departmentname; }
        }
        public string RoomID
        {
            set { _roomid = value; }
            get { return _roomid; }
        }
        public string RoomName
        {
            set { _roomname = value; }
            get { return _roomname; }
        }
        public string RsrctypeID
        {
            set { _rsrctypeid = value; }
            get { return _rsrctypeid; }
        }
        public int? IsDelete
        {
            set { _isdelete = value; }
            get { return _isdelete; }
        }
        public int? IsOrdinary
        {
            set { _isordinary = value; }
            get { return _isordinary; }
        }
        public string WorkSessionID
        {
            set { _worksessionid = value; }
            get { return _worksessionid; }
        }
        public string ValidDate
        {
            set { _validdate = value; }
            get { return _validdate; }
        }
        public string AppointmentTime
        {
            set { _appointmenttime = value; }
            get { return _appointmenttime; }
        }
        public string TreatmentbeginTime
        {
            set { _treatmentbegintime = value; }
            get { return _treatmentbegintime; }
        }
        public string TreatmentendTime
        {
            set { _treatmentendtime = value; }
            get { return _treatmentendtime; }
        }

        public int? TreatmentTime
        {
            set { _TreatmentTime = value; }
            get { return _TreatmentTime; }
        }
        public int? IsReferral
        {
            set { _IsReferral = value; }
            get { return _IsReferral; }
        }

        public string CheckInTime
        {
            set { _CheckInTime = value; }
            get { return _CheckInTime; }
        }
        public string PassNumberTime
        {
            set { _passnumbertime = value; }
            get { return _passnumbertime; }
        }
        public int? PassCount
        {
            set { _passcount = value; }
            get { return _passcount; }
        }
        /// <summary>
        /// PrintQueueNO is a string separate from the integer QueueNO, and nothing keeps the two in
        /// step.
        /// </summary>
        public string PrintQueueNO
        {
            set { _printqueueno = value; }
            get { return _printqueueno; }
        }
        public string Note
        {
            set { _note = value; }
            get { return _note; }
        }
        public string RegDate
        {
            set { _regdate = value; }
            get { return _regdate; }
        }
        public int? CallCount
        {
            set { _callcount = value; }
            get { return _callcount; }
        }
        public string CallDoctorID
        {
            set { _calldoctorid = value; }
            get { return _calldoctorid; }
        }
        public string CallRoomID
        {
            set { _CallRoomID = value; }
            get { return _CallRoomID; }
        }
        /// <summary>
        /// The property name is lowercase, so anything binding by exact property name must use age.
        /// </summary>
        public string age
        {
            set { _age = value; }
            get { return _age; }
        }
        public string PatiSex
        {
            set { _patisex = value; }
            get { return _patisex; }
        }
        public string EarliestTime
        {
            set { _earliesttime = value; }
            get { return _earliesttime; }
        }
        public string LatestTime
        {
            set { _latesttime = value; }
            get { return _latesttime; }
        }
        public int? IsInterval
        {
            set { _IsInterval = value; }
            get { return _IsInterval; }
        }
        public string ReferralTime
        {
            set { _referraltime = value; }
            get { return _referraltime; }
        }
        public string EntryName
        {
            set { _EntryName = value; }
            get { return _EntryName; }
        }
        public string ShiftNo
        {
            set { _shiftno = value; }
            get { return _shiftno; }
        }
        public string Times
        {
            set { _times = value; }
            get { return _times; }
        }
        public string SlotTime
        {
            set { _slotTime = value; }
            get { return _slotTime; }
        }
        public int IsAppointment
        {
            set { _isappointment = value; }
            get { return _isappointment; }
        }
        public int RevisitState
        {
            set { _revisitstate = value; }
            get { return _revisitstate; }
        }
        #endregion Model
    }
}
