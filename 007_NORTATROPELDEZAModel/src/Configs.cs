/*
 * Describes one configuration parameter row: a code and name, the module and department it belongs
 * to, its current value, a default value, the input candidates, a disable flag and a note. Each
 * property only stores and returns its field. No lookup, no fallback from ParamValue to
 * DefaultValue and no parsing of InputStr happens here.
 */
using System;
using System.Xml.Serialization;

namespace NORTATRO.PELDEZA.Model
{
    /// <summary>
    /// 配置表HWG.Configs
    /// </summary>
    [Serializable()]
    [System.ComponentModel.DescriptionAttribute("Primary:ID")]//对ID主键的说明
    public class Configs
    {
       
        public Configs()
        { }

        #region Model
        /// <summary>
        /// Backs ID, which the class description names as the primary key; being int?, it is null
        /// until assigned.
        /// </summary>
        private int? _id;
        private string _paramCode = null;
        private string _module = null;
        private string _departmentid = null;
        private string _departmentName = null;
        private string _paramName = null;
        private string _inputstr = null;
        /// <summary>
        /// Values are strings, so numeric or boolean parameters must be converted by whoever reads
        /// them.
        /// </summary>
        private string _paramValue = null;
        private string _defaultValue = null;
        /// <summary>
        /// Starts at int.MinValue, which is neither 0 nor 1. A record whose StopFlag was never
        /// assigned therefore matches neither meaning given in the property comment.
        /// </summary>
        private int _stopflag = int.MinValue;
        private string _note = null;
        /// <summary>
        /// 自动编号
        /// </summary>
        public int? ID
        {
            set { _id = value; }
            get { return _id; }
        }

        /// <summary>
        /// 参数代码
        /// </summary>
        public string ParamCode
        {
            set { _paramCode = value; }
            get { return _paramCode; }
        }
        /// <summary>
        /// 模块
        /// </summary>
        public string Module
        {
            set { _module = value; }
            get { return _module; }
        }

        /// <summary>
        /// 参数名称
        /// </summary>
        public string ParamName
        {
            set { _paramName = value; }
            get { return _paramName; }
        }
        /// <summary>
        /// 候选参数（逗号分隔），每个候选参数从name1,value1至nameN,valueN
        /// </summary>
        public string InputStr
        {
            set { _inputstr = value; }
            get { return _inputstr; }
        }
        /// <summary>
        /// 参数值
        /// </summary>
        public string ParamValue
        {
            set { _paramValue = value; }
            get { return _paramValue; }
        }
        /// <summary>
        /// 默认参数值
        /// </summary>
        public string DefaultValue
        {
            set { _defaultValue = value; }
            get { return _defaultValue; }
        }
        /// <summary>
        /// 是否禁用0非禁用,1禁用
        /// </summary>
        public int StopFlag
        {
            set { _stopflag = value; }
            get { return _stopflag; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Note
        {
            set { _note = value; }
            get { return _note; }
        }
        public string DepartmentID
        {
            set { _departmentid = value; }
            get { return _departmentid; }
        }
        public string DepartmentName
        {
            set { _departmentName = value; }
            get { return _departmentName; }
        }
        #endregion Model
    }
}
