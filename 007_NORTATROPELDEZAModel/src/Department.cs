using System;
using System.ComponentModel;
namespace NORTATRO.PELDEZA.Model
{
    #region Model

    /// <summary>
    /// Model类
    /// </summary>
    [Serializable]
    [Description("Primary:ID")]
    public class Department
    {
        /// <summary>
        /// The key named in the Description string is ID, not DepartmentID, while the other records
        /// in this model carry DepartmentID.
        /// </summary>
        public Department() { }

        #region Model
        /// <summary>
        /// ID is a nullable int left null until set, unlike the int.MinValue marker the other
        /// records use. Check HasValue before reading Value.
        /// </summary>
        private int? _id;
        private string _departmentid = null;
        private string _departmentname = null;
        private string _departIntroduction = null;
        private string _departmenttype = null;
        private string _note = null;
        private bool _check = false;
        private bool _isCheck = false;
        /// <summary>
        /// lb:ID ln:序列 id:1 Type:Int32[Int32,10,0,True] 
        /// </summary>
        public int? ID
        {
            // Assigning null puts the key back to unset.
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// lb:DepartmentID ln:科室编号 id:2 Type:String[String,32,0,True] 
        /// </summary>
        public string DepartmentID
        {
            set { _departmentid = value; }
            get { return _departmentid; }
        }
        /// <summary>
        /// lb:DepartmentName ln:科室名称 id:3 Type:String[String,32,0,True] 
        /// </summary>
        public string DepartmentName
        {
            set { _departmentname = value; }
            get { return _departmentname; }
        }
        /// <summary>
        /// lb:DepartIntroduction ln:简介 id:4 Type:String[String,64,0,True] 
        /// </summary>
        public string DepartIntroduction
        {
            set { _departIntroduction = value; }
            get { return _departIntroduction; }
        }
        /// <summary>
        /// lb:DepartmentType ln:科室类型 id:5 Type:String[String,20,0,True] 
        /// </summary>
        public string DepartmentType
        {
            set { _departmenttype = value; }
            get { return _departmenttype; }
        }
        /// <summary>
        /// lb:Note ln:备注 id:6 Type:String[String,64,0,True] 
        /// </summary>
        public string Note
        {
            set { _note = value; }
            get { return _note; }
        }
        #endregion Model

        private int? _departmentNo;
        /// <summary>
        /// 科室编号
        /// </summary>
        public int? DepartmentNo
        {
            get { return _departmentNo; }
            set { _departmentNo = value; }
        }
    }
    #endregion
}
