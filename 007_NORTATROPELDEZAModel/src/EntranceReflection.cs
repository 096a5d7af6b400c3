using System;
using System.ComponentModel;
namespace NORTATRO.PELDEZA.Model
{
    #region Model

    /// <summary>
    /// Model类
    /// </summary>
    [Serializable]
    [Description("Primary:RefID")]
    public class EntranceReflection
    {
        /// <summary>
        /// Every field except RefID is nullable per the annotations, so any combination of the
        /// string fields may be missing.
        /// </summary>
        public EntranceReflection() { }

        #region Model
        /// <summary>
        /// RefID starts at int.MinValue until assigned. It is the key named in the Description
        /// string, so a row still holding that value has no real key.
        /// </summary>
        private int _refid = int.MinValue;
        private string _libraryname = null;
        private string _windowsname = null;
        private string _departmenttype = null;
        private string _employeetype = null;
        private string _departmentid = null;
        private string _remarks = null;
        /// <summary>
        /// lb:RefID ln:唯一ID id:1 Type:Int32[Int32,10,0,False] 
        /// </summary>
        public int RefID
        {
            set { _refid = value; }
            get { return _refid; }
        }
        /// <summary>
        /// lb:LibraryName ln:柜台名称 id:2 Type:String[String,32,0,True] 
        /// </summary>
        public string LibraryName
        {
            set { _libraryname = value; }
            get { return _libraryname; }
        }
        /// <summary>
        /// lb:WindowsName ln:窗口名称 id:3 Type:String[String,32,0,True] 
        /// </summary>
        public string WindowsName
        {
            set { _windowsname = value; }
            get { return _windowsname; }
        }
        /// <summary>
        /// lb:DepartmentType ln:科室类型 id:4 Type:String[String,32,0,True] 
        /// </summary>
        public string DepartmentType
        {
            set { _departmenttype = value; }
            get { return _departmenttype; }
        }
        /// <summary>
        /// lb:EmployeeType ln:用户类型 id:5 Type:String[String,32,0,True] 
        /// </summary>
        public string EmployeeType
        {
            set { _employeetype = value; }
            get { return _employeetype; }
        }
        /// <summary>
        /// lb:DepartmentID ln:科室编码（可空) id:6 Type:String[String,32,0,True] 
        /// </summary>
        public string DepartmentID
        {
            // This may stay null per its annotation, so code reading it needs a null check.
            set { _departmentid = value; }
            get { return _departmentid; }
        }
        /// <summary>
        /// lb:Remarks ln:备注 id:7 Type:String[String,64,0,True] 
        /// </summary>
        public string Remarks
        {
            set { _remarks = value; }
            get { return _remarks; }
        }
        #endregion Model

    }
    #endregion
}
