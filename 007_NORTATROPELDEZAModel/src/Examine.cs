using System;
using System.ComponentModel;
namespace NORTATRO.PELDEZA.Model
{
    #region Model

    /// <summary>
    /// Model类
    /// </summary>
    [Serializable]
    [Description("Primary:")]
    public class Examine
    {
        /// <summary>
        /// The Description string names no key field, so this record declares no primary key, and
        /// SerialNumber is not marked as one.
        /// </summary>
        public Examine() { }

        #region Model
        private string _serialnumber = null;
        /// <summary>
        /// RowNum and ExamineDate start at their MinValue markers until set, so test for those
        /// before use.
        /// </summary>
        private int _rownum = int.MinValue;
        private string _doctorid = null;
        private DateTime _examinedate = DateTime.MinValue;
        /// <summary>
        /// lb:SerialNumber ln:流水号 id:1 Type:String[String,0,0,True] 
        /// </summary>
        public string SerialNumber
        {
            set { _serialnumber = value; }
            get { return _serialnumber; }
        }
        /// <summary>
        /// lb:RowNum ln:号码 id:2 Type:Int32[Int32,10,0,True] 
        /// </summary>
        public int RowNum
        {
            set { _rownum = value; }
            get { return _rownum; }
        }
        /// <summary>
        /// lb:DoctorID ln:医生编码 id:3 Type:String[String,0,0,True] 
        /// </summary>
        public string DoctorID
        {
            set { _doctorid = value; }
            get { return _doctorid; }
        }
        /// <summary>
        /// lb:ExamineDate ln:时间 id:4 Type:DateTime[DateTime,0,0,True] 
        /// </summary>
        public DateTime ExamineDate
        {
            set { _examinedate = value; }
            get { return _examinedate; }
        }
        #endregion Model

    }
    #endregion
}
