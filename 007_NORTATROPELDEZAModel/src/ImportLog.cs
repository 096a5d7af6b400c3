/*
 * Holds one import log entry as serializable properties with no logic: a log id, a creation time,
 * the table concerned, a message value, its key text and a line number. The Description text has
 * nothing after "Primary:", so unlike the other classes here it names no key property.
 */
using System;
using System.ComponentModel;

namespace NORTATRO.PELDEZA.Model
{
    /// ImportLog
    [Serializable]
    [DescriptionAttribute("Primary:")]
    public class ImportLog
    {
        /// <summary>
        /// LogID and LogMsgLine start at int.MinValue, so an entry whose number was never assigned
        /// can be told apart from one set to 0.
        /// </summary>
        private int _logid = int.MinValue;
        private DateTime _createdt = DateTime.MinValue;
        private string _logtable = null;
        private string _logmsg = null;
        private string _logmsgkey = null;
        private int _logmsgline = int.MinValue;
        public ImportLog()
        {
        }

        public int LogID
        {
            get { return _logid; }
            set { _logid = value; }
        }

        /// 寫入時間
        public DateTime Createdt
        {
            get { return _createdt; }
            set { _createdt = value; }
        }

        /// 失敗的資料表
        public string LogTable
        {
            get { return _logtable; }
            set { _logtable = value; }
        }

        /// 錯誤資料值
        public string LogMsg
        {
            get { return _logmsg; }
            set { _logmsg = value; }
        }

        /// 錯誤資料主鍵名稱與值
        public string LogMsgKey
        {
            get { return _logmsgkey; }
            set { _logmsgkey = value; }
        }

        /// 錯誤行數
        public int LogMsgLine
        {
            get { return _logmsgline; }
            set { _logmsgline = value; }
        }
    }
}
