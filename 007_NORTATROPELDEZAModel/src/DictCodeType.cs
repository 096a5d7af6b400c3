using System;
using System.ComponentModel;
namespace NORTATRO.PELDEZA.Model
{
    #region Model

    /// <summary>
    /// Model类
    /// </summary>
    [Serializable]
    [Description("Primary:CodeTypeID")]
    public class DictCodeType
    {
        /// <summary>
        /// The key is CodeTypeID, named in the Description string. DictCode carries a field of the
        /// same name.
        /// </summary>
        public DictCodeType() { }

        #region Model
        private string _codetypeid = null;
        private string _codetypename = null;
        private string _fieldname = null;
        private string _note = null;
        /// <summary>
        /// lb:CodeTypeID ln:编码类型 id:1 Type:String[String,32,0,False] 
        /// </summary>
        public string CodeTypeID
        {
            set { _codetypeid = value; }
            get { return _codetypeid; }
        }
        /// <summary>
        /// lb:CodeTypeName ln:类型名称 id:2 Type:String[String,32,0,False] 
        /// </summary>
        public string CodeTypeName
        {
            set { _codetypename = value; }
            get { return _codetypename; }
        }
        /// <summary>
        /// lb:FieldName ln:字段名称 id:3 Type:String[String,16,0,True] 
        /// </summary>
        public string FieldName
        {
            // The annotation limits FieldName to 16 characters, shorter than the 32 of the other
            // name fields, and nothing here enforces it.
            set { _fieldname = value; }
            get { return _fieldname; }
        }
        /// <summary>
        /// lb:Note ln:备注 id:4 Type:String[String,64,0,True] 
        /// </summary>
        public string Note
        {
            set { _note = value; }
            get { return _note; }
        }
        #endregion Model

    }
    #endregion
}
