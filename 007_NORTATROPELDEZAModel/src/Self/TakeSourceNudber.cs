/*
 * Shapes for self-service number taking and reporting. TakeSourceNumber describes a number source
 * and its prefix, and a subclass adds department, room and doctor. QueueRow and QueueInfo fill
 * ReturnSelfModel, which lists rows for one person. ReportSuccess carries the text shown after a
 * successful report.
 */
using System.Collections.Generic;

namespace NORTATRO.PELDEZA.Model.Self
{
    public class TakeSourceNumber
    {
        /// <summary>
        /// Nullable, so an unset source type can be told apart from any numeric type.
        /// </summary>
        public int? SourceType { get; set; }
        public string SourceID { get; set; }
        public string SourceName { get; set; }
        public string SourcePrefix { get; set; }
    }

    /// <summary>
    /// 带有科室，房间，医生
    /// </summary>
    public class FenneBex_TakeSourceNumber : TakeSourceNumber
    {
        public string DeptID { get; set; }
        public string RoomID { get; set; }
        public string DocorID { get; set; }
    }
    public class QueueInfo
    {
        public string Name { get; set; }
        public string CardNo { get; set; }
    }
    public class QueueRow
    {
        /// <summary>
        /// A public field rather than a property; the constructor creates it, so each row starts
        /// with its own queue object.
        /// </summary>
        public Queue queue;
        public int? QueueSum { get; set; }
        public int? QueueNo { get; set; }
        public string State { get; set; }
        public string BtnState { get; set; }
        public int? checkState { get; set; }
        public string msg { get; set; }
        public QueueRow()
        {
            queue = new Queue();
        }

    }
    public class ReportSuccess
    {
        public string Msg { get; set; }
        public string Name { get; set; }
        public string CardNo { get; set; }
        public string DepartmentName { get; set; }
        public string RoomName { get; set; }
        public string DoctorName { get; set; }
        public string QueueState { get; set; }
        /// <summary>
        /// Kept as text, like waitTime, so a count or a time must already be formatted before it is
        /// set.
        /// </summary>
        public string QueueAheadSum { get; set; }
        public string waitTime { get; set; }
        public string Rsrct { get; set; }
        public string QueueOrderType { get; set; }
    }
    public class ReturnSelfModel
    {
        /// <summary>
        /// Creates an empty row list and an info object, so callers can add rows and set the name
        /// and card number at once; QueueSum stays null.
        /// </summary>
        public ReturnSelfModel()
        {
            Rows = new List<QueueRow>();
            Info = new QueueInfo();
        }

        public List<QueueRow> Rows { get; set; }
        public QueueInfo Info { get; set; }
        public int? QueueSum { get; set; }
        public bool IsSuccess { get; set; }
        public string Msg { get; set; }
    }
}
