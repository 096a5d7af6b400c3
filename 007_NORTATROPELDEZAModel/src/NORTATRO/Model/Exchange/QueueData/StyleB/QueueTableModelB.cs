/*
 * Holds one patient's id, name and room as public strings, with accessor methods alongside the
 * fields.
 */
using System;

namespace NORTATRO.Model.Exchange.QueueData.StyleB {
    public class QueueTableModelB{
        public String patientId;
        public String patientName;
        public String roomName;

        public String getPatientId() {
            return patientId;
        }

        public void setPatientId(String patientId) {
            this.patientId = patientId;
        }

        public String getPatientName() {
            return patientName;
        }

        public void setPatientName(String patientName) {
            this.patientName = patientName;
        }

        /// <summary>
        /// roomName has a setter but no getter method; it can still be read through the public
        /// field.
        /// </summary>
        public void setroomName(String roomName) {
            this.roomName = roomName;
        }        
    }
}
