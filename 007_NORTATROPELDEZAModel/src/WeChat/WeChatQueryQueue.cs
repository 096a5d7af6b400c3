namespace NORTATRO.PELDEZA.Model.WeChat
{
    /// <summary>
    /// 微信端查询队列实体
    /// </summary>
    public class WeChatQueryQueue
    {
        /// <summary>
        /// 队列唯一标识
        /// </summary>
        public string SerialNumber { get; set; }
        /// <summary>
        /// 病人唯一标识
        /// </summary>
        public string PatiInfoID { get; set; }
        /// <summary>
        /// 病人姓名
        /// </summary>
        public string PatiInfoName { get; set; }
        /// <summary>
        /// 科室ID
        /// </summary>
        public string DepartmentID { get; set; }
        /// <summary>
        ///  科室名字
        /// </summary>
        public string DepartmentName { get; set; }
        /// <summary>
        /// 诊室id
        /// </summary>
        public string RoomID { get; set; }
        /// <summary>
        /// 诊室名称
        /// </summary>
        public string RoomName { get; set; }
        /// <summary>
        /// 医生Id
        /// </summary>
        public string DoctorID { get; set; }
        /// <summary>
        /// 医生姓名
        /// </summary>
        public string DoctorName { get; set; }
        /// <summary>
        /// 当前号（呼叫）
        /// </summary>
        public string CurrentPrintQueueNO { get; set; }
        /// <summary>
        /// 当前队列总人数
        /// </summary>
        public string CurrentQueueTotal { get; set; }
        /// <summary>
        /// 签到时间
        /// </summary>
        public string CheckInTime { get; set; }
        /// <summary>
        /// 队列状态（0：等待就诊   1：报道  2：正在就诊 ：3：就诊完成）
        /// </summary>
        public string QueueState { get; set; }
        /// <summary>
        /// 用户自己的队列号
        /// </summary>
        public string PrintQueueNO { get; set; }
        /// <summary>
        /// 项目名
        /// </summary>
        public string CheckItem { get; set; }
        /// <summary>
        /// 队列总数据条数
        /// </summary>
        public string QueueSum { get; set; }

    }
}
