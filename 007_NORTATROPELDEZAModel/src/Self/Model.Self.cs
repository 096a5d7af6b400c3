/*
 * Holds small result shapes: a patient's before-meal time, a region code with its name, and a
 * reply carrying a success flag, message, queue count and a list of regions.
 */
using System.Collections.Generic;

namespace NORTATRO.PELDEZA.Model.Self
{
    public class BeforeMealPatiInfoModel
    {
        public string PatiInfoID { get; set; }
        public string BeforeMealTime { get; set; }
    }

    public class WeChatRegionModel
    {
        public string RegionCode { get; set; }

        public string Region { get; set; }
    }

    public class WeChatReturnModel
    {
        /// <summary>
        /// 姓名
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 是否成功
        /// </summary>
        public bool IsSuccess { get; set; }
        /// <summary>
        /// 消息
        /// </summary>
        public string Msg { get; set; }
        /// <summary>
        /// 队列总数
        /// </summary>
        public int? QueueSum { get; set; }
        /// <summary>
        /// 科室名称
        /// </summary>
        public string DepartmentName { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        public string Region { get; set; }
        /// <summary>
        /// 区域列表
        /// </summary>
        public List<WeChatRegionModel> Regionlist { get; set; }

        /// <summary>
        /// Starts Regionlist as an empty list so callers can Add without a null check. The public
        /// setter can still replace it with null.
        /// </summary>
        public WeChatReturnModel()
        {
            Regionlist = new List<WeChatRegionModel>();
        }
    }

}
