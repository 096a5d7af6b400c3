/*
 * Holds one row of doctor schedule data as a serializable object. The row carries doctor and
 * department codes and names, a date with its work session and weekday, two registration counts, a
 * status, and two paging values. Every property reads or writes its own private field with no
 * checks or conversion, so any value is stored as given. A new instance marks each field unset,
 * with null for strings and the type's MinValue for numbers and dates, so callers must test for
 * these markers rather than zero or an empty string.
 */
using System;

namespace NORTATRO.PELDEZA.Model
{
    /// <summary>
    /// 可当班医生视图
    /// </summary>
    [Serializable]
    [System.ComponentModel.Description("Primary:")]
    public class ViewDoctorSchedule
    {

        /// <summary>
        /// Int64.MinValue stands for "not assigned", so a real row number of 0 can be told apart
        /// from a missing one.
        /// </summary>
        private Int64 _row = Int64.MinValue;
        private String _doctorid = null;
        private String _doctorname = null;
        private String _departmentid = null;
        private String _departmentname = null;
        private String _doctortitle = null;
        private String _doctorcompany = null;
        /// <summary>
        /// DateTime is a value type and cannot be null, so DateTime.MinValue serves as the unset
        /// marker that callers must compare against.
        /// </summary>
        private DateTime _dateid = DateTime.MinValue;
        private String _worksessionid = null;
        private String _worksession = null;
        private String _weekday = null;
        /// <summary>
        /// Starts at Int32.MinValue like the other Int32 fields, so arithmetic on an unset value
        /// goes badly negative; for example, adding 1 gives -2147483647.
        /// </summary>
        private Int32 _weekdaynum = Int32.MinValue;
        private Int32 _promptedamount = Int32.MinValue;
        private Int32 _resourceamount = Int32.MinValue;
        private String _status = null;
        /// <summary>
        /// Stored on each instance like any other column; nothing here computes it or checks it
        /// against MaxPage.
        /// </summary>
        private Int32 _totalrow = Int32.MinValue;
        private Int32 _maxpage = Int32.MinValue;
        private String _worksessionname = null;
        private String _doctorposition = null;
        /// <summary>
        /// 构造函数
        /// </summary>
        public ViewDoctorSchedule()
        {
        }

        /// <summary>
        /// 流水号
        /// </summary>
        public Int64 Row
        {
            // Accepts any Int64, so writing Int64.MinValue makes the row look unassigned again.
            get { return this._row; }
            set { this._row = value; }
        }
        /// <summary>
        /// 医师编码
        /// </summary>
        public String DoctorID
        {
            get { return this._doctorid; }
            set { this._doctorid = value; }
        }
        /// <summary>
        /// 医师姓名
        /// </summary>
        public String DoctorName
        {
            get { return this._doctorname; }
            set { this._doctorname = value; }
        }
        /// <summary>
        /// 科室编码
        /// </summary>
        public String DepartmentID
        {
            get { return this._departmentid; }
            set { this._departmentid = value; }
        }
        /// <summary>
        /// 科室名称
        /// </summary>
        public String DepartmentName
        {
            get { return this._departmentname; }
            set { this._departmentname = value; }
        }
        /// <summary>
        /// 职称编码
        /// </summary>
        public String DoctorTitle
        {
            get { return this._doctortitle; }
            set { this._doctortitle = value; }
        }
        /// <summary>
        /// 级别编码
        /// </summary>
        public String DoctorCompany
        {
            get { return this._doctorcompany; }
            set { this._doctorcompany = value; }
        }
        /// <summary>
        /// 日期
        /// </summary>
        public DateTime DateID
        {
            get { return this._dateid; }
            set { this._dateid = value; }
        }
        /// <summary>
        /// 时段编码
        /// </summary>
        public String WorkSessionID
        {
            get { return this._worksessionid; }
            set { this._worksessionid = value; }
        }
        /// <summary>
        /// 时间段
        /// </summary>
        public String WorkSession
        {
            get { return this._worksession; }
            set { this._worksession = value; }
        }
        /// <summary>
        /// Free text kept apart from WeekdayNum; setting one leaves the other unchanged.
        /// </summary>
        public String Weekday
        {
            get { return this._weekday; }
            set { this._weekday = value; }
        }
        public Int32 WeekdayNum
        {
            get { return this._weekdaynum; }
            set { this._weekdaynum = value; }
        }
        /// <summary>
        /// 提示可挂号数
        /// </summary>
        public Int32 PromptedAmount
        {
            // No relation between PromptedAmount and ResourceAmount is enforced, so either may
            // exceed the other or be negative.
            get { return this._promptedamount; }
            set { this._promptedamount = value; }
        }
        /// <summary>
        /// 资源可挂号数
        /// </summary>
        public Int32 ResourceAmount
        {
            get { return this._resourceamount; }
            set { this._resourceamount = value; }
        }
        /// <summary>
        /// 状态
        /// </summary>
        public String Status
        {
            get { return this._status; }
            set { this._status = value; }
        }
        public Int32 TotalRow
        {
            get { return this._totalrow; }
            set { this._totalrow = value; }
        }
        public Int32 MaxPage
        {
            get { return this._maxpage; }
            set { this._maxpage = value; }
        }
        /// <summary>
        /// Independent of WorkSession and WorkSessionID; nothing derives one from another.
        /// </summary>
        public String WorkSessionName
        {
            get
            {
                return this._worksessionname;
            }
            set
            {
                this._worksessionname = value;
            }
        }
        /// <summary>
        /// Kept apart from DoctorTitle and DoctorCompany and stored without validation; null until
        /// assigned.
        /// </summary>
        public String DoctorPosition
        {
            get
            {
                return this._doctorposition;
            }
            set
            {
                this._doctorposition = value;
            }
        }
    }
}
