/*
 * Carries the header settings for one named import: how to reach the source database, a run
 * interval, and who created the entry and when. Like ImportDataD it is a serializable set of
 * properties with no behaviour. Its Description text names ImportName alone, which is the same
 * property that ImportDataD lists first, beside RowNum.
 */
using System;
using System.ComponentModel;

namespace NORTATRO.PELDEZA.Model
{
    /// ImportDataM
    [Serializable]
    [DescriptionAttribute("Primary:ImportName")]
    public class ImportDataM
    {
        private string _importname = null;
        private string _dbtype = null;
        private string _lnkname = null;
        private string _dbip = null;
        private string _dbid = null;
        private string _dbpwd = null;
        private string _dbname = null;
        /// <summary>
        /// Starts at int.MinValue until set. No unit or range check is applied here, so 0 or
        /// negative values are stored exactly as given.
        /// </summary>
        private int _runinterval = int.MinValue;
        /// <summary>
        /// DateTime.MinValue marks "not set". Because DateTime is a value type, this property can
        /// never return null.
        /// </summary>
        private DateTime _createdt = DateTime.MinValue;
        private string _createby = null;
        public ImportDataM()
        {
        }

        /// 發動資料庫執行程式名稱
        public string ImportName
        {
            get { return _importname; }
            set { _importname = value; }
        }

        /// 資料來源資料庫種類
        public string DbType
        {
            get { return _dbtype; }
            set { _dbtype = value; }
        }

        /// 資料來源資料庫LinkDB名稱
        public string LnkName
        {
            get { return _lnkname; }
            set { _lnkname = value; }
        }

        /// 資料來源資料庫IP
        public string DbIp
        {
            get { return _dbip; }
            set { _dbip = value; }
        }

        public string DbId
        {
            get { return _dbid; }
            set { _dbid = value; }
        }

        public string DbPwd
        {
            get { return _dbpwd; }
            set { _dbpwd = value; }
        }

        public string DbName
        {
            get { return _dbname; }
            set { _dbname = value; }
        }

        public int RunInterval
        {
            get { return _runinterval; }
            set { _runinterval = value; }
        }

        public DateTime CreateDt
        {
            get { return _createdt; }
            set { _createdt = value; }
        }

        public string CreateBy
        {
            get { return _createby; }
            set { _createby = value; }
        }
    }
}
