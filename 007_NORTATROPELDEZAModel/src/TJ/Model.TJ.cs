namespace NORTATRO.PELDEZA.Model.TJ
{
    /// <summary>
    /// Pairs an appointment number and a name with a region value; all three are plain strings with
    /// no checks.
    /// </summary>
    public class PatiRegion
    {
        /// <summary>
        /// 预约序号
        /// </summary>
        public string PatiID
        {
            get;
            set;
        }
        
        /// <summary>
        /// 姓名
        /// </summary>
        public string PatiName
        {
            get;
            set;
        }
        public string Region
        {
            get;
            set;
        }
    }
    /// <summary>
    /// Check-in result for one patient at one department; StateID and QueueSum are nullable, so a
    /// missing count stays null rather than reading as zero.
    /// </summary>
    public class TJ_CheckInInfo
    {
        /// <summary>
        /// 体检号
        /// </summary>
        public string PATIENTID { get; set; }
        
        /// <summary>
        /// 预约序号
        /// </summary>
        public string PatiID { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        public string PatiInfoName{ get; set; }
        
        /// <summary>
        /// 体检项目
        /// </summary>
        public string CheckItem{ get; set; }
        /// <summary>
        /// 注意事项
        /// </summary>
        public string attention { get; set; }
        /// <summary>
        /// 科室ID
        /// </summary>
        public string DepartmentID { get; set; }
        /// <summary>
        /// 科室
        /// </summary>
        public string DepartmentName { get; set; }
        /// <summary>
        /// 诊室名称
        /// </summary>
        public string RoomName { get; set; }

        /// <summary>
        /// 队列号
        /// </summary>
        public string PrintQueueNO { get; set; }
        
        /// <summary>
        /// 当前状态
        /// </summary>
        public int? StateID { get; set; }
        
        /// <summary>
        /// 当前科室的队列人数
        /// </summary>
        public int? QueueSum { get; set; }
        
        /// <summary>
        /// 前方等待人数
        /// </summary>
        public string WaitTime { get; set; }
        
        /// <summary>
        /// 签到时间
        /// </summary>
        public string CheckTime { get; set; }

        /// <summary>
        /// 是否抽血完成,柔性科室中出现,None为默认值，登记为IsDrawbllod，队列为Y
        /// </summary>
        public string IsDrawbllod { get; set; }
        /// <summary>
        /// 返回信息
        /// </summary>
        public string RetMsg { get; set; }
    }
}
