using System;

namespace NORTATRO.PELDEZA.Model
{
    /// <summary>
    /// 医护人员信息
    /// </summary>
    [Serializable()]

    [System.ComponentModel.DescriptionAttribute("Primary:ID")]//对ID主键的说明
    public class Employee
    {
        /// <summary>
        /// Nullable, so an employee not yet stored can have no ID.
        /// </summary>
        private int?  _id;

        public int? ID
        {
            set { _id = value; }
            get { return _id; }
        }

        private string _doctorid;

        public string DoctorID
        {
            set { _doctorid = value; }
            get { return _doctorid; }
        }

        private string _doctorname;

        public string DoctorName
        {
            set { _doctorname = value; }
            get { return _doctorname; }
        }

        private string _doctorsex;

        public string DoctorSex
        {
            set { _doctorsex = value; }
            get { return _doctorsex; }
        }

        private string _departmentname;

        public string DepartmentName
        {
            set { _departmentname = value; }
            get { return _departmentname; }
        }

        private string _departmentid;

        public string DepartmentID
        {
            set { _departmentid = value; }
            get { return _departmentid; }
        }

        private string _doctortitle;

        public string DoctorTitle
        {
            set { _doctortitle = value; }
            get { return _doctortitle; }
        }

        private string _doctorintroduction;

        public string DoctorIntroduction
        {
            set { _doctorintroduction = value; }
            get { return _doctorintroduction; }
        }

        private string _note;

        public string Note
        {
            set { _note = value; }
            get { return _note; }
        }

        private string _employeetype;

        public string EmployeeType
        {
            set { _employeetype = value; }
            get { return _employeetype; }
        }

        /// <summary>
        /// Kept as a plain string field on a [Serializable] class, so it goes out with every
        /// serialized Employee.
        /// </summary>
        private string _password;

        public string Password
        {
            set { _password = value; }
            get { return _password; }
        }

        /// <summary>
        /// A plain int, so it defaults to 0 and is never null.
        /// </summary>
        private int _isvisit;

        public int IsVisit
        {
            set { _isvisit = value; }
            get { return _isvisit; }
        }

        /// <summary>
        /// 医生职务
        /// </summary>
        private string _doctorposition;

        /// <summary>
        /// 医生职务
        /// </summary>
        public string DoctorPosition
        {
            set { _doctorposition = value; }
            get { return _doctorposition; }
        }
        private string _profession;
        /// <summary>
        /// 专业
        /// </summary>
        public string Profession
        {
            get { return _profession; }
            set { _profession = value; }
        }
        private string _doctorJob;
        /// <summary>
        /// 职务
        /// </summary>
        public string doctorJob
        {
            get { return _doctorJob; }
            set { _doctorJob = value; }
        }
        private string _doctorNameEn;
        /// <summary>
        /// 医生英文名
        /// </summary>
        public string DoctorNameEn
        {
            get { return _doctorNameEn; }
            set { _doctorNameEn = value; }
        }
        private string _departmentNameEn;
        /// <summary>
        /// 科室英文名
        /// </summary>
        public string DepartmentNameEn
        {
            get { return _departmentNameEn; }
            set { _departmentNameEn = value; }
        }
        private string _doctorTitleEn;
        /// <summary>
        /// 职称英文名
        /// </summary>
        public string DoctorTitleEn
        {
            get { return _doctorTitleEn; }
            set { _doctorTitleEn = value; }
        }
    }
}
