using System;
using System.ComponentModel;
namespace NORTATRO.PELDEZA.Model
{
    #region Model

    /// <summary>
    /// Model类
    /// </summary>
    [Serializable]
    [Description("Primary:CodeID")]
    public class DictCode
    {
        public DictCode() { }

        #region Model
        /// <summary>
        /// CodeID is the key named in the Description string, so renaming it means editing that
        /// string too.
        /// </summary>
        private string _codeid = null;
        private string _codetypeid = null;
        private string _codename = null;
        private string _codevalue = null;
        private string _inputstr = null;
        private string _codedefaultvalue = null;
        /// <summary>
        /// StopFlag starts at int.MinValue, so an entry never given a flag reads as a large
        /// negative value. A nonzero test would count that as set, so compare explicitly.
        /// </summary>
        private int _stopflag = int.MinValue;
        private string _note = null;
        private string _departmentid = null;
        /// <summary>
        /// lb:CodeID ln:员工编码 id:1 Type:String[String,32,0,False] 
        /// </summary>
        public string CodeID
        {
            set { _codeid = value; }
            get { return _codeid; }
        }
        /// <summary>
        /// lb:CodeTypeID ln:类型标识 id:2 Type:String[String,32,0,False] 
        /// </summary>
        public string CodeTypeID
        {
            // This field has the same name as DictCodeType's key field.
            set { _codetypeid = value; }
            get { return _codetypeid; }
        }
        /// <summary>
        /// lb:CodeName ln:编码名称 id:3 Type:String[String,32,0,False] 
        /// </summary>
        public string CodeName
        {
            set { _codename = value; }
            get { return _codename; }
        }
        /// <summary>
        /// lb:CodeValue ln:编码数值 id:4 Type:String[String,32,0,True] 
        /// </summary>
        public string CodeValue
        {
            set { _codevalue = value; }
            get { return _codevalue; }
        }
        /// <summary>
        /// lb:InputStr ln:输入码 id:5 Type:String[String,32,0,True] 
        /// </summary>
        public string InputStr
        {
            set { _inputstr = value; }
            get { return _inputstr; }
        }
        /// <summary>
        /// lb:CodeDefaultValue ln:默认值 id:6 Type:String[String,2,0,True] 
        /// </summary>
        public string CodeDefaultValue
        {
            // The annotation limits CodeDefaultValue to 2 characters, but longer values are held
            // here without a check.
            set { _codedefaultvalue = value; }
            get { return _codedefaultvalue; }
        }
        /// <summary>
        /// lb:StopFlag ln:是否有效 id:7 Type:Int32[Int32,10,0,True] 
        /// </summary>
        public int StopFlag
        {
            set { _stopflag = value; }
            get { return _stopflag; }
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
        /// lb:DepartmentID ln:科室编码（可空) id:9 Type:String[String,32,0,True] 
        /// </summary>
        public string DepartmentID
        {
            // This may stay null, since the annotation marks it nullable. Code reading it needs a
            // null check.
            set { _departmentid = value; }
            get { return _departmentid; }
        }
        #endregion Model

    }
    #endregion
}
