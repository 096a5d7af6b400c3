using System;
using System.Collections.Generic;

namespace NORTATRO.PELDEZA.Model.HWGBI
{
    /// <summary>
    /// 统计分析-过滤查询条件-实体
    /// </summary>
    public class BIParameter
    {
        #region 参数设置

        /// <summary>
        /// 限定查询开始时间
        /// </summary>
        public DateTime SearchStartDate { get; set; }
        /// <summary>
        /// 限定查询结束时间
        /// </summary>
        public DateTime SearchLastDate { get; set; }

        /// <summary>
        /// 限定查询开始时间长整形
        /// </summary>
        public long SearchStartDates { get; set; }
        /// <summary>
        /// 限定查询结束时间长整形
        /// </summary>
        public long SearchLastDates { get; set; }

        /// <summary>
        /// 限定查询科室
        /// </summary>
        public List<string> SearchDepID;
        /// <summary>
        /// 限定查询诊室
        /// </summary>
        public List<string> SearchRoomID;
        /// <summary>
        /// 限定查询医生
        /// </summary>
        public List<string> SearchDoctorID;
        #endregion

        /// <summary>
        /// The filter lists start empty so ids can be added without null checks. The DateTime and
        /// long forms of the date range are separate properties, and nothing here keeps them in
        /// step.
        /// </summary>
        public BIParameter() {
            this.SearchDepID = new List<string>();
            this.SearchRoomID = new List<string>();
            this.SearchDoctorID = new List<string>();
        }
    }
}
