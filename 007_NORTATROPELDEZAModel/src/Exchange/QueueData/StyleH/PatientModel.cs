/*
 * Describes a waiting patient for the StyleH queue table: name, queue number, status and shift
 * number, all strings.
 */
using System;

namespace NORTATRO.PELDEZA.Model.Exchange.QueueData.StyleH
{
    public class PatientModel
    {
        /// <summary>
        /// Sets three of the four values; ShiftNo is not an argument, so it stays null until
        /// assigned through its setter.
        /// </summary>
        public PatientModel(string PatiName, string PatiQueueNo,string status)
        {
            this.PatiName = PatiName;
            this.PatiQueueNo = PatiQueueNo;
            this.status = status;
        }

        private String _PatiName;

        public String PatiName
        {
            get { return _PatiName; }
            set { _PatiName = value; }
        }
        private String _PatiQueueNo;
        public String PatiQueueNo
        {
            get { return _PatiQueueNo; }
            set { _PatiQueueNo = value; }
        }
        private String _status;
        public String status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// Only settable after construction, unlike the other three properties.
        /// </summary>
        private String _ShiftNo;
        public String ShiftNo
        {
            get { return _ShiftNo; }
            set { _ShiftNo = value; }
        }
    }
}
