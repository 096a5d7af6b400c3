/*
 * Holds one waiting-queue entry for display, every field a string; QueueViewModel collects these.
 * The full constructor copies each argument but clamps a negative wait count to zero.
 */
using System;

namespace NORTATRO.PELDEZA.Model
{
    // 候诊队列
    public class QueueModel
    {
        // 科室
        public string dept { get; set; }
        // 诊室
        public string room { get; set; }
        // 医生姓名
        public string docname { get; set; }
        // 正在就诊
        public string calling { get; set; }
        // 候诊
        public string waiting { get; set; }
        // 剩余候诊数
        public string waitcount { get; set; }
        // 患者姓名
        public string patiname { get; set; }
        // 患者就诊号
        public string queueno { get; set; }
        // 就诊状态
        public string status { get; set; }
        // 优先级
        public string priority { get; set; }

        /// <summary>
        /// Leaves every property null, to be filled afterwards.
        /// </summary>
        public QueueModel()
        {

        }

        public QueueModel(string dept,string room,string docname,string calling,string waiting,string waitcount,string patiname,string queueno,string status,string priority)
        {

            this.dept = dept;
            this.room = room;
            this.docname = docname;
            this.calling = calling;
            this.waiting = waiting;
            // waitcount is parsed only to test its sign: "-3" is stored as "0", "5" stays "5". A
            // null string converts to 0 and is kept as null; non-numeric text throws
            // FormatException and a value beyond int range throws OverflowException.
            this.waitcount = Convert.ToInt32(waitcount) < 0 ? "0" : waitcount;
            this.patiname = patiname;
            this.queueno = queueno;
            this.status = status;
            this.priority = priority;
        }
    }

}
