using System;
using System.ComponentModel;
namespace NORTATRO.PELDEZA.Model
{
    #region Model

    /// <summary>
    /// Model类
    /// </summary>
    [Serializable]
    [Description("Primary:DoctorID,DepartmentID")]
    public class Doctor
    {
        /// <summary>
        /// The key is the pair DoctorID and DepartmentID, so the same DoctorID may appear once per
        /// department. Both must be set to identify a row.
        /// </summary>
        public Doctor() { }

        #region Model
        private string _doctorid = null;
        private string _doctorname = null;
        private string _doctorsex = null;
        private string _departmentname = null;
        private string _departmentid = null;
        private string _doctortitle = null;
        private string _doctorcompany = null;
        private string _note = null;
        private string _employeetype = null;
        private string _password = null;
        /// <summary>
        /// IsVisit starts at int.MinValue, which is distinct from 0, the value the annotation gives
        /// as stopped. A record never assigned a status must not be read as stopped.
        /// </summary>
        private int _isvisit = int.MinValue;
        /// <summary>
        /// lb:DoctorID ln:医生ID id:1 Type:String[String,32,0,False] 
        /// </summary>
        public string DoctorID
        {
            set { _doctorid = value; }
            get { return _doctorid; }
        }
        /// <summary>
        /// lb:DoctorName ln:医生名称 id:2 Type:String[String,32,0,False] 
        /// </summary>
        public string DoctorName
        {
            set { _doctorname = value; }
            get { return _doctorname; }
        }
        /// <summary>
        /// lb:DoctorSex ln:医生性别 id:3 Type:String[String,10,0,True] 
        /// </summary>
        public string DoctorSex
        {
            set { _doctorsex = value; }
            get { return _doctorsex; }
        }
        /// <summary>
        /// lb:DepartmentName ln:科室名称 id:4 Type:String[String,32,0,True] 
        /// </summary>
        public string DepartmentName
        {
            // DepartmentName is held separately from DepartmentID, and setting one does not update
            // the other.
            set { _departmentname = value; }
            get { return _departmentname; }
        }
        /// <summary>
        /// lb:DepartmentID ln:科室编码 id:5 Type:String[String,32,0,False] 
        /// </summary>
        public string DepartmentID
        {
            // This is part of the key, and the annotation marks it non-nullable, unlike most
            // fields here.
            set { _departmentid = value; }
            get { return _departmentid; }
        }
        /// <summary>
        /// lb:DoctorTitle ln:职称 id:6 Type:String[String,32,0,True] 
        /// </summary>
        public string DoctorTitle
        {
            set { _doctortitle = value; }
            get { return _doctortitle; }
        }
        /// <summary>
        /// lb:DoctorCompany ln:具体科室 id:7 Type:String[String,32,0,True] 
        /// </summary>
        public string DoctorCompany
        {
            set { _doctorcompany = value; }
            get { return _doctorcompany; }
        }
        /// <summary>
        /// lb:Note ln:备注 id:8 Type:String[String,64,0,True] 
        /// </summary>
        public string Note
        {
            set { _note = value; }
            get { return _note; }
        }
        /// <summary>
        /// lb:EmployeeType ln:员工类型 id:9 Type:String[String,32,0,True] 
        /// </summary>
        public string EmployeeType
        {
            set { _employeetype = value; }
            get { return _employeetype; }
        }
        /// <summary>
        /// lb:Password ln:登录密码 id:10 Type:String[String,32,0,True] 
        /// </summary>
        public string Password
        {
            set { _password = value; }
            get { return _password; }
        }
        /// <summary>
        /// lb:IsVisit ln:出诊状态（0,停诊  3并诊 4特诊 ） id:11 Type:Int32[Int32,10,0,True] 
        /// </summary>
        public int IsVisit
        {
            // Any int is accepted here, though the annotation names only 0, 3 and 4.
            set { _isvisit = value; }
            get { return _isvisit; }
        }
        #endregion Model

    }
    #endregion
}
