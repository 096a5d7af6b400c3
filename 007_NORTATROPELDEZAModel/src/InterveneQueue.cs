/*
 * Holds one record of a manual intervention on a queued item: a log id, a serial number, a path,
 * who intervened, when, a reason and a note. It is a serializable set of properties with no logic.
 * The Description text names LogID, which starts at int.MinValue until assigned.
 */
using System;
using System.ComponentModel;

namespace NORTATRO.PELDEZA.Model
{
    [Serializable]
    [DescriptionAttribute("Primary:LogID")]
    public class InterveneQueue
    {
        private int _logid = int.MinValue;
        private string _serialnumber = null;
        private string _intervenepath = null;
        private string _intervenerid = null;
        /// <summary>
        /// InterveneDate is a DateTime, not a string, so the formatted example in its comment only
        /// shows how a value might look. While unset it stays DateTime.MinValue.
        /// </summary>
        private DateTime _intervenedate = DateTime.MinValue;
        private string _reason = null;
        private string _note = null;
        public InterveneQueue()
        {
        }

        /// LogID
        public int LogID
        {
            get { return _logid; }
            set { _logid = value; }
        }

        /// 語音序號:PeldezaInformation_SerialNumber_20181010001
        public string SerialNumber
        {
            get { return _serialnumber; }
            set { _serialnumber = value; }
        }

        /// 人為介入作業系統目錄:PeldezaInformation
        public string IntervenePath
        {
            get { return _intervenepath; }
            set { _intervenepath = value; }
        }

        /// 人為介入者ID:Admin
        public string InterveneRID
        {
            get { return _intervenerid; }
            set { _intervenerid = value; }
        }

        /// 人為介入日期:2018/10/10 12:00:50
        public DateTime InterveneDate
        {
            get { return _intervenedate; }
            set { _intervenedate = value; }
        }

        /// 人為介入原因:FDireSound 
        public string Reason
        {
            get { return _reason; }
            set { _reason = value; }
        }

        /// 備註
        public string Note
        {
            get { return _note; }
            set { _note = value; }
        }
    }
}
