/*
 * Holds one statistics row for a position, doctor, room or department: average waiting and
 * visiting times, a type code and a count. It also carries a begin date, an end date, a queue type
 * and a visit category string. Every time value, including the averages and dates, is kept as a
 * string, so parsing and formatting belong to the code that fills or reads it. Every property
 * reads or writes its field directly without checks.
 */
using System;

namespace NORTATRO.PELDEZA.Model.DB
{
    public class StatisticalInformation {
        #region  成员变量
        string _positionID;
        string _positionName;
        /// <summary>
        /// The averages are strings with no fixed unit or format, so compare or sort them only
        /// after parsing. In a plain string sort, "9" comes after "10".
        /// </summary>
        string _waitAverageTime;
        string _visitingTimeAverageTime;
        /// <summary>
        /// _type and _count have no initializer and start at 0, so an unset Type looks the same as
        /// a real type 0.
        /// </summary>
        int  _type;
        int _count;
        string _createTime;
        string _doctorID;
        string _roomID;
        string _departmentID;
        string _departmentName;
        string _doctorName;
        string _roomName;

        #endregion
 
        #region  成员属性
        public string PositionID
        {
            get { return _positionID; }
            set { _positionID = value; }
        }
        public string PositionName
        {
            get { return _positionName; }
            set { _positionName = value; }
        }
        public string WaitAverageTime
        {
            get { return _waitAverageTime; }
            set { _waitAverageTime = value; }
        }
        public string VisitingTimeAverageTime
        {
            get { return _visitingTimeAverageTime; }
            set { _visitingTimeAverageTime = value; }
        }
        public int Type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// The public name is the lowercase count, so any code that binds by property name must use
        /// that exact spelling.
        /// </summary>
        public int count {
            get { return _count; }
            set { _count = value; }
        }
        public string CreateTime {
            get { return _createTime;}
            set { _createTime = value;}
        }
        public string DoctorID {
            get { return _doctorID; }
            set {_doctorID =value;}
        }
        public string RoomID {
            get { return _roomID; }
            set {_roomID = value;}
        }
        public string DepartmentID {
            get { return _departmentID; }
            set {_departmentID = value;}
        }
        public string DepartmentName {
            get { return _departmentName; }
            set {_departmentName =value;}
        }
        public string DoctorName {
            get {return _doctorName; }
            set {_doctorName =value;}
        }
        public string RoomName {
            get { return _roomName;}
            set {_roomName = value;}
        }
        #endregion
        /// <summary>
        /// begindate and enddate are strings with no ordering check, so a begin date after the end
        /// date is stored as given.
        /// </summary>
        private string _begindate;
        /// <summary>
        /// 开始时间
        /// </summary>
        public string begindate
        {
            get { return _begindate; }
            set { _begindate = value; }
        }
        private string _enddate;
        /// <summary>
        /// 结束时间
        /// </summary>
        public string enddate
        {
            get { return _enddate; }
            set { _enddate = value; }
        }
        private string _qeueOrderType;
        /// <summary>
        /// 队列类型
        /// </summary>
        public string qeueOrderType
        {
            get { return _qeueOrderType; }
            set { _qeueOrderType = value; }
        }
        private string _statisticalType;
        /// <summary>
        /// 接诊类型（复诊、过号、初诊、转诊）
        /// </summary>
        public string statisticalType
        {
            get { return _statisticalType; }
            set { _statisticalType = value; }
        }
    }

}
