/*
 * Describes one statistics type as a serializable object: a nullable integer ID plus five string
 * settings, each behind a get/set property over a private field, with ID named as the primary key
 * by the Description attribute.
 */
using System;
using System.ComponentModel;

namespace NORTATRO.PELDEZA.Model
{
    /// <summary>
    /// StatisticalType:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    [Description("Primary:ID")]
    public partial class StatisticalType
    {
        public StatisticalType()
        { }

        /// <summary>
        /// Arguments go in the order statisticaltypeid, method, type, remarks, sort, and ID stays
        /// null. Because all five are strings, swapping method and type would store each in the
        /// other's field without any error.
        /// </summary>
        public StatisticalType(string statisticaltypeid, string method, string type, string remarks, string sort)
        {
            this._statisticaltypeid = statisticaltypeid;
            this._type = type;
            this._remarks = remarks;
            this._method = method;
            this._sort = sort;
        }

        #region Model
        private int? _id;
        private string _statisticaltypeid = null;
        private string _type = null;
        private string _remarks = null;
        private string _method = null;
        /// <summary>
        /// Sort is stored as text, so a string comparison of it would put "10" before "9".
        /// </summary>
        private string _sort = null;
        public int? ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public string StatisticalTypeID
        {
            set { _statisticaltypeid = value; }
            get { return _statisticaltypeid; }
        }
        public string Type
        {
            set { _type = value; }
            get { return _type; }
        }
        public string Remarks
        {
            set { _remarks = value; }
            get { return _remarks; }
        }
        public string Method
        {
            set { _method = value; }
            get { return _method; }
        }
        public string Sort
        {
            set { _sort = value; }
            get { return _sort; }
        }
        #endregion Model

    }
}
