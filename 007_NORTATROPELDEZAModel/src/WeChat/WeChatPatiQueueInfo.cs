/*
 * Groups the queue entries of one patient: an id and a name, plus a list of WeChatPatiInfo
 * records, one per queue entry.
 */
using System.Collections.Generic;

namespace NORTATRO.PELDEZA.Model.WeChat
{
    public class WeChatPatiQueueInfo
    {
        /// <summary>
        /// 患者ID
        /// </summary>
        private string _PatiInfoID;
        public string PatiInfoID
        {
            get { return _PatiInfoID; }
            set { _PatiInfoID = value; }
        }
        /// <summary>
        /// 患者名称
        /// </summary>
        private string _PatiInfoName;
        public string PatiInfoName
        {
            get { return _PatiInfoName; }
            set { _PatiInfoName = value; }
        }

        /// <summary>
        /// 队列详情列表
        /// </summary>
        private List<WeChatPatiInfo> _list;
        public List<WeChatPatiInfo> list
        {
            get { return _list; }
            set { _list = value; }
        }

        public WeChatPatiQueueInfo() 
        {
            // The list starts empty rather than null, so callers can Add to it or enumerate it at
            // once. Assigning null through the setter later undoes this.
            this.list = new List<WeChatPatiInfo>();
        }
    }
}
