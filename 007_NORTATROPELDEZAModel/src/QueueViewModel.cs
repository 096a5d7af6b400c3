/*
 * Wraps queue entries for a display terminal with a preset checkCode and the department's total
 * wait count.
 */
using System.Collections.Generic;

namespace NORTATRO.PELDEZA.Model
{
    // 信息展示终端 - 候诊队列
    public class QueueViewModel
    {
        // 标志
        public string checkCode = "QueueViewModel";
        // 候诊队列信息
        public List<QueueModel> list;

        public QueueViewModel()
        {
            // list starts empty rather than null, so entries can be added at once.
            this.list = new List<QueueModel>();
        }

        // 科室总候诊数
        public int totalWaitCount { get; set; }
    }
}
