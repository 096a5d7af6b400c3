/*
 * Holds two plain records for queue messaging. WeChatPush carries one push event about a patient,
 * department, room, doctor and queue counts, picked out by its PushType string. WeChatSendMsg
 * records one message with its send flag and times. Both types are get/set wrappers over private
 * fields with no validation, defaults or logic, so every value starts as null and is stored
 * exactly as assigned.
 */
using System;

namespace NORTATRO.PELDEZA.Model.WeChat.DB
{
    /// <summary>
    /// The class holds no check tying PushType to the other properties, so any mix of them may be
    /// set or left null for any type code.
    /// </summary>
    public class WeChatPush
    {
        private string _SerialNumber;
        private string _PushType;
        private string _PatiInfoID;
        private string _PatiInfoName;
        private string _DepartmentID;
        private string _DepartmentName;
        private string _RoomID;
        private string _RoomName;
        private string _DoctorID;
        private string _DoctorName;
        /// <summary>
        /// The waiting number is kept as text, so leading zeros or other formatting pass through
        /// unchanged.
        /// </summary>
        private string _WaitNo;
        private string _Roomaddress;
        private string _PushSign;
        /// <summary>
        /// The three people counts from here on are strings too. A caller adding them up must parse
        /// each one and handle null or non-numeric text itself.
        /// </summary>
        private string _RevisitNo;
        private string _PassReturnNo;
        private string _AdvanceBookingNo;
        /// <summary>
        /// 唯一编号
        /// </summary>
        public string SerialNumber
        {
            get { return _SerialNumber; }
            set { _SerialNumber = value; }
        }
        /// <summary>
        /// 推送类型 （0-患者推送列表，1-患者报到，2-推送诊室信息，3-叫名推送,4-叫候诊人数）
        /// </summary>
        public string PushType
        {
            get { return _PushType; }
            set { _PushType = value; }
        }
        /// <summary>
        /// 患者唯一ID
        /// </summary>
        public string PatiInfoID
        {
            get { return _PatiInfoID; }
            set { _PatiInfoID = value; }
        }
        /// <summary>
        /// 患者姓名
        /// </summary>
        public string PatiInfoName
        {
            get { return _PatiInfoName; }
            set { _PatiInfoName = value; }
        }
        /// <summary>
        /// 科室唯一ID
        /// </summary>
        public string DepartmentID
        {
            get { return _DepartmentID; }
            set { _DepartmentID = value; }
        }
        /// <summary>
        /// 科室名称
        /// </summary>
        public string DepartmentName
        {
            get { return _DepartmentName; }
            set { _DepartmentName = value; }
        }
        /// <summary>
        /// 诊室唯一ID
        /// </summary>
        public string RoomID
        {
            get { return _RoomID; }
            set { _RoomID = value; }
        }
        /// <summary>
        /// 诊室名称
        /// </summary>
        public string RoomName
        {
            get { return _RoomName; }
            set { _RoomName = value; }
        }
        /// <summary>
        /// 医生唯一ID
        /// </summary>
        public string DoctorID
        {
            get { return _DoctorID; }
            set { _DoctorID = value; }
        }
        /// <summary>
        /// 医生姓名
        /// </summary>
        public string DoctorName
        {
            get { return _DoctorName; }
            set { _DoctorName = value; }
        }
        /// <summary>
        /// 候诊号
        /// </summary>
        public string WaitNo
        {
            get { return _WaitNo; }
            set { _WaitNo = value; }
        }
        /// <summary>
        /// 诊室地址
        /// </summary>
        public string Roomaddress
        {
            get { return _Roomaddress; }
            set { _Roomaddress = value; }
        }
        /// <summary>
        /// 推送标记
        /// </summary>
        public string PushSign
        {
            get { return _PushSign; }
            set { _PushSign = value; }
        }
        /// <summary>
        /// 复诊人数
        /// </summary>
        public string RevisitNo
        {
            get { return _RevisitNo; }
            set { _RevisitNo = value; }
        }
        /// <summary>
        /// 过号人数
        /// </summary>
        public string PassReturnNo
        {
            get { return _PassReturnNo; }
            set { _PassReturnNo = value; }
        }
        /// <summary>
        /// 预约人数
        /// </summary>
        public string AdvanceBookingNo
        {
            get { return _AdvanceBookingNo; }
            set { _AdvanceBookingNo = value; }
        }
    }

    /// <summary>
    /// Tracks one outgoing message. Unlike WeChatPush it uses nullable int and DateTime fields, so
    /// an unset send flag or time stays null rather than becoming 0 or DateTime.MinValue.
    /// </summary>
    public class WeChatSendMsg
    {
        private string _MsgID;
        private string _MsgType;
        /// <summary>
        /// Null means the flag was never assigned. Code reading IsSend must check HasValue before
        /// using Value, or it throws InvalidOperationException.
        /// </summary>
        private int? _IsSend;
        private DateTime? _SendTime;
        private string _PatiID;
        private string _SerNo;
        private string _PatiName;
        private DateTime? _AppointmentTime;

        /// <summary>
        /// Each setter here is listed before its getter, and the order has no effect on behavior.
        /// </summary>
        public string MsgID
        {
            set { _MsgID = value; }
            get { return _MsgID; }
        }
        public string MsgType
        {
            set { _MsgType = value; }
            get { return _MsgType; }
        }

        public int? IsSend
        {
            set { _IsSend = value; }
            get { return _IsSend; }
        }

        /// <summary>
        /// SendTime and AppointmentTime are independent, and nothing checks that one comes before
        /// the other.
        /// </summary>
        public DateTime? SendTime
        {
            set { _SendTime = value; }
            get { return _SendTime; }
        }

        /// <summary>
        /// PatiID, SerNo and PatiName are separate strings held on this object, and nothing here
        /// keeps them in step with any WeChatPush record.
        /// </summary>
        public string PatiID
        {
            set { _PatiID = value; }
            get { return _PatiID; }
        }

        public string SerNo
        {
            set { _SerNo = value; }
            get { return _SerNo; }
        }

        public string PatiName
        {
            set { _PatiName = value; }
            get { return _PatiName; }
        }

        public DateTime? AppointmentTime
        {
            set { _AppointmentTime = value; }
            get { return _AppointmentTime; }
        }
    }
}
