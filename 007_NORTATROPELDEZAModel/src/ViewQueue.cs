/*
 * Carries one patient queue entry together with summary figures on the same object. These cover
 * identity and patient fields, queue number and order, state, doctor, room and department, a set
 * of times, call and pass counters, display names, aggregate counts with string and int rates, and
 * prescription text. Each property only stores and returns its private field, and none is worked
 * out from another, so counts, rates and names agree only as far as the filling code makes them.
 * Defaults differ by group, and this decides what an unset property reads as.
 */
using System;
namespace NORTATRO.PELDEZA.Model
{
    /// <summary>
    /// ViewQueue:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    [System.ComponentModel.Description("Primary:")]
    public class ViewQueue
    {
        /// <summary>
        /// The empty constructor runs the field initializers, so the DateTime fields already hold
        /// the construction time and the rate strings already hold "0%" before any setter runs.
        /// </summary>
        public ViewQueue()
        { }
        #region Model
        /// <summary>
        /// String identifiers start as null, so reading QueueID or PatiInfoID before they are
        /// assigned gives null, and code that concatenates or compares them must allow for that.
        /// </summary>
        private string _queueid = null;
        private string _patiinfoid = null;
        private string _patiinfoname = null;
        private string _serialnumber = null;
        /// <summary>
        /// QueueNo and QueueOrder are ints starting at int.MinValue, so sorting a list by either
        /// one puts unset entries first, because int.MinValue is below every other int.
        /// </summary>
        private int _queueno = int.MinValue;
        private string _sourceid = null;
        private int _queueorder = int.MinValue;
        private string _queueordertype = null;
        /// <summary>
        /// StateID is an int, sStateID a string and StateName text; nothing here converts one into
        /// another, so all three can disagree.
        /// </summary>
        private int _stateid = int.MinValue;
        private string _doctorid = null;
        private string _departmentid = null;
        private string _roomid = null;
        private string _rsrctypeid = null;
        /// <summary>
        /// IsDelete is an int starting at int.MinValue, so an unset instance matches neither 0 nor
        /// 1 when the value is tested.
        /// </summary>
        private int _isdelete = int.MinValue;
        private string _worksessionid = null;
        /// <summary>
        /// Each DateTime field initialized with DateTime.Now reads the clock on its own during
        /// construction. On a fresh instance, ValidDate, AppointmentTime, TreatmentBeginTime,
        /// PassNumberTime, CheckInTime, RegDate, StartTime and EndTime therefore hold nearly equal
        /// but possibly different ticks.
        /// </summary>
        private DateTime _validdate = DateTime.Now;
        private DateTime _appointmenttime = DateTime.Now;
        private DateTime _treatmentbegintime = DateTime.Now;
        /// <summary>
        /// TreatmentEndTime alone is nullable and starts as null, so HasValue tells an unset end
        /// from a real one; TreatmentBeginTime has no such state because it already holds the
        /// construction time.
        /// </summary>
        private DateTime? _treatmentendtime = null;
        private DateTime _passnumbertime = DateTime.Now;
        private DateTime _checkintime = DateTime.Now;
        private string _printqueueno = null;
        private string _note = null;
        /// <summary>
        /// Bk1 to Bk3 are free string slots that this class gives no rules.
        /// </summary>
        private string _bk1 = null;
        private string _bk2 = null;
        private string _bk3 = null;
        /// <summary>
        /// Version is a plain int starting at int.MinValue; the class never increments or compares
        /// it.
        /// </summary>
        private int _version = int.MinValue;
        private DateTime _regdate = DateTime.Now;
        /// <summary>
        /// CallCount, PassCount and PreCallCount are stored separately, and nothing here raises one
        /// when another changes.
        /// </summary>
        private int _callcount = int.MinValue;
        private string _hisflag = null;
        private int _patitypeinhis = int.MinValue;
        private string _bodypart = null;
        private string _age = null;
        private string _patisex = null;
        /// <summary>
        /// GNAppointmentTime is a string apart from the DateTime AppointmentTime, so the two can
        /// hold different values and the string is never parsed.
        /// </summary>
        private string _gnappointmenttime = null;
        /// <summary>
        /// RevisitState and PatiTypeInHis start at int.MinValue like the other int keys, so 0 is a
        /// real assigned value for them and not the unset marker.
        /// </summary>
        private int _revisitstate = int.MinValue;
        private int _passcount = int.MinValue;
        private string _cardid = null;
        private int _precallcount = int.MinValue;
        private string _statename = null;
        private string _doctorname = null;
        private string _roomname = null;
        private string _roomrowno = null;
        private string _departmentname = null;
        private string _sstateid = null;
        private string _priority = null;
        private string _shiftno = null;
        private DateTime _starttime = DateTime.Now;
        private DateTime _endtime = DateTime.Now;
        /// <summary>
        /// AllCount, WaitCount, CallingCount and DiagnosisCount start at int.MinValue. Adding an
        /// unset one into a total shifts that total by -2147483648, and in unchecked arithmetic
        /// int.MinValue plus -1 wraps to int.MaxValue.
        /// </summary>
        private int _allcount = int.MinValue;
        private int _waitcount = int.MinValue;
        private int _callingcount = int.MinValue;
        private int _diagnosiscount = int.MinValue;
        /// <summary>
        /// The rate strings start as the text "0%", so an unset rate shows as zero percent; the
        /// counts never update them.
        /// </summary>
        private string _allcountrate = "0%";
        private string _waitcountrate = "0%";
        private string _passcountrate = "0%";
        private string _callingcountrate = "0%";
        private string _diagnosiscountrate = "0%";
        /// <summary>
        /// The int rates with a D prefix start at 0, not int.MinValue, so unset ones read as zero
        /// and add into sums without distortion; they are not taken from the string rates or the
        /// counts.
        /// </summary>
        private int _dallcountrate = 0;
        private int _dwaitcountrate = 0;
        private int _dpasscountrate = 0;
        private int _dcallingcountrate = 0;
        private int _ddiagnosiscountrate = 0;
        /// <summary>
        /// MeanTime, AgainCount, FirstCount and Number also start at 0, unlike the int.MinValue
        /// counters above, so the two groups show an unset value differently.
        /// </summary>
        private int _meantime = 0;
        private int _againcount = 0;
        private int _firstcount = 0;
        private int _number = 0;
        /// <summary>
        /// The closing text fields, including Totalnumber and Executiontimes, keep numbers as
        /// strings, so any arithmetic needs parsing that this class does not do.
        /// </summary>
        private string _drugname = null;
        private string _diagnosis = null;
        private string _totalnumber = null;
        private string _executiontimes = null;
        /// <summary>
        /// _patiid is separate from _patiinfoid, and the class does not copy one into the other.
        /// </summary>
        private string _patiid = null;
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
        public int QueueNo
        {
            set { _queueno = value; }
            get { return _queueno; }
        }
        public string SourceId
        {
            set { _sourceid = value; }
            get { return _sourceid; }
        }
        public int QueueOrder
        {
            set { _queueorder = value; }
            get { return _queueorder; }
        }
        public string QueueOrderType
        {
            set { _queueordertype = value; }
            get { return _queueordertype; }
        }
        public int StateID
        {
            set { _stateid = value; }
            get { return _stateid; }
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
        public string RoomID
        {
            set { _roomid = value; }
            get { return _roomid; }
        }
        public string RsrctypeId
        {
            set { _rsrctypeid = value; }
            get { return _rsrctypeid; }
        }
        public int IsDelete
        {
            set { _isdelete = value; }
            get { return _isdelete; }
        }
        public string WorkSessionId
        {
            set { _worksessionid = value; }
            get { return _worksessionid; }
        }
        public DateTime ValidDate
        {
            set { _validdate = value; }
            get { return _validdate; }
        }
        public DateTime AppointmentTime
        {
            set { _appointmenttime = value; }
            get { return _appointmenttime; }
        }
        public DateTime TreatmentBeginTime
        {
            set { _treatmentbegintime = value; }
            get { return _treatmentbegintime; }
        }
        /// <summary>
        /// Reading TreatmentEndTime.Value while it is null throws InvalidOperationException, so
        /// check HasValue first.
        /// </summary>
        public DateTime? TreatmentEndTime
        {
            set { _treatmentendtime = value; }
            get { return _treatmentendtime; }
        }
        public DateTime PassNumberTime
        {
            set { _passnumbertime = value; }
            get { return _passnumbertime; }
        }
        public DateTime CheckInTime
        {
            set { _checkintime = value; }
            get { return _checkintime; }
        }
        public string PrintQueueNo
        {
            set { _printqueueno = value; }
            get { return _printqueueno; }
        }
        public string Note
        {
            set { _note = value; }
            get { return _note; }
        }
        public string Bk1
        {
            set { _bk1 = value; }
            get { return _bk1; }
        }
        public string Bk2
        {
            set { _bk2 = value; }
            get { return _bk2; }
        }
        public string Bk3
        {
            set { _bk3 = value; }
            get { return _bk3; }
        }
        public int Version
        {
            set { _version = value; }
            get { return _version; }
        }
        public DateTime RegDate
        {
            set { _regdate = value; }
            get { return _regdate; }
        }
        public int CallCount
        {
            set { _callcount = value; }
            get { return _callcount; }
        }
        public string HisFlag
        {
            set { _hisflag = value; }
            get { return _hisflag; }
        }
        public int PatiTypeInHis
        {
            set { _patitypeinhis = value; }
            get { return _patitypeinhis; }
        }
        public string BodyPart
        {
            set { _bodypart = value; }
            get { return _bodypart; }
        }
        /// <summary>
        /// Age and PatiSex are free text, so ordering or filtering by age needs parsing outside
        /// this class.
        /// </summary>
        public string Age
        {
            set { _age = value; }
            get { return _age; }
        }
        public string PatiSex
        {
            set { _patisex = value; }
            get { return _patisex; }
        }
        public string GNAppointmentTime
        {
            set { _gnappointmenttime = value; }
            get { return _gnappointmenttime; }
        }
        public int RevisitState
        {
            set { _revisitstate = value; }
            get { return _revisitstate; }
        }
        public int PassCount
        {
            set { _passcount = value; }
            get { return _passcount; }
        }
        public string CardId
        {
            set { _cardid = value; }
            get { return _cardid; }
        }
        public int PreCallCount
        {
            set { _precallcount = value; }
            get { return _precallcount; }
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
        public string RoomName
        {
            set { _roomname = value; }
            get { return _roomname; }
        }
        public string RoomRowno
        {
            set { _roomrowno = value; }
            get { return _roomrowno; }
        }
        public string DepartmentName
        {
            set { _departmentname = value; }
            get { return _departmentname; }
        }
        public string sStateID
        {
            set { _sstateid = value; }
            get { return _sstateid; }
        }
        public string Priority
        {
            set { _priority = value; }
            get { return _priority; }
        }
        public string ShiftNo
        {
            set { _shiftno = value; }
            get { return _shiftno; }
        }
        public DateTime StartTime
        {
            set { _starttime = value; }
            get { return _starttime; }
        }
        public DateTime EndTime
        {
            set { _endtime = value; }
            get { return _endtime; }
        }
        public int AllCount
        {
            set { _allcount = value; }
            get { return _allcount; }
        }
        public int WaitCount
        {
            set { _waitcount = value; }
            get { return _waitcount; }
        }
        public int CallingCount
        {
            set { _callingcount = value; }
            get { return _callingcount; }
        }
        public int DiagnosisCount
        {
            set { _diagnosiscount = value; }
            get { return _diagnosiscount; }
        }
        public string AllCountRate
        {
            set { _allcountrate = value; }
            get { return _allcountrate; }
        }
        public string WaitCountRate
        {
            set { _waitcountrate = value; }
            get { return _waitcountrate; }
        }
        public string PassCountRate
        {
            set { _passcountrate = value; }
            get { return _passcountrate; }
        }
        public string CallingCountRate
        {
            set { _callingcountrate = value; }
            get { return _callingcountrate; }
        }
        public string DiagnosisCountRate
        {
            set { _diagnosiscountrate = value; }
            get { return _diagnosiscountrate; }
        }
        public int DAllCountRate
        {
            set { _dallcountrate = value; }
            get { return _dallcountrate; }
        }
        public int DWaitCountRate
        {
            set { _dwaitcountrate = value; }
            get { return _dwaitcountrate; }
        }
        public int DPassCountRate
        {
            set { _dpasscountrate = value; }
            get { return _dpasscountrate; }
        }
        public int DCallingCountRate
        {
            set { _dcallingcountrate = value; }
            get { return _dcallingcountrate; }
        }
        public int DDiagnosisCountRate
        {
            set { _ddiagnosiscountrate = value; }
            get { return _ddiagnosiscountrate; }
        }
        /// <summary>
        /// 平均等待时间
        /// </summary>
        public int MeanTime
        {
            set { _meantime = value; }
            get { return _meantime; }
        }
        /// <summary>
        /// 过号次数
        /// </summary>
        public int AgainCount
        {
            set { _againcount = value; }
            get { return _againcount; }
        }
        /// <summary>
        /// 首诊人数
        /// </summary>
        public int FirstCount
        {
            set { _firstcount = value; }
            get { return _firstcount; }
        }
        /// <summary>
        /// 排队人数
        /// </summary>
        public int Number
        {
            set { _number = value; }
            get { return _number; }
        }

        /// <summary>
        /// 药品名称
        /// </summary>
        public string Drugname
        {
            set { _drugname = value; }
            get { return _drugname; }
        }
        /// <summary>
        /// 诊断
        /// </summary>
        public string Diagnosis
        {
            set { _diagnosis = value; }
            get { return _diagnosis; }
        }
        /// <summary>
        /// 总次数
        /// </summary>
        public string Totalnumber
        {
            set { _totalnumber = value; }
            get { return _totalnumber; }
        }
        /// <summary>
        /// 执行次数
        /// </summary>
        public string Executiontimes
        {
            set { _executiontimes = value; }
            get { return _executiontimes; }
        }
        /// <summary>
        /// 定义病人ID
        /// </summary>
        public string PATIID
        {
            set { _patiid = value; }
            get { return _patiid; }
        }
        #endregion Model
    }
}
