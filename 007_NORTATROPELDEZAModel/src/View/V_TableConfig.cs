/*
 * Describes one table column entry: a checked flag, an index, the column text and the field name,
 * each in a private backing field behind a get/set property.
 */
using System;

namespace NORTATRO.PELDEZA.Model.View
{
	/// <summary>
	/// V_TableConfig:存储过程返回类型
	/// </summary>
	public class V_TableConfig
	{
		public V_TableConfig()
		{}
        #region Model
        /// <summary>
        /// These fields have no initializers, so a new entry starts with Check false and Index 0.
        /// </summary>
        private bool _check;
        private int _index;
        private string _column;
        private string _field;
        public bool Check
        {
            set { _check = value; }
            get { return _check; }
        }
        public int Index
        {
            set { _index = value; }
            get { return _index; }
        }
        public string Column
        {
            set { _column = value; }
            get { return _column; }
        }
        public string Field
        {
            set { _field = value; }
            get { return _field; }
        }
        #endregion Model

	}
}
