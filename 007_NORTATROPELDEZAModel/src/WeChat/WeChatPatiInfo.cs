/*
 * Describes one entry in a waiting queue: a waiting code, department, doctor, room and people
 * counts, all as strings. WeChatPatiQueueInfo gathers these records into its list for one patient.
 * Many property names match WeChatPush, so values can be copied across name by name, but the two
 * types share no base class or conversion.
 */
namespace NORTATRO.PELDEZA.Model.WeChat
{
    public class WeChatPatiInfo
    {
        private string _SerialNumber;
        /// <summary>
        /// 候诊码
        /// </summary>
        public string SerialNumber
        {
            get { return _SerialNumber; }
            set { _SerialNumber = value; }
        }

        /// <summary>
        /// Department, doctor and room each come as an ID and name pair, and nothing checks that a
        /// name belongs to its ID.
        /// </summary>
        private string _DepartmentID;
        /// <summary>
        /// 科室ID
        /// </summary>
        public string DepartmentID
        {
            get { return _DepartmentID; }
            set { _DepartmentID = value; }
        }

        private string _DepartmentName;
        /// <summary>
        /// 科室名称
        /// </summary>
        public string DepartmentName
        {
            get { return _DepartmentName; }
            set { _DepartmentName = value; }
        }

        private string _DoctorID;
        /// <summary>
        /// 医生唯一ID
        /// </summary>
        public string DoctorID
        {
            get { return _DoctorID; }
            set { _DoctorID = value; }
        }

        private string _DoctorName;
        /// <summary>
        /// 医生姓名
        /// </summary>
        public string DoctorName
        {
            get { return _DoctorName; }
            set { _DoctorName = value; }
        }

        private string _RoomID;
        /// <summary>
        /// 诊室编号
        /// </summary>
        public string RoomID
        {
            get { return _RoomID; }
            set { _RoomID = value; }
        }

        private string _RoomName;
        /// <summary>
        /// 诊室名称
        /// </summary>
        public string RoomName
        {
            get { return _RoomName; }
            set { _RoomName = value; }
        }

        /// <summary>
        /// Roomaddress keeps the same spelling as in WeChatPush, so copying between the two types
        /// by name matches it.
        /// </summary>
        private string _Roomaddress;
        /// <summary>
        /// 诊室地址
        /// </summary>
        public string Roomaddress
        {
            get { return _Roomaddress; }
            set { _Roomaddress = value; }
        }

        /// <summary>
        /// AheadNumber is stored as text like the counts below, with no check, and stays null until
        /// assigned.
        /// </summary>
        private string _AheadNumber;
        /// <summary>
        /// AheadNumber
        /// </summary>
        public string AheadNumber
        {
            get { return _AheadNumber; }
            set { _AheadNumber = value; }
        }

        /// <summary>
        /// RevisitNo, PassReturnNo and AdvanceBookingNo are strings. Totals across them require
        /// parsing each value and deciding how to treat null or non-numeric text.
        /// </summary>
        private string _RevisitNo;
        /// <summary>
        /// 复诊人数
        /// </summary>
        public string RevisitNo
        {
            get { return _RevisitNo; }
            set { _RevisitNo = value; }
        }

        private string _PassReturnNo;
        /// <summary>
        /// 过号人数
        /// </summary>
        public string PassReturnNo
        {
            get { return _PassReturnNo; }
            set { _PassReturnNo = value; }
        }

        private string _AdvanceBookingNo;
        /// <summary>
        /// 预约人数
        /// </summary>
        public string AdvanceBookingNo
        {
            get { return _AdvanceBookingNo; }
            set { _AdvanceBookingNo = value; }
        }
    }
}
