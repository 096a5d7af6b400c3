/*
 * Carries request parameters in one mutable object. It holds session, department, staff and doctor
 * identity, room, passwords, dates, queue settings, patient lookup fields, appointment filters,
 * client address, and a message target and text. The constructor stamps DateID with the current
 * time; every other field starts at its type default: null for strings, 0 for ints and false for
 * the bool. Callers set only the fields a given call needs, and nothing cross-checks them.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace NORTATRO.PELDEZA.Model
{
    public class Param
    {
        /// <summary>
        /// Setting DateID here means a Param that never assigns it carries its construction time
        /// rather than DateTime.MinValue.
        /// </summary>
        public Param()
        {
            DateID = DateTime.Now;
        }

        #region 各种属性
        /// <summary>
        /// The session string is passed through as given; null and empty are both accepted.
        /// </summary>
        private string sessionid;
        /// <summary>
       /// 会话ID
       /// </summary>
        public string SessionID
        {
            set { sessionid = value; }
            get { return sessionid; }
        }
        private string deptid;
        /// <summary>
        /// 科室ID
        /// </summary>
        public string DepartmentID
        {
            set { deptid = value; }
            get { return deptid; }
        }
        /// <summary>
        /// Named nurseid but backs EmployeeID; the field name does not limit who can be stored.
        /// </summary>
        private string nurseid;
        /// <summary>
        /// 操作员ID
        /// </summary>
        public string EmployeeID
        {
            set { nurseid = value; }
            get { return nurseid; }
        }
        private string doctorid;
        /// <summary>
        /// 医生ID
        /// </summary>
        public string DoctorID
        {
            set { doctorid = value; }
            get { return doctorid; }
        }
        private string roomid;
        /// <summary>
        /// 诊室ID
        /// </summary>
        public string RoomID
        {
            set { roomid = value; }
            get { return roomid; }
        }
        private string mroomid;
        /// <summary>
        /// 治疗室ID
        /// </summary>
        public string MRoomID
        {
            set { mroomid = value; }
            get { return mroomid; }
        }
        private string paramcode;
        /// <summary>
        /// 参数编码
        /// </summary>
        public string ParamCode
        {
            set { paramcode = value; }
            get { return paramcode; }
        }
        /// <summary>
        /// PassWord and Password are distinct properties over separate fields, because C# names are
        /// case-sensitive. Setting one leaves the other unchanged.
        /// </summary>
        private string password;
        /// <summary>
        /// 医生密码
        /// </summary>
        public string PassWord
        {
            set { password = value; }
            get { return password; }
        }
        /// <summary>
        /// DoctorName and EmployeeName use separate fields, and nothing copies one into the other.
        /// </summary>
        private string doctorname;
        /// <summary>
        /// 医生姓名
        /// </summary>
        public string DoctorName
        {
            set { doctorname = value; }
            get { return doctorname; }
        }
        private string empname;
        /// <summary>
        /// 护士姓名
        /// </summary>
        public string EmployeeName
        {
            set { empname = value; }
            get { return empname; }
        }
        /// <summary>
        /// An int that is 0 when unset, unlike the string IDs, which default to null.
        /// </summary>
        private int dtype;
        /// <summary>
        /// 科室类型
        /// </summary>
        public int DepartmentType
        {
            set { dtype = value; }
            get { return dtype; }
        }
        private string emptype;
        /// <summary>
        /// 操作员类型
        /// </summary>
        public string EmployeeType
        {
            set { emptype = value; }
            get { return emptype; }
        }
        /// <summary>
        /// Backs DateID and is set by the constructor before any caller code runs.
        /// </summary>
        private DateTime date;
        /// <summary>
        /// 参数日期
        /// </summary>
        public DateTime DateID
        {
            set { date = value; }
            get { return date; }
        }
        private string pwd;
        /// <summary>
        /// 密码
        /// </summary>
        public string Password
        {
            set { pwd = value; }
            get { return pwd; }
        }
        private string roomname;
        /// <summary>
        /// 诊室名称
        /// </summary>
        public string RoomName
        {
            set { roomname = value; }
            get { return roomname; }
        }
        /// <summary>
        /// 科室名称
        /// </summary>
        private string deptname;
        public string DepartmentName
        {
            set { deptname = value; }
            get { return deptname; }
        }
        #endregion
        /// <summary>
        /// Typed as the Queue in this namespace, because lookup finds NORTATRO.PELDEZA.Model.Queue
        /// before the System.Collections.Queue brought in by the using directive. This field
        /// therefore holds the project's patient queue class, not a non-generic collection.
        /// </summary>
        private Queue q;
        /// <summary>
        /// 患者队列对象
        /// </summary>
        public Queue queue
        {
            get { return q; }
            set { q = value; }
        }
        /// <summary>
        /// 队列刷新方式
        /// </summary>
        private int querytype;

        /// <summary>
        /// 队列刷新方式
        /// </summary>
        public int QueueType
        {
            // Returns the querytype field, which is 0 until set; no range of allowed values is
            // enforced.
            get { return querytype; }
            set { querytype = value; }
        }
        /// <summary>
        /// 是否熔断
        /// </summary>
        private bool isjump;

        /// <summary>
        /// 是否存在熔断
        /// </summary>
        public bool IsJump
        {
            get { return isjump; }
            set { isjump = value; }
        }
        /// <summary>
        /// 发生熔断时，计数值
        /// </summary>
        private int jumpsum;

        /// <summary>
        /// IsJump and JumpSum are stored independently; setting one does not change the other.
        /// </summary>
        public int JumpSum
        {
            get { return jumpsum; }
            set { jumpsum = value; }
        }

        /// <summary>
        /// 流水号
        /// </summary>
        string serialNumber;

        /// <summary>
        /// 流水号
        /// </summary>
        public string SerialNumber
        {
            // Returns serialNumber, a field declared without a modifier and therefore private by
            // default.
            get { return serialNumber; }
            set { serialNumber = value; }
        }

        /// <summary>
        /// Backs PatiInfoID; PatiInfoName below is an auto-property with a hidden backing field
        /// instead.
        /// </summary>
        private string patiInfoID;

        public string PatiInfoID
        {
            get { return patiInfoID; }
            set { patiInfoID = value; }
        }

        /// <summary>
        /// 患者姓名
        /// </summary>
        public string PatiInfoName { get; set; }

        /// <summary>
        /// 搜索栏类型
        /// </summary>
        private string seachText;

        /// <summary>
        /// 搜索栏类型
        /// </summary>
        public string SeachText
        {
            get { return seachText; }
            set { seachText = value; }
        }

        /// <summary>
        /// An int rather than a bool, so any integer can be stored; it is 0 until set.
        /// </summary>
        private int isWeChat;

        /// <summary>
        /// 预约
        /// </summary>
        public int IsWeChat
        {
            get { return isWeChat; }
            set { isWeChat = value; }
        }

        /// <summary>
        /// 普通号
        /// </summary>
        private int isOrdinary;

        /// <summary>
        /// Same shape as IsWeChat: an int holder with no check on its value.
        /// </summary>
        public int IsOrdinary
        {
            get { return isOrdinary; }
            set { isOrdinary = value; }
        }
        /// <summary>
        /// 治疗项目
        /// </summary>
        private string takeTypeName;

        /// <summary>
        /// TakeTypeName and SourceName are free-text strings that are null until assigned.
        /// </summary>
        public string TakeTypeName
        {
            get { return takeTypeName; }
            set { takeTypeName = value; }
        }

        /// <summary>
        /// 治疗室
        /// </summary>
        private string sourceName;

        public string SourceName
        {
            get { return sourceName; }
            set { sourceName = value; }
        }

        /// <summary>
        /// 预约科室2(包括家庭病床)
        /// </summary>
        private string deptid2;

        /// <summary>
        /// DepartmentID, DepartmentID2 and DepartmentID3 are three independent strings; none is
        /// derived from another.
        /// </summary>
        public string DepartmentID2
        {
            get { return deptid2; }
            set { deptid2 = value; }
        }

        /// <summary>
        /// 预约科室3(比科室2宽)
        /// </summary>
        private string deptid3;

        public string DepartmentID3
        {
            get { return deptid3; }
            set { deptid3 = value; }
        }

        /// <summary>
        /// 预约科室开始时间
        /// </summary>
        private string dateTimeBegin;
        /// <summary>
        /// Begin and end times are kept as strings, so no parsing, and no check that begin precedes
        /// end, happens here. DateTimeBeginString and DateTimeEndString are further separate
        /// strings.
        /// </summary>
        public string DateTimeBegin
        {
            get { return dateTimeBegin; }
            set { dateTimeBegin = value; }
        }
        /// <summary>
        /// 预约科室结束时间
        /// </summary>
        private string dateTimeEnd;
        public string DateTimeEnd
        {
            get { return dateTimeEnd; }
            set { dateTimeEnd = value; }
        }

        /// <summary>
        /// 预约科室开始时间(界面显示)
        /// </summary>
        private string dateTimeBeginString;
        public string DateTimeBeginString
        {
            get { return dateTimeBeginString; }
            set { dateTimeBeginString = value; }
        }
        /// <summary>
        /// 预约科室结束时间(界面显示)
        /// </summary>
        private string dateTimeEndString;           
        public string DateTimeEndString
        {
            get { return dateTimeEndString; }
            set { dateTimeEndString = value; }
        }

        /// <summary>
        /// 查询的手术类型：VIP还是普通
        /// </summary>
        private string operationtype;

        /// <summary>
        /// 查询的手术类型：VIP还是普通
        /// </summary>
        public string OperationType
        {
            get { return operationtype; }
            set { operationtype = value; }
        }
        /// <summary>
        /// Backs Ip; it is separate from MRoom.IP, which lives on another class.
        /// </summary>
        private string _ip;
        /// <summary>
        /// 客户端IP
        /// </summary>
        public string Ip
        {
            get { return _ip; }
            set { _ip = value; }
        }
        /// <summary>
        /// A string state code that is null until set; allowed values are not checked.
        /// </summary>
        private string _stateId;
        /// <summary>
        /// 状态
        /// </summary>
        public string StateId
        {
            get { return _stateId; }
            set { _stateId = value; }
        }
        /// <summary>
        /// Backs TopicID, which pairs with TopicStr below; the two are set separately, and nothing
        /// requires both.
        /// </summary>
        private string _topicID;
        /// <summary>
        /// 消息接收医生ID
        /// </summary>
        public string TopicID
        {
            get { return _topicID; }
            set { _topicID = value; }
        }
        private string _topicStr;
        /// <summary>
        /// 消息内容
        /// </summary>
        public string TopicStr
        {
            get { return _topicStr; }
            set { _topicStr = value; }
        }
    }
}
