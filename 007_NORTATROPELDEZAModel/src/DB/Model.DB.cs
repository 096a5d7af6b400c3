/*
 * Plain data records for patient binding, check-up items, operation logs, patient–item links,
 * queue rows and rooms. The classes have no methods beyond property accessors, so there is no
 * shared state and no required call order. Each property is either an auto-property or wraps a
 * private field, and it stores any value unchanged, null included, without checks. Most times are
 * strings, so no format is enforced. Some backing fields start at 0 instead of null. QueueSYNC and
 * SearchQueue repeat most members as separate types, so copying between them goes member by
 * member.
 */
using System;

namespace NORTATRO.PELDEZA.Model.DB
{
    /// <summary>
    /// Links a patient identity to an OpenId at a bind time. BindId and BindTime are value types,
    /// so an object built without them reads 0 and DateTime.MinValue rather than null. The object
    /// itself therefore can't show whether BindTime was never set or really holds that minimum.
    /// </summary>
    public class Bind
    {
        /// <summary>
        /// 标识，TJ中的患者ID
        /// </summary>
        public int BindId { get; set; }
        /// <summary>
        /// 体检号
        /// </summary>
        public string SerialNumber { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        public string PatiInfoName { get; set; }
        /// <summary>
        /// 身份证号
        /// </summary>
        public string IdCard { get; set; }
        /// <summary>
        /// 微信标识号
        /// </summary>
        public string OpenId { get; set; }
        /// <summary>
        /// 绑定时间
        /// </summary>
        public DateTime BindTime { get; set; }
    }

    /// <summary>
    /// The Description attribute only carries the text naming ItemID and DepID. This class doesn't
    /// check that either one is set or that the pair is unique, so any code that treats them as a
    /// key has to read the attribute itself, for example through TypeDescriptor or reflection, and
    /// enforce the rule on its own.
    /// </summary>
    [System.ComponentModel.Description("Primary:ItemID,DepID")]
    public class CheckUpItem
    {
        /// <summary>
        /// The explicit null initializers here match the default for string fields, so removing
        /// them would change nothing.
        /// </summary>
        private string _itemID = null;
        private string _itemName = null;
        /// <summary>
        /// _isBeforeMeal starts at 0, not null. A new CheckUpItem reports 0 until it is set, and
        /// only an explicit assignment of null makes it empty. Code that treats null as "unknown"
        /// therefore sees a new item as a definite 0.
        /// </summary>
        private int? _isBeforeMeal = 0;
        private string _depID = null;
        private string _address = null;
        /// <summary>
        /// _waittime is a string, so no unit or numeric range is enforced. RoomInfo, by contrast,
        /// holds its WaitTime as an int.
        /// </summary>
        private string _waittime = null;

        /// <summary>
        /// 项目ID(MCS可空)
        /// </summary>
        public string ItemID
        {
            // Returns the stored ID as-is; an item read before any assignment yields null.
            get
            {
                return this._itemID;
            }
            // There is no trimming or validation, so an empty string and null are both stored and
            // stay distinct.
            set
            {
                this._itemID = value;
            }
        }

        /// <summary>
        /// 项目名称(MCS)
        /// </summary>
        public string ItemName
        {
            get
            {
                return _itemName;
            }
            set
            {
                _itemName = value;
            }
        }

        /// <summary>
        /// 是否空腹(MCS可空)
        /// </summary>
        public int? IsBeforeMeal
        {
            // Reads 0 on a fresh object because of the field initializer, and null only after null
            // has been assigned.
            get
            {
                return _isBeforeMeal;
            }
            // Accepts any int or null. The 0 default is replaced only through this setter.
            set
            {
                _isBeforeMeal = value;
            }
        }

        /// <summary>
        /// 科室ID
        /// </summary>
        public string DepID
        {
            get
            {
                return _depID;
            }
            // DepID is one of the two members named in the class attribute, yet this setter
            // accepts null like every other one in the class.
            set
            {
                _depID = value;
            }
        }

        /// <summary>
        /// 科室地址(MCS可空)
        /// </summary>
        public string Address
        {
            get
            {
                return _address;
            }
            // The address is free text and is stored without any lookup against DepID.
            set
            {
                _address = value;
            }
        }

        /// <summary>
        /// 科室等候时间(MCS可空)
        /// </summary>
        public string WaitTime
        {
            get
            {
                return _waittime;
            }
            // Any text is accepted. For example, "15" and "about 15 min" are both stored exactly
            // as given.
            set
            {
                _waittime = value;
            }
        }
    }

    /// <summary>
    /// One operation log entry: who acted (login department and room), on which patient and queue
    /// position, and where the patient was transferred. OperationTime is a string, so its format is
    /// fixed by whoever fills it. The before and after queue numbers are nullable and stay null
    /// unless assigned. LogType is a plain int that reads 0 when unassigned, so an unset value
    /// can't be told apart from an explicit 0.
    /// </summary>
    public class OperationLogInfo
    {
        /// <summary>
        /// 操作ID
        /// </summary>
        public string OperationID { get; set; }
        /// <summary>
        /// 操作名称
        /// </summary>
        public string OperationName { get; set; }
        /// <summary>
        /// 操作员登陆科室ID
        /// </summary>
        public string OperationLogin_DepID { get; set; }
        /// <summary>
        /// 操作员登陆科室名称
        /// </summary>
        public string OperationLogin_DepName { get; set; }
        /// <summary>
        /// 操作员登陆诊室ID
        /// </summary>
        public string OperationLogin_RoomID { get; set; }
        /// <summary>
        /// 操作员登陆诊室名称
        /// </summary>
        public string OperationLogin_RoomName { get; set; }
        /// <summary>
        /// 操作描述
        /// </summary>
        public string OperationDescribe { get; set; }
        /// <summary>
        /// 操作时间
        /// </summary>
        public string OperationTime { get; set; }
        /// <summary>
        /// 操作类型
        /// </summary>
        public string OperationType { get; set; }
        /// <summary>
        /// 用户ID
        /// </summary>
        public string PatiInfoID { get; set; }
        /// <summary>
        /// 体检号
        /// </summary>
        public string SerialNumber { get; set; }
        /// <summary>
        /// 患者名称
        /// </summary>
        public string PatiName { get; set; }
        /// <summary>
        /// 当前科室ID
        /// </summary>
        public string DepartmentID { get; set; }
        /// <summary>
        /// 当前科室名称
        /// </summary>
        public string DepartmentName { get; set; }
        /// <summary>
        /// 当前诊室ID
        /// </summary>
        public string RoomID { get; set; }
        /// <summary>
        /// 当前诊室名称
        /// </summary>
        public string RoomName { get; set; }
        /// <summary>
        /// 操作医生ID
        /// </summary>
        public string DoctorID { get; set; }
        /// <summary>
        /// 操作医生名称
        /// </summary>
        public string DoctorName { get; set; }
        /// <summary>
        /// 不等操作前队列号
        /// </summary>
        public int? OperationBeforeQueueNo { get; set; }
        /// <summary>
        /// 不等操作后队列号
        /// </summary>
        public int? OperationAfterQueueNo { get; set; }
        /// <summary>
        /// 转诊科室ID
        /// </summary>
        public string TransferTreatment_DepID { get; set; }
        /// <summary>
        /// 转诊科室名称
        /// </summary>
        public string TransferTreatment_DepName { get; set; }
        /// <summary>
        /// 转诊诊室ID
        /// </summary>
        public string TransferTreatment_RoomID { get; set; }
        /// <summary>
        /// 转诊诊室名称
        /// </summary>
        public string TransferTreatment_RoomName { get; set; }
        /// <summary>
        /// 转诊医生ID
        /// </summary>
        public string TransferTreatment_DoctorID { get; set; }
        /// <summary>
        /// 转诊医生名称
        /// </summary>
        public string TransferTreatment_DoctorName { get; set; }
        /// <summary>
        /// 日志类型
        /// </summary>
        public int LogType { get; set; }
    }

    /// <summary>
    /// Holds filter values for looking up operation logs. The date bounds are strings, so this type
    /// neither parses them nor checks that the begin value precedes the end value. LogType is a
    /// non-nullable int, so a filter object built without setting it carries 0 rather than an empty
    /// value.
    /// </summary>
    public class OperationLogInfo_Param
    {
        /// <summary>
        /// 操作项目
        /// </summary>
        public string OperationName { get; set; }
        /// <summary>
        /// 体检号
        /// </summary>
        public string PatiInfoID { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        public string PatiName { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public string DateTimeBegin { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public string DateTimeEnd { get; set; }
        /// <summary>
        /// 日志类型
        /// </summary>
        public int LogType { get; set; }
    }

    /// <summary>
    /// Links one patient, identified by SerNo and PatiID, to one department and one item. Each
    /// instance holds a single ItemID, so a patient with several items needs several instances.
    /// Each field starts null.
    /// </summary>
    public class PatiAndItem
    {
        private string _serNo = null;
        private string _patiID = null;
        private string _depID = null;
        private string _itemID = null;
        /// <summary>
        /// 体检号
        /// </summary>
        public string SerNo
        {
            // Returns null until a value is set; the getter never substitutes an empty string.
            get
            {
                return _serNo;
            }
            set
            {
                _serNo = value;
            }
        }

        /// <summary>
        /// 预约序号
        /// </summary>
        public string PatiID
        {
            get
            {
                return _patiID;
            }
            // SerNo and PatiID are separate values, and setting one leaves the other as it was.
            set
            {
                _patiID = value;
            }
        }

        /// <summary>
        /// 科室ID
        /// </summary>
        public string DepID
        {
            get
            {
                return _depID;
            }
            // The department is stored independently of ItemID, with no check that the item
            // belongs to it.
            set
            {
                _depID = value;
            }
        }

        /// <summary>
        /// 项目ID
        /// </summary>
        public string ItemID
        {
            get
            {
                return _itemID;
            }
            // Stored unchanged; setting the same ID twice simply overwrites it.
            set
            {
                _itemID = value;
            }
        }
    }

    /// <summary>
    /// Has the same four members, types and null defaults as PatiAndItem, but it is a distinct
    /// class with no shared base, so neither converts to the other. Code that moves data between
    /// them copies SerNo, PatiID, DepID and ItemID one by one.
    /// </summary>
    public class PatiAndItem_Br
    {
        private string _serNo = null;
        private string _patiID = null;
        private string _depID = null;
        private string _itemID = null;

        /// <summary>
        /// 体检号
        /// </summary>
        public string SerNo
        {
            get
            {
                return _serNo;
            }
            // Stores the value as given, with nothing normalised.
            set
            {
                _serNo = value;
            }
        }

        /// <summary>
        /// 预约序号
        /// </summary>
        public string PatiID
        {
            get
            {
                return _patiID;
            }
            // Independent of SerNo; the two can hold unrelated values.
            set
            {
                _patiID = value;
            }
        }

        /// <summary>
        /// 科室ID
        /// </summary>
        public string DepID
        {
            get
            {
                return _depID;
            }
            set
            {
                _depID = value;
            }
        }

        /// <summary>
        /// 项目ID
        /// </summary>
        public string ItemID
        {
            get
            {
                return _itemID;
            }
            // Setting ItemID doesn't touch DepID, so the pair stays consistent only when the
            // caller sets both.
            set
            {
                _itemID = value;
            }
        }
    }

    /// <summary>
    /// One queue row: patient identity, queue number and order, state, doctor, department, room,
    /// timing, and call and pass counters. IsDelete, TreatmentTime, IsReferral, PassCount and
    /// CallCount start at 0. EmergencyLevel, QueueOrder, StateID, IsOrdinary, IsInterval and
    /// AdditionalSum start null, so the two groups read differently on a new object. QueueNO is a
    /// non-nullable int and reads 0 until it is set.
    /// </summary>
    public class QueueSYNC
    {
        private string _queueid;
        private string _PATIENTID;
        private string _patiinfoid;
        private string _patiinfoname;
        private string _serialnumber;
        /// <summary>
        /// _queueno is a plain int, so a missing queue number can't be represented, and an unset
        /// object reports 0.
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
        /// _isdelete starts at 0. Because it is an int?, a stored null is also possible, and in C#
        /// null == 0 is false, so a check for 0 does not match a cleared flag.
        /// </summary>
        private int? _isdelete = 0;
        private int? _isordinary;
        private string _worksessionid;
        private string _validdate;
        private string _appointmenttime;
        private string _treatmentbegintime;
        private string _treatmentendtime;
        /// <summary>
        /// _TreatmentTime and _IsReferral start at 0. With the seconds unit in TreatmentTime's doc,
        /// a two-minute treatment is stored as 120.
        /// </summary>
        private int? _TreatmentTime = 0;
        private int? _IsReferral = 0;
        private string _CheckInTime;
        private string _passnumbertime;
        /// <summary>
        /// _passcount starts at 0, and nothing here increments it. A caller writing PassCount =
        /// PassCount + 1 gets 1 from the default, but gets null if the field was previously set to
        /// null, because lifted arithmetic propagates null.
        /// </summary>
        private int? _passcount = 0;
        private string _printqueueno;
        private string _note;
        private string _regdate;
        /// <summary>
        /// _callcount follows the same lifted arithmetic: 0 + 1 gives 1, while null + 1 stays null.
        /// </summary>
        private int? _callcount = 0;
        private string _calldoctorid;
        private string _CallRoomID;
        /// <summary>
        /// Age and sex are kept as text, so age isn't numeric here and no range is checked.
        /// </summary>
        private string _age;
        private string _patisex;
        /// <summary>
        /// The earliest and latest times are strings, so an earliest value that lies after the
        /// latest one is stored without complaint.
        /// </summary>
        private string _earliesttime;
        private string _latesttime;
        /// <summary>
        /// _IsInterval has no initializer, so unlike _IsReferral it starts null.
        /// </summary>
        private int? _IsInterval;
        private string _referraltime;
        private string _EntryName;
        private string _shiftno;
        private string _times;
        /// <summary>
        /// _AdditionalSum starts null. Both null and 0 can be stored, and null + n stays null.
        /// </summary>
        private int? _AdditionalSum;

        /// <summary>
        /// STOP队列ID
        /// </summary>
        public string QueueID
        {
            get
            {
                return _queueid;
            }
            // Stores the queue ID as given, with no uniqueness check across rows.
            set
            {
                _queueid = value;
            }
        }

        /// <summary>
        /// 体检号
        /// </summary>
        public string PATIENTID
        {
            get
            {
                return _PATIENTID;
            }
            set
            {
                _PATIENTID = value;
            }
        }

        /// <summary>
        /// 预约序号
        /// </summary>
        public string PatiInfoID
        {
            get
            {
                return _patiinfoid;
            }
            set
            {
                _patiinfoid = value;
            }
        }

        /// <summary>
        /// 姓名
        /// </summary>
        public string PatiInfoName
        {
            get
            {
                return _patiinfoname;
            }
            set
            {
                _patiinfoname = value;
            }
        }

        /// <summary>
        /// 体检号
        /// </summary>
        public string SerialNumber
        {
            get
            {
                return _serialnumber;
            }
            // SerialNumber and PATIENTID carry the same doc text but are separate fields. A caller
            // that fills one leaves the other null.
            set
            {
                _serialnumber = value;
            }
        }

        /// <summary>
        /// 队列号
        /// </summary>
        public int QueueNO
        {
            get
            {
                return _queueno;
            }
            // Accepts any int, including 0 or negative values; there is no range check.
            set
            {
                _queueno = value;
            }
        }

        /// <summary>
        /// 来源类型ID
        /// </summary>
        public string SourceID
        {
            get
            {
                return _sourceid;
            }
            set
            {
                _sourceid = value;
            }
        }

        /// <summary>
        /// 紧急程度
        /// </summary>
        public int? EmergencyLevel
        {
            get
            {
                return _emergencyLevel;
            }
            // Stores the level unchanged, with no range or ordering applied.
            set
            {
                _emergencyLevel = value;
            }
        }

        /// <summary>
        /// 排队顺序
        /// </summary>
        public int? QueueOrder
        {
            get
            {
                return _queueorder;
            }
            // The order value is only stored. Changing it does not reorder or renumber any other
            // row.
            set
            {
                _queueorder = value;
            }
        }

        /// <summary>
        /// 排队类型
        /// </summary>
        public string QueueOrderType
        {
            get
            {
                return _queueordertype;
            }
            set
            {
                _queueordertype = value;
            }
        }

        /// <summary>
        /// 状态ID
        /// </summary>
        public int? StateID
        {
            get
            {
                return _stateid;
            }
            // Setting StateID does not update StateName. The two are independent fields and can
            // disagree unless the caller sets both.
            set
            {
                _stateid = value;
            }
        }

        /// <summary>
        /// 状态名称
        /// </summary>
        public string StateName
        {
            get
            {
                return _statename;
            }
            set
            {
                _statename = value;
            }
        }

        /// <summary>
        /// 医生姓名
        /// </summary>
        public string DoctorName
        {
            get
            {
                return _doctorname;
            }
            // The name and DoctorID are separate fields, so changing one leaves the other as it
            // was.
            set
            {
                _doctorname = value;
            }
        }

        /// <summary>
        /// 医生ID
        /// </summary>
        public string DoctorID
        {
            get
            {
                return _doctorid;
            }
            set
            {
                _doctorid = value;
            }
        }

        /// <summary>
        /// 科室ID
        /// </summary>
        public string DepartmentID
        {
            get
            {
                return _departmentid;
            }
            // The department ID is stored independently, and the setter doesn't look up or clear
            // DepartmentName.
            set
            {
                _departmentid = value;
            }
        }

        /// <summary>
        /// 科室名称
        /// </summary>
        public string DepartmentName
        {
            get
            {
                return _departmentname;
            }
            set
            {
                _departmentname = value;
            }
        }

        /// <summary>
        /// 诊室ID
        /// </summary>
        public string RoomID
        {
            get
            {
                return _roomid;
            }
            // RoomID and CallRoomID are separate fields; setting one leaves the other untouched.
            set
            {
                _roomid = value;
            }
        }

        /// <summary>
        /// 诊室名称
        /// </summary>
        public string RoomName
        {
            get
            {
                return _roomname;
            }
            set
            {
                _roomname = value;
            }
        }

        /// <summary>
        /// 服务类型ID
        /// </summary>
        public string RsrctypeID
        {
            get
            {
                return _rsrctypeid;
            }
            set
            {
                _rsrctypeid = value;
            }
        }

        /// <summary>
        /// 是否删除
        /// </summary>
        public int? IsDelete
        {
            get
            {
                return _isdelete;
            }
            // Overwrites the 0 default. After null is assigned, IsDelete == 0 evaluates to false.
            set
            {
                _isdelete = value;
            }
        }

        /// <summary>
        /// 是否正常排队
        /// </summary>
        public int? IsOrdinary
        {
            get
            {
                return _isordinary;
            }
            // IsOrdinary starts null, so a new row is neither 0 nor 1 until it is set.
            set
            {
                _isordinary = value;
            }
        }

        /// <summary>
        /// 班次ID
        /// </summary>
        public string WorkSessionID
        {
            get
            {
                return _worksessionid;
            }
            set
            {
                _worksessionid = value;
            }
        }

        /// <summary>
        /// 有效时长
        /// </summary>
        public string ValidDate
        {
            get
            {
                return _validdate;
            }
            // Kept as a string, so no duration unit or date format is checked.
            set
            {
                _validdate = value;
            }
        }

        /// <summary>
        /// 预约日期
        /// </summary>
        public string AppointmentTime
        {
            get
            {
                return _appointmenttime;
            }
            // Stored as text. If two such values are compared as strings they order by characters,
            // so "9:00" sorts after "10:00" unless the digits are padded.
            set
            {
                _appointmenttime = value;
            }
        }

        /// <summary>
        /// 开始处理时间
        /// </summary>
        public string Treatmentbegintime
        {
            get
            {
                return _treatmentbegintime;
            }
            set
            {
                _treatmentbegintime = value;
            }
        }

        /// <summary>
        /// 处理完成时间
        /// </summary>
        public string TreatmentendTime
        {
            get
            {
                return _treatmentendtime;
            }
            // Setting the begin or end time does not recompute TreatmentTime. The duration is a
            // separate field that the caller must fill.
            set
            {
                _treatmentendtime = value;
            }
        }

        /// <summary>
        /// 处理耗时（单位秒）
        /// </summary>
        public int? TreatmentTime
        {
            get
            {
                return _TreatmentTime;
            }
            // Stored as given. With the seconds unit, a begin of 10:00:00 and an end of 10:05:30
            // would correspond to 330, but this setter doesn't derive that value.
            set
            {
                _TreatmentTime = value;
            }
        }

        /// <summary>
        /// 是否转诊插队
        /// </summary>
        public int? IsReferral
        {
            get
            {
                return _IsReferral;
            }
            // Replaces the 0 default with any int or null, unchecked.
            set
            {
                _IsReferral = value;
            }
        }

        /// <summary>
        /// 签到时间
        /// </summary>
        public string CheckInTime
        {
            get
            {
                return _CheckInTime;
            }
            set
            {
                _CheckInTime = value;
            }
        }

        /// <summary>
        /// 过号时间
        /// </summary>
        public string PassNumberTime
        {
            get
            {
                return _passnumbertime;
            }
            // PassNumberTime is independent of PassCount; updating one leaves the other as it was.
            set
            {
                _passnumbertime = value;
            }
        }

        /// <summary>
        /// 过号次数
        /// </summary>
        public int? PassCount
        {
            get
            {
                return _passcount;
            }
            // The count is stored as given. Nothing compares it with PassNumberTime or advances it
            // automatically.
            set
            {
                _passcount = value;
            }
        }

        /// <summary>
        /// 打印的队列号
        /// </summary>
        public string PrintQueueNO
        {
            get
            {
                return _printqueueno;
            }
            // PrintQueueNO is a string while QueueNO is an int. The two aren't kept in step, so
            // the printed form can differ from QueueNO.
            set
            {
                _printqueueno = value;
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Note
        {
            get
            {
                return _note;
            }
            set
            {
                _note = value;
            }
        }

        /// <summary>
        /// 挂号日期
        /// </summary>
        public string RegDate
        {
            get
            {
                return _regdate;
            }
            // RegDate and Times are separate strings, and neither is derived from the other.
            set
            {
                _regdate = value;
            }
        }

        /// <summary>
        /// 呼叫次数
        /// </summary>
        public int? CallCount
        {
            get
            {
                return _callcount;
            }
            // Stored as given. Repeated calls only raise the count when the caller computes and
            // assigns the new value.
            set
            {
                _callcount = value;
            }
        }

        /// <summary>
        /// 呼叫医生ID
        /// </summary>
        public string CallDoctorID
        {
            get
            {
                return _calldoctorid;
            }
            // Independent of DoctorID; the setter neither compares nor copies between them.
            set
            {
                _calldoctorid = value;
            }
        }

        /// <summary>
        /// 呼叫诊室ID
        /// </summary>
        public string CallRoomID
        {
            get
            {
                return _CallRoomID;
            }
            set
            {
                _CallRoomID = value;
            }
        }

        /// <summary>
        /// 年龄
        /// </summary>
        public string age
        {
            get
            {
                return _age;
            }
            // Any text is accepted, for example "35" or an empty string, and nothing parses it.
            set
            {
                _age = value;
            }
        }

        /// <summary>
        /// 性别
        /// </summary>
        public string PatiSex
        {
            get
            {
                return _patisex;
            }
            set
            {
                _patisex = value;
            }
        }

        /// <summary>
        /// 最早时间
        /// </summary>
        public string EarliestTime
        {
            get
            {
                return _earliesttime;
            }
            // EarliestTime and LatestTime are set separately, with no check that one precedes the
            // other.
            set
            {
                _earliesttime = value;
            }
        }

        /// <summary>
        /// 最晚时间
        /// </summary>
        public string LatestTime
        {
            get
            {
                return _latesttime;
            }
            set
            {
                _latesttime = value;
            }
        }

        /// <summary>
        /// 是否间隔插队项目
        /// </summary>
        public int? IsInterval
        {
            get
            {
                return _IsInterval;
            }
            set
            {
                _IsInterval = value;
            }
        }

        /// <summary>
        /// 转诊返回时间
        /// </summary>
        public string ReferralTime
        {
            get
            {
                return _referraltime;
            }
            // Stored as text, and the value isn't tied to IsReferral.
            set
            {
                _referraltime = value;
            }
        }

        /// <summary>
        /// 录入员（本字段存的是录入员的ID）
        /// </summary>
        public string EntryName
        {
            get
            {
                return _EntryName;
            }
            set
            {
                _EntryName = value;
            }
        }

        /// <summary>
        /// 就诊单流水号
        /// </summary>
        public string ShiftNo
        {
            get
            {
                return _shiftno;
            }
            // Stored as given, with no format or uniqueness check.
            set
            {
                _shiftno = value;
            }
        }

        /// <summary>
        /// 挂号时间
        /// </summary>
        public string Times
        {
            get
            {
                return _times;
            }
            set
            {
                _times = value;
            }
        }

        /// <summary>
        /// 加几号
        /// </summary>
        public int? AdditionalSum
        {
            get
            {
                return _AdditionalSum;
            }
            // Accepts null, 0 or any other int.
            set
            {
                _AdditionalSum = value;
            }
        }
    }

    /// <summary>
    /// A queue record with upper-case member names. It covers serial and patient IDs, patient
    /// details, department, room, registration date, item, a level string and an additional count.
    /// None of its fields has an initializer, so each one starts null, IsDelete included, whereas
    /// the delete flag starts at 0 in QueueSYNC and SearchQueue.
    /// </summary>
    public class Queue_Br
    {
        private string _SERIALNUMBER;

        private string _PATIID;

        /// <summary>
        /// _PATITYPE is free text with no allowed set of values.
        /// </summary>
        private string _PATITYPE;

        private string _PATINAME;

        private string _PATISEX;

        private string _DEPARTMENTID;

        private string _DEPARTMENTNAME;

        private string _ROOMID;

        private string _ROOMNAME;

        private string _REGDATE;

        /// <summary>
        /// 项目ID
        /// </summary>
        private string _ITEMID;

        private string _ITEMNAME;

        /// <summary>
        /// _PELEVEL is also kept as text, so no set of allowed values is enforced.
        /// </summary>
        private string _PELEVEL;

        /// <summary>
        /// _IsDelete has no initializer, so a new Queue_Br reads null here while QueueSYNC reads 0.
        /// A check such as IsDelete == 0 therefore doesn't match a new Queue_Br.
        /// </summary>
        private int? _IsDelete;

        /// <summary>
        /// 加几号
        /// </summary>
        private int? _AdditionalSum;

        /// <summary>
        /// _PATIENTID is a separate field from _SERIALNUMBER even though both carry the same doc
        /// text, so setting one does not set the other.
        /// </summary>
        private string _PATIENTID;

        /// <summary>
        /// 体检号
        /// </summary>
        public string SERIALNUMBER
        {
            get
            {
                return _SERIALNUMBER;
            }
            // Stored as given. SERIALNUMBER and PATIENTID can hold different values.
            set
            {
                _SERIALNUMBER = value;
            }
        }

        public string PATIID
        {
            get
            {
                return _PATIID;
            }
            // PATIID is independent of both the serial number and PATIENTID.
            set
            {
                _PATIID = value;
            }
        }

        public string PATITYPE
        {
            get
            {
                return _PATITYPE;
            }
            set
            {
                _PATITYPE = value;
            }
        }

        public string PATINAME
        {
            get
            {
                return _PATINAME;
            }
            set
            {
                _PATINAME = value;
            }
        }

        public string PATISEX
        {
            get
            {
                return _PATISEX;
            }
            set
            {
                _PATISEX = value;
            }
        }

        public string DEPARTMENTID
        {
            get
            {
                return _DEPARTMENTID;
            }
            // The department ID and DEPARTMENTNAME are stored separately, with no lookup between
            // them.
            set
            {
                _DEPARTMENTID = value;
            }
        }

        public string DEPARTMENTNAME
        {
            get
            {
                return _DEPARTMENTNAME;
            }
            set
            {
                _DEPARTMENTNAME = value;
            }
        }

        public string ROOMID
        {
            get
            {
                return _ROOMID;
            }
            set
            {
                _ROOMID = value;
            }
        }

        public string ROOMNAME
        {
            get
            {
                return _ROOMNAME;
            }
            set
            {
                _ROOMNAME = value;
            }
        }

        public string REGDATE
        {
            get
            {
                return _REGDATE;
            }
            // REGDATE is a string, so any date format passes through unchecked.
            set
            {
                _REGDATE = value;
            }
        }

        /// <summary>
        /// 项目ID
        /// </summary>
        public string ITEMID
        {
            get
            {
                return _ITEMID;
            }
            // ITEMID and ITEMNAME are independent, and setting one doesn't look up the other.
            set
            {
                _ITEMID = value;
            }
        }

        public string ITEMNAME
        {
            get
            {
                return _ITEMNAME;
            }
            set
            {
                _ITEMNAME = value;
            }
        }

        public string PELEVEL
        {
            get
            {
                return _PELEVEL;
            }
            set
            {
                _PELEVEL = value;
            }
        }

        public int? IsDelete
        {
            get
            {
                return _IsDelete;
            }
            // Accepts null, so the flag can stay unset even after other members are filled.
            set
            {
                _IsDelete = value;
            }
        }

        /// <summary>
        /// 加几号
        /// </summary>
        public int? AdditionalSum
        {
            get
            {
                return _AdditionalSum;
            }
            // Stored unchanged; null and 0 remain different values.
            set
            {
                _AdditionalSum = value;
            }
        }

        /// <summary>
        /// 体检号
        /// </summary>
        public string PATIENTID
        {
            get
            {
                return _PATIENTID;
            }
            set
            {
                _PATIENTID = value;
            }
        }
    }

    /// <summary>
    /// A flat auto-property record of a queue row for statistics: identity, state, location,
    /// doctor, and the timeline from registration to the end of treatment. ID is a plain int and
    /// reads 0 until it is set. StateID and IsDelete are nullable with no default, so a new object
    /// reads null for both, not 0 as in QueueSYNC. All of its times are strings, so no order
    /// between RegDate, CheckInTime and the treatment times is checked.
    /// </summary>
    public class Queue_Statistics
    {
        /// <summary>
        /// ID
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// 体检号
        /// </summary>
        public string PATIENTID { get; set; }
        /// <summary>
        /// 预约序号
        /// </summary>
        public string PatiInfoID { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        public string PatiInfoName { get; set; }
        /// <summary>
        /// 性别
        /// </summary>
        public string PatiSex { get; set; }
        /// <summary>
        /// 状态ID
        /// </summary>
        public int? StateID { get; set; }
        /// <summary>
        /// 科室ID
        /// </summary>
        public string DepartmentID { get; set; }
        /// <summary>
        /// 科室名称
        /// </summary>
        public string DepartmentName { get; set; }
        /// <summary>
        /// 诊室ID
        /// </summary>
        public string RoomID { get; set; }
        /// <summary>
        /// 诊室名称
        /// </summary>
        public string RoomName { get; set; }
        /// <summary>
        /// 医生ID
        /// </summary>
        public string CallDoctorID { get; set; }
        /// <summary>
        /// 医生姓名
        /// </summary>
        public string DoctorName { get; set; }
        /// <summary>
        /// 有效时间
        /// </summary>
        public string ValidDate { get; set; }
        /// <summary>
        /// 预约时间
        /// </summary>
        public string AppointmentTime { get; set; }
        /// <summary>
        /// 挂号时间
        /// </summary>
        public string RegDate { get; set; }
        /// <summary>
        /// 签到时间
        /// </summary>
        public string CheckInTime { get; set; }
        /// <summary>
        /// 处理开始时间
        /// </summary>
        public string TreatmentbeginTime { get; set; }
        /// <summary>
        /// 处理结束时间
        /// </summary>
        public string TreatmentendTime { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Note { get; set; }
        /// <summary>
        /// 是否删除
        /// </summary>
        public int? IsDelete { get; set; }
    }

    /// <summary>
    /// State of one room: location, doctor, restriction and stop flags, and load figures. Every int
    /// member is non-nullable, so unset flags and counts read 0 and can't be told apart from a real
    /// 0. TreatmentTime and WaitTime carry no unit in this class, so their unit shouldn't be
    /// assumed to match QueueSYNC's seconds. Nothing here derives WaitTime from TreatmentTime and
    /// TreatmentSum, so each one is set independently.
    /// </summary>
    public class RoomInfo
    {
        /// <summary>
        /// 医生ID
        /// </summary>
        public string DoctorID { get; set; }
        /// <summary>
        /// 科室ID
        /// </summary>
        public string DepartmentID { get; set; }
        /// <summary>
        /// 科室名称
        /// </summary>
        public string DepartmentName { get; set; }
        /// <summary>
        /// 诊室ID
        /// </summary>
        public string RoomID { get; set; }
        /// <summary>
        /// 诊室名称
        /// </summary>
        public string RoomName { get; set; }
        /// <summary>
        /// 诊室地址
        /// </summary>
        public string RoomAddress { get; set; }
        /// <summary>
        /// 性别限制标识
        /// </summary>
        public int SexFlag { get; set; }
        /// <summary>
        /// 区域限制标识
        /// </summary>
        public int RegionFlag { get; set; }
        /// <summary>
        /// 投送标识
        /// </summary>
        public int DistributionFlag { get; set; }
        /// <summary>
        /// 是否暂停叫号
        /// </summary>
        public int StopFlag { get; set; }
        /// <summary>
        /// 医生姓名
        /// </summary>
        public string DoctorName { get; set; }
        /// <summary>
        /// 平均处理时间
        /// </summary>
        public int TreatmentTime { get; set; }
        /// <summary>
        /// 今日总人数
        /// </summary>
        public int TreatmentSum { get; set; }
        /// <summary>
        /// 等待时间
        /// </summary>
        public int WaitTime { get; set; }
    }

    /// <summary>
    /// Maps one room to two IP strings. IP1 and IP2 have no format check, so null, an empty string
    /// or any text is stored as given. ID is a plain int and reads 0 until it is set.
    /// </summary>
    public class RoomIP
    {
        /// <summary>
        /// ID
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// 诊室ID
        /// </summary>
        public string RoomID { get; set; }
        /// <summary>
        /// 诊室名称
        /// </summary>
        public string RoomName { get; set; }
        /// <summary>
        /// IP1
        /// </summary>
        public string IP1 { get; set; }
        /// <summary>
        /// IP2
        /// </summary>
        public string IP2 { get; set; }
    }

    /// <summary>
    /// A queue row shaped like QueueSYNC with the same defaults: 0 for IsDelete, TreatmentTime,
    /// IsReferral, PassCount and CallCount, and null for the other nullable ints. It lacks
    /// AdditionalSum and adds IsDrawbllod and the auto-property QueueSum, which starts null. Being
    /// a separate type, it has to be copied member by member to or from QueueSYNC.
    /// </summary>
    public class SearchQueue
    {
        private string _queueid;
        private string _patiinfoid;
        private string _PATIENTID;
        private string _patiinfoname;
        private string _serialnumber;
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
        private int? _isdelete = 0;
        private int? _isordinary;
        private string _worksessionid;
        private string _validdate;
        private string _appointmenttime;
        private string _treatmentbegintime;
        private string _treatmentendtime;
        private int? _TreatmentTime = 0;
        private int? _IsReferral = 0;
        private string _CheckInTime;
        private string _passnumbertime;
        private int? _passcount = 0;
        private string _printqueueno;
        private string _note;
        private string _regdate;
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
        /// <summary>
        /// _IsDrawbllod has no initializer and starts null. As an int? it can hold only numbers or
        /// null.
        /// </summary>
        private int? _IsDrawbllod;

        /// <summary>
        /// STOP队列ID
        /// </summary>
        public string QueueID
        {
            get
            {
                return _queueid;
            }
            // Stores the queue ID unchanged, with no check against other rows.
            set
            {
                _queueid = value;
            }
        }

        /// <summary>
        /// 预约序号
        /// </summary>
        public string PatiInfoID
        {
            get
            {
                return _patiinfoid;
            }
            set
            {
                _patiinfoid = value;
            }
        }

        /// <summary>
        /// 体检号
        /// </summary>
        public string PATIENTID
        {
            get
            {
                return _PATIENTID;
            }
            set
            {
                _PATIENTID = value;
            }
        }

        /// <summary>
        /// 姓名
        /// </summary>
        public string PatiInfoName
        {
            get
            {
                return _patiinfoname;
            }
            set
            {
                _patiinfoname = value;
            }
        }

        /// <summary>
        /// 体检号
        /// </summary>
        public string SerialNumber
        {
            get
            {
                return _serialnumber;
            }
            // Separate from PATIENTID despite the matching doc text, so a caller that sets one
            // leaves the other null.
            set
            {
                _serialnumber = value;
            }
        }

        /// <summary>
        /// 队列号
        /// </summary>
        public int QueueNO
        {
            get
            {
                return _queueno;
            }
            // QueueNO is a plain int, so 0 is returned both when it was never set and when 0 was
            // assigned.
            set
            {
                _queueno = value;
            }
        }

        /// <summary>
        /// 来源类型ID
        /// </summary>
        public string SourceID
        {
            get
            {
                return _sourceid;
            }
            set
            {
                _sourceid = value;
            }
        }

        /// <summary>
        /// 紧急程度
        /// </summary>
        public int? EmergencyLevel
        {
            get
            {
                return _emergencyLevel;
            }
            set
            {
                _emergencyLevel = value;
            }
        }

        /// <summary>
        /// 排队顺序
        /// </summary>
        public int? QueueOrder
        {
            get
            {
                return _queueorder;
            }
            // Only the value is stored; other rows aren't shifted when the order changes.
            set
            {
                _queueorder = value;
            }
        }

        /// <summary>
        /// 排队类型
        /// </summary>
        public string QueueOrderType
        {
            get
            {
                return _queueordertype;
            }
            set
            {
                _queueordertype = value;
            }
        }

        /// <summary>
        /// 状态ID
        /// </summary>
        public int? StateID
        {
            get
            {
                return _stateid;
            }
            // StateName isn't updated here, so the caller keeps StateID and StateName in step.
            set
            {
                _stateid = value;
            }
        }

        /// <summary>
        /// 状态名称
        /// </summary>
        public string StateName
        {
            get
            {
                return _statename;
            }
            set
            {
                _statename = value;
            }
        }

        /// <summary>
        /// 医生姓名
        /// </summary>
        public string DoctorName
        {
            get
            {
                return _doctorname;
            }
            set
            {
                _doctorname = value;
            }
        }

        /// <summary>
        /// 医生ID
        /// </summary>
        public string DoctorID
        {
            get
            {
                return _doctorid;
            }
            set
            {
                _doctorid = value;
            }
        }

        /// <summary>
        /// 科室ID
        /// </summary>
        public string DepartmentID
        {
            get
            {
                return _departmentid;
            }
            set
            {
                _departmentid = value;
            }
        }

        /// <summary>
        /// 科室名称
        /// </summary>
        public string DepartmentName
        {
            get
            {
                return _departmentname;
            }
            set
            {
                _departmentname = value;
            }
        }

        /// <summary>
        /// 诊室ID
        /// </summary>
        public string RoomID
        {
            get
            {
                return _roomid;
            }
            set
            {
                _roomid = value;
            }
        }

        /// <summary>
        /// 诊室名称
        /// </summary>
        public string RoomName
        {
            get
            {
                return _roomname;
            }
            set
            {
                _roomname = value;
            }
        }

        /// <summary>
        /// 服务类型ID
        /// </summary>
        public string RsrctypeID
        {
            get
            {
                return _rsrctypeid;
            }
            set
            {
                _rsrctypeid = value;
            }
        }

        /// <summary>
        /// 是否删除
        /// </summary>
        public int? IsDelete
        {
            get
            {
                return _isdelete;
            }
            // Replaces the 0 default. Once null is stored, a comparison with 0 is false.
            set
            {
                _isdelete = value;
            }
        }

        /// <summary>
        /// 是否正常排队
        /// </summary>
        public int? IsOrdinary
        {
            get
            {
                return _isordinary;
            }
            set
            {
                _isordinary = value;
            }
        }

        /// <summary>
        /// 班次ID
        /// </summary>
        public string WorkSessionID
        {
            get
            {
                return _worksessionid;
            }
            set
            {
                _worksessionid = value;
            }
        }

        /// <summary>
        /// 有效时长
        /// </summary>
        public string ValidDate
        {
            get
            {
                return _validdate;
            }
            set
            {
                _validdate = value;
            }
        }

        /// <summary>
        /// 预约日期
        /// </summary>
        public string AppointmentTime
        {
            get
            {
                return _appointmenttime;
            }
            set
            {
                _appointmenttime = value;
            }
        }

        /// <summary>
        /// 开始处理时间
        /// </summary>
        public string Treatmentbegintime
        {
            get
            {
                return _treatmentbegintime;
            }
            set
            {
                _treatmentbegintime = value;
            }
        }

        /// <summary>
        /// 处理完成时间
        /// </summary>
        public string TreatmentendTime
        {
            get
            {
                return _treatmentendtime;
            }
            // The end time doesn't feed TreatmentTime; the duration must be assigned separately.
            set
            {
                _treatmentendtime = value;
            }
        }

        /// <summary>
        /// 处理耗时（单位秒）
        /// </summary>
        public int? TreatmentTime
        {
            get
            {
                return _TreatmentTime;
            }
            // Stored as given. For a 45-second treatment the caller would store 45, going by the
            // doc's seconds unit.
            set
            {
                _TreatmentTime = value;
            }
        }

        /// <summary>
        /// 是否转诊插队
        /// </summary>
        public int? IsReferral
        {
            get
            {
                return _IsReferral;
            }
            set
            {
                _IsReferral = value;
            }
        }

        /// <summary>
        /// 签到时间
        /// </summary>
        public string CheckInTime
        {
            get
            {
                return _CheckInTime;
            }
            set
            {
                _CheckInTime = value;
            }
        }

        /// <summary>
        /// 过号时间
        /// </summary>
        public string PassNumberTime
        {
            get
            {
                return _passnumbertime;
            }
            set
            {
                _passnumbertime = value;
            }
        }

        /// <summary>
        /// 过号次数
        /// </summary>
        public int? PassCount
        {
            get
            {
                return _passcount;
            }
            // No automatic increment. PassCount + 1 from the 0 default gives 1, but from null it
            // stays null.
            set
            {
                _passcount = value;
            }
        }

        /// <summary>
        /// 打印的队列号
        /// </summary>
        public string PrintQueueNO
        {
            get
            {
                return _printqueueno;
            }
            set
            {
                _printqueueno = value;
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Note
        {
            get
            {
                return _note;
            }
            set
            {
                _note = value;
            }
        }

        /// <summary>
        /// 挂号日期
        /// </summary>
        public string RegDate
        {
            get
            {
                return _regdate;
            }
            set
            {
                _regdate = value;
            }
        }

        /// <summary>
        /// 呼叫次数
        /// </summary>
        public int? CallCount
        {
            get
            {
                return _callcount;
            }
            // The same lifted arithmetic applies: 2 + 1 gives 3, and null + 1 gives null.
            set
            {
                _callcount = value;
            }
        }

        /// <summary>
        /// 呼叫医生ID
        /// </summary>
        public string CallDoctorID
        {
            get
            {
                return _calldoctorid;
            }
            set
            {
                _calldoctorid = value;
            }
        }

        /// <summary>
        /// 呼叫诊室ID
        /// </summary>
        public string CallRoomID
        {
            get
            {
                return _CallRoomID;
            }
            set
            {
                _CallRoomID = value;
            }
        }

        /// <summary>
        /// 年龄
        /// </summary>
        public string age
        {
            get
            {
                return _age;
            }
            // Free text; nothing parses it or checks a range.
            set
            {
                _age = value;
            }
        }

        /// <summary>
        /// 性别
        /// </summary>
        public string PatiSex
        {
            get
            {
                return _patisex;
            }
            set
            {
                _patisex = value;
            }
        }

        /// <summary>
        /// 最早时间
        /// </summary>
        public string EarliestTime
        {
            get
            {
                return _earliesttime;
            }
            set
            {
                _earliesttime = value;
            }
        }

        /// <summary>
        /// 最晚时间
        /// </summary>
        public string LatestTime
        {
            get
            {
                return _latesttime;
            }
            set
            {
                _latesttime = value;
            }
        }

        /// <summary>
        /// 是否间隔插队项目
        /// </summary>
        public int? IsInterval
        {
            get
            {
                return _IsInterval;
            }
            // Starts null because the field has no initializer, unlike IsReferral.
            set
            {
                _IsInterval = value;
            }
        }

        /// <summary>
        /// 转诊返回时间
        /// </summary>
        public string ReferralTime
        {
            get
            {
                return _referraltime;
            }
            set
            {
                _referraltime = value;
            }
        }

        /// <summary>
        /// 录入员（本字段存的是录入员的ID）
        /// </summary>
        public string EntryName
        {
            get
            {
                return _EntryName;
            }
            set
            {
                _EntryName = value;
            }
        }

        /// <summary>
        /// 就诊单流水号
        /// </summary>
        public string ShiftNo
        {
            get
            {
                return _shiftno;
            }
            set
            {
                _shiftno = value;
            }
        }

        /// <summary>
        /// 挂号时间
        /// </summary>
        public string Times
        {
            get
            {
                return _times;
            }
            // Times and RegDate are separate strings, and neither is derived from the other.
            set
            {
                _times = value;
            }
        }

        /// <summary>
        /// 是否抽血完成,柔性科室中出现,None为默认值，登记为IsDrawbllod，队列为Y
        /// </summary>
        public int? IsDrawbllod
        {
            get
            {
                return _IsDrawbllod;
            }
            // Accepts any int or null; there is no link to StateID or to any other member.
            set
            {
                _IsDrawbllod = value;
            }
        }

        /// <summary>
        /// 当前科室队列总数（TJCY用到）
        /// </summary>
        public int? QueueSum { get; set; }
    }
}
