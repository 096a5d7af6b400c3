/*
 * Bundles a printed queue serial, the current queue number, an integer range switch, a
 * registration date string and a list of queue IDs to move into one mutable holder; only the list
 * gets an initial value.
 */
using System.Collections.Generic;

namespace NORTATRO.PELDEZA.Model.BLL
{
    /// <summary>
    /// 跳号帮助类
    /// </summary>
    public class JumpHelpModel
    {
        public JumpHelpModel()
        {
            // Because the list is created here, callers can Add to MoveQueueID straight away;
            // assigning null through the setter brings back the null case.
            _MoveQueueID = new List<string>();//移动的队列id
        }

        string printNo;
        /// <summary>
        /// 行取值的打印的流水号
        /// </summary>
        public string PrintQueueNo
        {
            get { return printNo; }
            set { printNo = value; }
        }

        int queueNo;
        /// <summary>
        /// 当前序号
        /// </summary>
        public int QueueNo
        {
            get { return queueNo; }
            set { queueNo = value; }
        }

        int isInterval;
        /// <summary>
        /// 是否获取完整号段
        /// </summary>
        public int IsInterval
        {
            get { return isInterval; }
            set { isInterval = value; }
        }

        string regDate;

        public string RegDate
        {
            get { return regDate; }
            set { regDate = value; }
        }


        List<string> _MoveQueueID;
        /// <summary>
        /// 需要移动的流水号集合
        /// </summary>
        public List<string> MoveQueueID
        {
            get { return _MoveQueueID; }
            set { _MoveQueueID = value; }
        }
    }
}
