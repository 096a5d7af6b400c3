/*
 * Collects state shared by the calling screen in one mutable object: configuration and login
 * flags, the department, room and doctor of a queue, the patient and location of a registration, a
 * doctor's operation with queue numbers before and after, and the target of a transfer. Every
 * member is a get/set property with no logic, so a value stays whatever the last writer set, and
 * any order between setting and reading is up to the callers. The constructor seeds four defaults;
 * every other reference or nullable member starts null, and LogType starts 0.
 */
namespace NORTATRO.PELDEZA.Model.BLL
{
    /// <summary>
    ///  叫号界面共享数据
    /// </summary>
    public class HelpModel
    {
        /// <summary>
        /// IsOpenSelfConfig gets 0 instead of null, so a reader that tests it for null sees a
        /// number until something assigns null; IsChangeCardNo starts true, while
        /// CheckUpSelfIsCheck and IsNewCall start false.
        /// </summary>
        public HelpModel()
        {
            IsOpenSelfConfig = 0;//开启自动叫号的分组数，默认为0
            CheckUpSelfIsCheck = false;//自助检查是否登录  true 已登录
            _IsChangeCardNo = true;//改卡
            _isnewcall = false;//新建队列
        }

        /// <summary>
        /// 开启自动叫号的分组数，默认为0
        /// </summary>
        public int? IsOpenSelfConfig { get; set; }

        /// <summary>
        /// 自助检查是否登录，true:已登录
        /// </summary>
        public bool CheckUpSelfIsCheck { get; set; }

        #region 身份证改成就诊卡相关功能
        /// <summary>
        /// _IsChangeCardNo is a private auto-property rather than a field; IsChangeCardNo reads and
        /// writes it, so both names refer to the same stored value.
        /// </summary>
        bool _IsChangeCardNo { get; set; }

        /// <summary>
        /// 改成就诊卡
        /// </summary>
        public bool IsChangeCardNo
        {
            get { return _IsChangeCardNo; }
            set { _IsChangeCardNo = value; }
        }
        #endregion

        #region 点击新建队列相关
        bool _isnewcall;

        /// <summary>
        /// The class never resets this flag, so a caller that sets it true must set it false again
        /// for later reads to see false.
        /// </summary>
        public bool IsNewCall
        {
            get { return _isnewcall; }
            set { _isnewcall = value; }
        }
        #endregion

        #region 点击分组取号 通知后台处理队列
        /// <summary>
        /// The four Queue* members form their own group, apart from DepartmentID, RoomID and
        /// DoctorID below; setting one group leaves the other unchanged.
        /// </summary>
        string queueDepID;
        /// <summary>
        /// 队列科室ID
        /// </summary>
        public string QueueDepID
        {
            get { return queueDepID; }
            set { queueDepID = value; }
        }

        string queueRoomID;
        /// <summary>
        /// 队列诊室ID
        /// </summary>
        public string QueueRoomID
        {
            get { return queueRoomID; }
            set { queueRoomID = value; }
        }

        string queueDoctorID;
        /// <summary>
        /// 队列医生ID
        /// </summary>
        public string QueueDoctorID
        {
            get { return queueDoctorID; }
            set { queueDoctorID = value; }
        }
        /// <summary>
        /// QueueType has no default and reads null until assigned, so a caller must check for null
        /// before using it as a number.
        /// </summary>
        int? queueType;
        /// <summary>
        /// 队列类型
        /// </summary>
        public int? QueueType
        {
            get { return queueType; }
            set { queueType = value; }
        }
        #endregion

        #region 叫号类型---检查登记相关

        string patiInfoID;
        /// <summary>
        ///   患者ID
        /// </summary>
        public string PatiInfoID
        {
            get { return patiInfoID; }
            set { patiInfoID = value; }
        }

        /// <summary>
        /// SerialNumber is held as a string, so any numeric ordering or formatting is left to
        /// whoever fills or reads it.
        /// </summary>
        string serialNumber;
        /// <summary>
        /// 流水号
        /// </summary>
        public string SerialNumber
        {
            get { return serialNumber; }
            set { serialNumber = value; }
        }

        string patiName;
        /// <summary>
        /// 姓名
        /// </summary>
        public string PatiName
        {
            get { return patiName; }
            set { patiName = value; }
        }

        /// <summary>
        /// DepartmentID, RoomID and DoctorID each have a matching name property, and nothing keeps
        /// an ID and its name in step: updating one leaves the other as it was.
        /// </summary>
        string departmentID;
        /// <summary>
        /// 科室id
        /// </summary>
        public string DepartmentID
        {
            get { return departmentID; }
            set { departmentID = value; }
        }

        string departmentName;
        /// <summary>
        /// 科室名称
        /// </summary>
        public string DepartmentName
        {
            get { return departmentName; }
            set { departmentName = value; }
        }

        string roomID;
        /// <summary>
        /// 诊室id
        /// </summary>
        public string RoomID
        {
            get { return roomID; }
            set { roomID = value; }
        }

        string roomName;
        /// <summary>
        /// 诊室名称
        /// </summary>
        public string RoomName
        {
            get { return roomName; }
            set { roomName = value; }
        }

        string doctorID;
        /// <summary>
        /// 医生id
        /// </summary>
        public string DoctorID
        {
            get { return doctorID; }
            set { doctorID = value; }
        }

        string doctorName;
        /// <summary>
        /// 医生名称
        /// </summary>
        public string DoctorName
        {
            get { return doctorName; }
            set { doctorName = value; }
        }

        #endregion

        #region 叫号类型---医生操作相关

        /// <summary>
        /// 操作类型
        /// </summary>
        public string OperationType { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        public string OperationTime { get; set; }

        /// <summary>
        /// 医生ID
        /// </summary>
        public string OperationID { get; set; }

        /// <summary>
        /// 医生名称
        /// </summary>
        public string OperationName { get; set; }

        /// <summary>
        /// 操作登录科室ID
        /// </summary>
        public string OperationLogin_DepID { get; set; }

        /// <summary>
        /// 操作登录科室名称
        /// </summary>
        public string OperationLogin_DepName { get; set; }

        /// <summary>
        /// 操作登录诊室ID
        /// </summary>
        public string OperationLogin_RoomID { get; set; }

        /// <summary>
        /// 操作登录诊室名称
        /// </summary>
        public string OperationLogin_RoomName { get; set; }

        /// <summary>
        /// 操作前的序号
        /// </summary>
        public int? OperationBeforeQueueNo { get; set; }

        /// <summary>
        /// 操作后的序号
        /// </summary>
        public int? OperationAfterQueueNo { get; set; }
        #endregion

        #region 叫号类型---转诊操作相关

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
        /// 日志类型：0 功能点日志，1 操作日志
        /// </summary>
        public int LogType { get; set; }

        /// <summary>
        /// 操作描述
        /// </summary>
        public string OperationDescribe { get; set; }
        #endregion

    }
}
