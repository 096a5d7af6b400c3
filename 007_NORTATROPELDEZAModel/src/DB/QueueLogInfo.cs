/*
 * Records one queue operation on a patient as a flat serializable row. It holds the patient and
 * where they queued, what was done, when and by whom, and where the operator was logged in. It
 * also holds the queue counts before and after the operation, and the target department, room and
 * doctor of a transfer. Every property reads or writes its backing field directly with no checks,
 * so any value, null included, is stored as given. Unset strings stay null, the time stays
 * DateTime.MinValue and the two counts stay int.MinValue, so a missing value can be told from a
 * real one.
 */
using System;
namespace NORTATRO.PELDEZA.Model.DB
{
    /// <summary>
    /// Formatter-based serializers copy the private backing fields, so renaming or retyping a field
    /// changes the serialized shape.
    /// </summary>
    [Serializable]
    public class QueueLogInfo
    {
        #region  成员变量
        /// <summary>
        /// Every string field defaults to null, not to an empty string, so readers must null-check
        /// any value that the caller did not fill in.
        /// </summary>
        string _patiinfoid = null;
        string _serialnumber = null;
        string _patiname = null;
        string _departmentid = null;
        string _departmentname = null;
        string _roomid = null;
        string _roomname = null;
        string _doctorid = null;
        string _doctorname = null;
        string _operationtype = null;
        /// <summary>
        /// DateTime is a value type and cannot be null, so DateTime.MinValue is the only sign that
        /// no operation time was assigned.
        /// </summary>
        DateTime _operationtime = DateTime.MinValue;
        string _operationid = null;
        string _operationname = null;
        string _operationlogin_depid = null;
        string _operationlogin_depname = null;
        string _operationlogin_roomid = null;
        string _operationlogin_roomname = null;
        /// <summary>
        /// int.MinValue marks an unknown count, so a real count of 0 stays distinct from no data.
        /// </summary>
        int _operationbeforequeueno = int.MinValue;
        int _operationafterqueueno = int.MinValue;
        /// <summary>
        /// The six transfer fields stay null unless a caller sets them, so on rows that are not
        /// transfers they read as null.
        /// </summary>
        string _transfertreatment_depid = null;
        string _transfertreatment_depname = null;
        string _transfertreatment_roomid = null;
        string _transfertreatment_roomname = null;
        string _transfertreatment_doctorid = null;
        string _transfertreatment_doctorname = null;
        #endregion
 
        #region   构造函数
        /// <summary>
        /// Leaves every field at the defaults above, and callers fill the row through the setters.
        /// A parameterless constructor also lets serializers and object initializers create the
        /// row.
        /// </summary>
        public QueueLogInfo()
        {
        }
        #endregion
 
        #region   成员属性
        /// <summary>
        /// 患者住院号_病历号
        /// </summary>
        public string PatiInfoID
        {
            get { return _patiinfoid; }
            set { _patiinfoid = value; }
        }
        /// <summary>
        /// 排队号
        /// </summary>
        public string SerialNumber
        {
            get { return _serialnumber; }
            set { _serialnumber = value; }
        }
        /// <summary>
        /// 患者姓名
        /// </summary>
        public string PatiName
        {
            get { return _patiname; }
            set { _patiname = value; }
        }
        /// <summary>
        /// 科室id
        /// </summary>
        public string DepartmentID
        {
            get { return _departmentid; }
            set { _departmentid = value; }
        }
        /// <summary>
        /// 科室名
        /// </summary>
        public string DepartmentName
        {
            get { return _departmentname; }
            set { _departmentname = value; }
        }
        /// <summary>
        /// 诊室号
        /// </summary>
        public string RoomID
        {
            get { return _roomid; }
            set { _roomid = value; }
        }
        /// <summary>
        /// 诊室名称
        /// </summary>
        public string RoomName
        {
            get { return _roomname; }
            set { _roomname = value; }
        }
        /// <summary>
        /// 医生id
        /// </summary>
        public string DoctorID
        {
            get { return _doctorid; }
            set { _doctorid = value; }
        }
        /// <summary>
        /// 医生名
        /// </summary>
        public string DoctorName
        {
            get { return _doctorname; }
            set { _doctorname = value; }
        }
        /// <summary>
        /// 操作类型
        /// </summary>
        public string OperationType
        {
            // A free-form string; nothing here limits which operation codes may be stored.
            get { return _operationtype; }
            set { _operationtype = value; }
        }
        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime OperationTime
        {
            // Returns DateTime.MinValue when no time was assigned, so test for it before
            // formatting or comparing times.
            get { return _operationtime; }
            set { _operationtime = value; }
        }
        /// <summary>
        /// 操作人id
        /// </summary>
        public string OperationID
        {
            get { return _operationid; }
            set { _operationid = value; }
        }
        /// <summary>
        /// 操作人名称
        /// </summary>
        public string OperationName
        {
            get { return _operationname; }
            set { _operationname = value; }
        }
 
        #region  过号重呼
        /// <summary>
        /// 操作人所在科室id
        /// </summary>
        public string OperationLogin_DepID
        {
            // These four fields say where the operator was logged in. They are kept apart from
            // DepartmentID and RoomID, so the operator's location and the patient's queue location
            // can differ.
            get { return _operationlogin_depid; }
            set { _operationlogin_depid = value; }
        }
        /// <summary>
        /// 操作人所在科室名称
        /// </summary>
        public string OperationLogin_DepName
        {
            get { return _operationlogin_depname; }
            set { _operationlogin_depname = value; }
        }
        /// <summary>
        /// 操作人所在诊室id
        /// </summary>
        public string OperationLogin_RoomID
        {
            get { return _operationlogin_roomid; }
            set { _operationlogin_roomid = value; }
        }
        /// <summary>
        /// 操作人所在诊室名称
        /// </summary>
        public string OperationLogin_RoomName
        {
            get { return _operationlogin_roomname; }
            set { _operationlogin_roomname = value; }
        }
        /// <summary>
        /// 操作前方的排队数
        /// </summary>
        public int OperationBeforeQueueNo
        {
            // Returns int.MinValue until set, so test both counts before doing arithmetic. For
            // example, if After is 3 and Before was never set, After minus Before in unchecked
            // arithmetic wraps to -2147483645 instead of giving a count.
            get { return _operationbeforequeueno; }
            set { _operationbeforequeueno = value; }
        }
        /// <summary>
        /// 操作后方的排队数
        /// </summary>
        public int OperationAfterQueueNo
        {
            get { return _operationafterqueueno; }
            set { _operationafterqueueno = value; }
        }
        #endregion
 
        #region  转诊
        /// <summary>
        /// 转入科室id
        /// </summary>
        public string TransferTreatment_DepID
        {
            // The destination of a transfer is held beside DepartmentID, so one row carries both
            // the source and the target of the move.
            get { return _transfertreatment_depid; }
            set { _transfertreatment_depid = value; }
        }
        /// <summary>
        /// 转入科室名称
        /// </summary>
        public string TransferTreatment_DepName
        {
            get { return _transfertreatment_depname; }
            set { _transfertreatment_depname = value; }
        }
        /// <summary>
        /// 转入诊室id
        /// </summary>
        public string TransferTreatment_RoomID
        {
            get { return _transfertreatment_roomid; }
            set { _transfertreatment_roomid = value; }
        }
        /// <summary>
        /// 转入诊室名称
        /// </summary>
        public string TransferTreatment_RoomName
        {
            get { return _transfertreatment_roomname; }
            set { _transfertreatment_roomname = value; }
        }
        /// <summary>
        /// 转入医生id
        /// </summary>
        public string TransferTreatment_DoctorID
        {
            get { return _transfertreatment_doctorid; }
            set { _transfertreatment_doctorid = value; }
        }
        /// <summary>
        /// 转入医生名称
        /// </summary>
        public string TransferTreatment_DoctorName
        {
            get { return _transfertreatment_doctorname; }
            set { _transfertreatment_doctorname = value; }
        }
        #endregion
        #endregion 
    }
}
