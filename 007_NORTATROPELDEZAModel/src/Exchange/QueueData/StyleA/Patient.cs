/*
 * Carries one queued patient's name, queue number and status as strings, for the list held by
 * StyleJQueueTableModelA. Each property reads and writes only its own backing field, with no
 * checks.
 */
using System;

namespace NORTATRO.PELDEZA.Model.Exchange.QueueData.StyleA
{
    public class Patient
    {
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
    }
}
