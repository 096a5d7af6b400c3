/*
 * Combines a list of waiting-queue entries with one V_ReferralInfo record, so both travel together
 * as a single object.
 */
using System.Collections.Generic;
using NORTATRO.PELDEZA.Model.View;

namespace NORTATRO.PELDEZA.Model.BLL
{
    /// <summary>
    /// 转诊时的数据组合
    /// </summary>
    public class ReferralHelpModel
    {
        public ReferralHelpModel()
        {
            // The list starts empty rather than null, so callers can add to queueList at once;
            // ReferralInfo gets no default and stays null until set.
            _queueList = new List<Queue>();
        }

       
        /// <summary>
        /// 候诊队列集合
        /// </summary>
        private List<Queue> _queueList { get; set; }
        public List<Queue> queueList
        {
            get { return _queueList; }
            set { _queueList = value; }
        }

        /// <summary>
        /// 转诊表
        /// </summary>
        NORTATRO.PELDEZA.Model.View.V_ReferralInfo _ReferralInfo { get; set; }
        public NORTATRO.PELDEZA.Model.View.V_ReferralInfo ReferralInfo
        {
            get { return _ReferralInfo; }
            set { _ReferralInfo = value; }
        }
    }
}
