namespace NORTATRO.PELDEZA.Model.DB
{
    /// <summary>
    /// One patient's entry in a queue. All times here are strings, and the code neither parses nor
    /// checks them.
    /// </summary>
    public class OutHisQueue
    {
        /// <summary>
        /// 队列ID
        /// </summary>
        public string QueueID { get; set; }
        /// <summary>
        /// 患者信息ID
        /// </summary>
        public string PatiInfoID { get; set; }
        /// <summary>
        /// 病人姓名
        /// </summary>
        public string PatiInfoName { get; set; }
        /// <summary>
        /// 队列流水号
        /// </summary>
        public string SerialNumber
        {
            get;
            set;
        }
        /// <summary>
        /// 队列号
        /// </summary>
        public int QueueNO
        {
            get;
            set;
        }
        /// <summary>
        /// 资料来源
        /// </summary>
        public string SourceID
        {
            get;
            set;
        }
        /// <summary>
        /// 优先级别
        /// </summary>
        public int? EmergencyLevel
        {
            get;
            set;
        }
        /// <summary>
        /// 队列顺序
        /// </summary>
        public int? QueueOrder
        {
            get;
            set;
        }
        /// <summary>
        /// 队列顺序类型
        /// </summary>
        public string QueueOrderType
        {
            get;
            set;
        }
        /// <summary>
        /// 状态
        /// </summary>
        public int? StateID
        {
            get;
            set;
        }
        /// <summary>
        /// 状态名称
        /// </summary>
        public string StateName
        {
            get;
            set;
        }
        /// <summary>
        /// 医生姓名
        /// </summary>
        public string DoctorName
        {
            get;
            set;
        }
        /// <summary>
        /// 医生ID
        /// </summary>
        public string DoctorID
        {
            get;
            set;
        }
        /// <summary>
        /// 科室
        /// </summary>
        public string DepartmentID
        {
            get;
            set;
        }
        /// <summary>
        /// 科室名称
        /// </summary>
        public string DepartmentName
        {
            get;
            set;
        }
        /// <summary>
        /// 诊室
        /// </summary>
        public string RoomID
        {
            get;
            set;
        }
        /// <summary>
        /// 诊室名称
        /// </summary>
        public string RoomName
        {
            get;
            set;
        }
        /// <summary>
        /// 项目ID
        /// </summary>
        public string RsrctypeID
        {
            get;
            set;
        }
        /// <summary>
        /// 是否删除
        /// </summary>
        public int? IsDelete
        {
            get;
            set;
        }
        /// <summary>
        /// 一般是 0 急诊是1
        /// </summary>
        public int? IsOrdinary
        {
            get;
            set;
        }
        public string WorkSessionID
        {
            get;
            set;
        }
        /// <summary>
        /// 有效时间
        /// </summary>
        public string ValidDate
        {
            get;
            set;
        }
        /// <summary>
        /// 复诊预约时间
        /// </summary>
        public string AppointmentTime
        {
            get;
            set;
        }
        /// <summary>
        /// 治疗(就诊)开始时间
        /// </summary>
        public string Treatmentbegintime
        {
            get;
            set;
        }
        /// <summary>
        /// 治疗(就诊)结束时间
        /// </summary>
        public string TreatmentendTime
        {
            get;
            set;
        }
        /// <summary>
        /// 计划治疗时间
        /// </summary>
        public int? TreatmentTime
        {
            get;
            set;
        }
        /// <summary>
        /// （新病人=0 1复诊 2转诊 3过号病人）
        /// </summary>
        public int? IsReferral
        {
            get;
            set;
        }
        /// <summary>
        /// 报到（签到）时间
        /// </summary>
        public string CheckInTime
        {
            get;
            set;
        }
        /// <summary>
        /// 拿到号码时间
        /// </summary>
        public string PassNumberTime
        {
            get;
            set;
        }
        /// <summary>
        /// 过号次数
        /// </summary>
        public int? PassCount
        {
            get;
            set;
        }
        /// <summary>
        /// 打印的队列号
        /// </summary>
        public string PrintQueueNO
        {
            get;
            set;
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Note
        {
            get;
            set;
        }
        /// <summary>
        /// 挂号时间
        /// </summary>
        public string RegDate
        {
            get;
            set;
        }
        /// <summary>
        /// 已叫号次数
        /// </summary>
        public int? CallCount
        {
            get;
            set;
        }
        /// <summary>
        /// 叫号医生ID
        /// </summary>
        public string CallDoctorID
        {
            get;
            set;
        }
        /// <summary>
        /// 叫号诊室ID
        /// </summary>
        public string CallRoomID
        {
            get;
            set;
        }
        /// <summary>
        /// 年龄
        /// </summary>
        public string Age
        {
            get;
            set;
        }
        /// <summary>
        /// 性别
        /// </summary>
        public string PatiSex
        {
            get;
            set;
        }
        /// <summary>
        /// 转诊时间
        /// </summary>
        public string ReferralTime
        {
            get;
            set;
        }
        /// <summary>
        /// 预检数据
        /// </summary>
        public string EntryName
        {
            get;
            set;
        }
        public string ShiftNo
        {
            get;
            set;
        }
        /// <summary>
        /// 检查/检验项目名称（英文逗号分隔）
        /// </summary>
        public string ExaminationItemName
        {
            set;
            get;
        }
        public string EmergencyRecord { set; get; }
    }
}
