/*
 * Describes one patient inside a StyleF RoomQueue: id, name and order as strings, and status as an
 * int.
 */
using System;

namespace NORTATRO.Model.Exchange.QueueData.StyleF
{
    public class Patient{
       public String pId ;
       public String patientName ;
       public String patientOrder ;
       /// <summary>
       /// An int, so it reads 0 until setPaitentStatus is called, never null.
       /// </summary>
       public int paitentStatus ;

        public String getpId() {
            return pId;
        }

        public void setpId(String pId) {
            this.pId = pId;
        }

        public String getPatientName() {
            return patientName;
        }

        public void setPatientName(String patientName) {
            this.patientName = patientName;
        }

        public String getPatientOrder() {
            return patientOrder;
        }

        public void setPatientOrder(String patientOrder) {
            this.patientOrder = patientOrder;
        }

        /// <summary>
        /// Getter and setter keep the field's spelling, so callers must use these exact names.
        /// </summary>
        public int getPaitentStatus() {
            return paitentStatus;
        }

        public void setPaitentStatus(int paitentStatus) {
            this.paitentStatus = paitentStatus;
        }
    }
}
