/*
 * Holds one patient queue entry, with its identity, numbering, ordering and status, the
 * department, room and doctor it belongs to, appointment and treatment times, and call and pass
 * counters. Every member is a property over a private field or an auto-property, with no
 * validation or logic between them. PassCount, CallCount, TreatmentTime, IsReferral, IsDelete,
 * IsAppointment and RevisitState start at 0, while the other nullable ints and all strings start
 * null. Times and dates are kept as strings in whatever format the caller supplies.
 */
using System;
namespace NORTATRO.PELDEZA.Model
{
	/// <summary>
	/// 排队实体类
	/// </summary>
	[Serializable]
    [System.ComponentModel.DescriptionAttribute("Primary:QueueID")]
	public partial class Queue
	{
        #region Model
        /// <summary>
        /// Each property below reads and writes one of these private fields directly; because the
        /// class is marked Serializable, binary serialization stores these fields by name, so
        /// renaming one changes the serialized form.
        /// </summary>
        private string _queueid;
        private string _patiinfoid;
        private string _patiinfoname;
        private string _serialnumber;
        /// <summary>
        /// This is a plain int, so an unset queue number reads 0, and a real number 0 cannot be
        /// told apart from an unset one.
        /// </summary>
        private int _queueno;
        private string _sourceid;
        /// <summary>
        /// Nullable ints with no initializer, such as this one and the queue order, state, ordinary
        /// and interval values, read null until set.
        /// </summary>
        private int? _emergencyLevel;
        private int? _queueorder;
        private string _queueordertype;
        private int? _stateid;
        private string _statename;
        private string _doctorid;
        private string _departmentid;
        private string _departmentname;
        private string _roomid;
        private string _roomname;
        private string _rsrctypeid;
        /// <summary>
        /// This starts at 0, so a new object reports IsDelete as 0 rather than null; it becomes
        /// null only if null is assigned.
        /// </summary>
        private int? _isdelete = 0;
        private int? _isordinary;
        private string _worksessionid;
        private string _validdate;
        private string _appointmenttime;
        private string _treatmentbegintime;
        private string _treatmentendtime;
        private string _CheckInTime;
        private string _passnumbertime;
        /// <summary>
        /// Counters start at 0 so arithmetic works at once: PassCount + 1 gives 1, whereas if null
        /// were assigned, null + 1 would give null under C# nullable arithmetic.
        /// </summary>
        private int? _passcount = 0;
        private string _printqueueno;
        private string _note;
        private string _regdate;
        private int? _callcount = 0;
        private string _calldoctorid;
        private string _CallRoomID;
        /// <summary>
        /// Treatment minutes and the referral flag also start at 0 rather than null.
        /// </summary>
        private int? _TreatmentTime = 0;
        private int? _IsReferral = 0;
        private string _age;
        private string _patisex;
        private string _earliesttime;
        private string _latesttime;
        private int? _IsInterval;
        private string _referraltime;
        private string _EntryName;
        private string _shiftno;
        private string _times;
        private string _slotTime;
        /// <summary>
        /// These two are non-nullable ints initialized to 0, so unlike the int? flags above they
        /// can never hold null.
        /// </summary>
        private int _isappointment = 0;
        private int _revisitstate = 0;

        public string SlotTime
        {
            // Like every setter here, this stores the value unchanged, with no format, range or
            // null check.
            set { _slotTime = value; }
            get { return _slotTime; }
        }
        /// <summary>
        /// 已锁号
        /// </summary>
        public int IsAppointment
        {
            set { _isappointment = value; }
            get { return _isappointment; }
        }
        /// <summary>
        /// 是否复诊就诊状态 未就诊状态
        /// </summary>
        public int RevisitState
        {
            set { _revisitstate = value; }
            get { return _revisitstate; }
        }


        /// <summary>
        /// QueueID
        /// </summary>
        public string QueueID
        {
            // QueueID is the member named in the class description text Primary:QueueID; nothing
            // in this class makes sure it is set or unique.
            set { _queueid = value; }
            get { return _queueid; }
        }
        /// <summary>
        /// PatiInfoID
        /// </summary>
        public string PatiInfoID
        {
            set { _patiinfoid = value; }
            get { return _patiinfoid; }
        }
        /// <summary>
        /// PatiInfoName
        /// </summary>
        public string PatiInfoName
        {
            // PatiInfoName is stored apart from PatiInfoID and from the PATIENTID, PatiCardNo and
            // PatiMediCardNo auto-properties below; setting one never updates another.
            set { _patiinfoname = value; }
            get { return _patiinfoname; }
        }
        /// <summary>
        /// 体检系统的病人ID（客户查询）
        /// </summary>
        public string PATIENTID { get; set; }
        /// <summary>
        /// 患者卡号（发药窗口按卡号查找）
        /// </summary>
        public string PatiCardNo { get; set; }
        /// <summary>
        /// 医保卡号（发药窗口按卡号查找）
        /// </summary>
        public string PatiMediCardNo { get; set; }
        /// <summary>
        /// SerialNumber
        /// </summary>
        public string SerialNumber
        {
            set { _serialnumber = value; }
            get { return _serialnumber; }
        }
        /// <summary>
        /// QueueNo
        /// </summary>
        public int QueueNO
        {
            // The int QueueNO and the string PrintQueueNO are separate values; changing one does
            // not change the other.
            set { _queueno = value; }
            get { return _queueno; }
        }
        /// <summary>
        /// SourceID
        /// </summary>
        public string SourceID
        {
            set { _sourceid = value; }
            get { return _sourceid; }
        }
        /// <summary>
        /// EmergencyLevel
        /// </summary>
        public int? EmergencyLevel
        {
            set { _emergencyLevel = value; }
            get { return _emergencyLevel; }
        }
        /// <summary>
        /// QueueOrder
        /// </summary>
        public int? QueueOrder
        {
            // QueueOrder is a nullable int while QueueOrderType is free text; neither is derived
            // from the other.
            set { _queueorder = value; }
            get { return _queueorder; }
        }
        /// <summary>
        /// QueueOrderType
        /// </summary>
        public string QueueOrderType
        {
            set { _queueordertype = value; }
            get { return _queueordertype; }
        }
        /// <summary>
        /// StateID
        /// </summary>
        public int? StateID
        {
            // StateID and StateName are set independently, so a new StateID leaves the old
            // StateName in place until that is also assigned.
            set { _stateid = value; }
            get { return _stateid; }
        }
        /// <summary>
        /// StateName
        /// </summary>
        public string StateName
        {
            set { _statename = value; }
            get { return _statename; }
        }
       
        /// <summary>
        /// DoctorID
        /// </summary>
        public string DoctorID
        {
            set { _doctorid = value; }
            get { return _doctorid; }
        }
        /// <summary>
        /// DepartmentID
        /// </summary>
        public string DepartmentID
        {
            // The id and name pairs for department and room are stored separately, and keeping
            // them consistent is up to the caller.
            set { _departmentid = value; }
            get { return _departmentid; }
        }
        /// <summary>
        /// DepartmentName
        /// </summary>
        public string DepartmentName
        {
            set { _departmentname = value; }
            get { return _departmentname; }
        }
        /// <summary>
        /// RoomID
        /// </summary>
        public string RoomID
        {
            set { _roomid = value; }
            get { return _roomid; }
        }
        /// <summary>
        /// RoomName
        /// </summary>
        public string RoomName
        {
            set { _roomname = value; }
            get { return _roomname; }
        }
        /// <summary>
        /// RsrctypeID
        /// </summary>
        public string RsrctypeID
        {
            set { _rsrctypeid = value; }
            get { return _rsrctypeid; }
        }
        /// <summary>
        /// IsDelete
        /// </summary>
        public int? IsDelete
        {
            set { _isdelete = value; }
            get { return _isdelete; }
        }
        /// <summary>
        /// IsOrdinary
        /// </summary>
        public int? IsOrdinary
        {
            set { _isordinary = value; }
            get { return _isordinary; }
        }
        /// <summary>
        /// WorkSessionID
        /// </summary>
        public string WorkSessionID
        {
            set { _worksessionid = value; }
            get { return _worksessionid; }
        }
        /// <summary>
        /// ValidDate
        /// </summary>
        public string ValidDate
        {
            set { _validdate = value; }
            get { return _validdate; }
        }
        /// <summary>
        /// AppointmentTime
        /// </summary>
        public string AppointmentTime
        {
            // Appointment, treatment begin and end, check-in, pass, registration and referral
            // times are all strings kept as given, so ordering them or doing arithmetic on them
            // needs parsing first.
            set { _appointmenttime = value; }
            get { return _appointmenttime; }
        }
        /// <summary>
        /// Treatmentbegintime
        /// </summary>
        public string Treatmentbegintime
        {
            set { _treatmentbegintime = value; }
            get { return _treatmentbegintime; }
        }
        /// <summary>
        /// TreatmentendTime
        /// </summary>
        public string TreatmentendTime
        {
            set { _treatmentendtime = value; }
            get { return _treatmentendtime; }
        }
        /// <summary>
        /// 就诊时长（分钟）
        /// </summary>
        public int? TreatmentTime
        {
            set { _TreatmentTime = value; }
            get { return _TreatmentTime; }
        }
        /// <summary>
        /// 是否转诊（0否，1是）
        /// </summary>
        public int? IsReferral
        {
            set { _IsReferral = value; }
            get { return _IsReferral; }
        }
        /// <summary>
        /// CheckInTime
        /// </summary>
        public string CheckInTime
        {
            set { _CheckInTime = value; }
            get { return _CheckInTime; }
        }
        /// <summary>
        /// PassNumberTime
        /// </summary>
        public string PassNumberTime
        {
            set { _passnumbertime = value; }
            get { return _passnumbertime; }
        }
        /// <summary>
        /// PassCount
        /// </summary>
        public int? PassCount
        {
            set { _passcount = value; }
            get { return _passcount; }
        }
        /// <summary>
        /// PrintQueueNO
        /// </summary>
        public string PrintQueueNO
        {
            set { _printqueueno = value; }
            get { return _printqueueno; }
        }
        /// <summary>
        /// Note
        /// </summary>
        public string Note
        {
            set { _note = value; }
            get { return _note; }
        }
        /// <summary>
        /// RegDate
        /// </summary>
        public string RegDate
        {
            set { _regdate = value; }
            get { return _regdate; }
        }
        /// <summary>
        /// CallCount
        /// </summary>
        public int? CallCount
        {
            // CallCount starts at 0, so after two calls that each add 1 it holds 2, and the next
            // increment stores 3.
            set { _callcount = value; }
            get { return _callcount; }
        }
        /// <summary>
        /// 叫号医生id
        /// </summary>
        public string CallDoctorID
        {
            // CallDoctorID and CallRoomID are held apart from DoctorID and RoomID, so the called
            // doctor and room can differ from the assigned ones.
            set { _calldoctorid = value; }
            get { return _calldoctorid; }
        }
        /// <summary>
        /// 叫号房间
        /// </summary>
        public string CallRoomID
        {
            set { _CallRoomID = value; }
            get { return _CallRoomID; }
        }

        /// <summary>
        /// 年龄
        /// </summary>
        public string age
        {
            // This property is named age in lower case, so lookups by member name, which
            // reflection matches case-sensitively by default, must use that exact spelling.
            set { _age = value; }
            get { return _age; }
        }

        /// <summary>
        /// 性别
        /// </summary>
        public string PatiSex
        {
            set { _patisex = value; }
            get { return _patisex; }
        }

        /// <summary>
        ///最早时间
        /// </summary>
        public string EarliestTime
        {
            // EarliestTime and LatestTime are independent strings; nothing here checks that the
            // earliest value comes before the latest.
            set { _earliesttime = value; }
            get { return _earliesttime; }
        }

        /// <summary>
        ///最晚时间
        /// </summary>
        public string LatestTime
        {
            set { _latesttime = value; }
            get { return _latesttime; }
        }

        /// <summary>
        ///是否间隔号
        /// </summary>
        public int? IsInterval
        {
            // IsInterval has no initializer, so it reads null until set, unlike IsReferral, which
            // starts at 0.
            set { _IsInterval = value; }
            get { return _IsInterval; }
        }

        /// <summary>
        ///转诊执行时间
        /// </summary>
        public string ReferralTime
        {
            set { _referraltime = value; }
            get { return _referraltime; }
        }

        /// <summary>
        ///挂号员
        /// </summary>
        public string EntryName
        {
            set { _EntryName = value; }
            get { return _EntryName; }
        }

        /// <summary>
        ///班次：0上午，1下午
        /// </summary>
        public string ShiftNo
        {
            // The shift code is a string, so it must be compared with "0" or "1", not with the
            // integers 0 or 1.
            set { _shiftno = value; }
            get { return _shiftno; }
        }

        public string Times
        {
            set { _times = value; }
            get { return _times; }
        }
        /// <summary>
        /// These two fields are declared after the properties but behave like the others; where a
        /// field is declared has no effect on its property.
        /// </summary>
        private string _emergencyRecord;
        private string _examinationItemName;
        /// <summary>
        /// 急诊记录（1：急诊）
        /// </summary>
        public string EmergencyRecord
        {
            // EmergencyRecord is a string kept apart from the nullable int EmergencyLevel; setting
            // either leaves the other unchanged.
            set { _emergencyRecord = value; }
            get { return _emergencyRecord; }
        }
        /// <summary>
        /// 检查项目名称
        /// </summary>
        public string ExaminationItemName
        {
            set { _examinationItemName = value; }
            get { return _examinationItemName; }
        }
        #endregion Model
    }

}
