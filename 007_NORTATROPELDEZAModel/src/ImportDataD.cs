/*
 * Holds one row of import settings as plain, serializable fields behind get/set properties, with
 * no logic of its own. Each unset field keeps a marker value: null for strings, and int.MinValue
 * for RowNum and StopFlag. This lets a caller tell a value that was never assigned from a real 0.
 */
using System;
using System.ComponentModel;

namespace NORTATRO.PELDEZA.Model
{
    /// ImportDataD
    [Serializable]
    [DescriptionAttribute("Primary:ImportName,RowNum")]
    public class ImportDataD
    {
        private string _importname = null;
        /// <summary>
        /// RowNum and ImportName are the two names listed in the Description text, but the class
        /// does not check that any pair of them is unique.
        /// </summary>
        private int _rownum = int.MinValue;
        private string _tablename = null;
        private string _viewname = null;
        private string _runsql = null;
        private int _stopflag = int.MinValue;
        private string _note = null;
        public ImportDataD()
        {
        }

        public string ImportName
        {
            get { return _importname; }
            set { _importname = value; }
        }

        public int RowNum
        {
            get { return _rownum; }
            set { _rownum = value; }
        }

        public string TableName
        {
            get { return _tablename; }
            set { _tablename = value; }
        }

        public string ViewName
        {
            get { return _viewname; }
            set { _viewname = value; }
        }

        public string RunSql
        {
            get { return _runsql; }
            set { _runsql = value; }
        }

        public int StopFlag
        {
            get { return _stopflag; }
            set { _stopflag = value; }
        }

        /// 備註
        public string Note
        {
            get { return _note; }
            set { _note = value; }
        }
    }
}
