/*
 * Describes one room's row in the table held by QueueTableModelA: room, doctor, the patient being
 * called, the waiting patients and a count.
 */
using System;

namespace NORTATRO.Model.Exchange {
   public class QueueRow {

       public String roomName;
       public String doctorName;
       public String callPatientName;
       /// <summary>
       /// One string for all waiting names, not a list; any splitting or joining is left to the
       /// code that fills and reads it.
       /// </summary>
       public String waitPatientNames;
       /// <summary>
       /// Stored apart from waitPatientNames, so nothing here keeps the two in step.
       /// </summary>
       public int patientNum;

       public String getroomName() {
           return roomName;
       }
       public void setroomName(String roomName) {
           this.roomName = roomName;
       }

       public String getDoctorName() {
           return doctorName;
       }

       public void setDoctorName(String doctorName) {
           this.doctorName = doctorName;
       }

       public String getcallPatientName() {
           return callPatientName;
       }

       /// <summary>
       /// Writes callPatientName, though the method name drops "Name".
       /// </summary>
       public void setCallPatient(String callPatientName) {
           this.callPatientName = callPatientName;
       }

       public String getWaitPatientNames() {
           return waitPatientNames;
       }

       public void setWaitPatientNames(String waitPatientNames) {
           this.waitPatientNames = waitPatientNames;
       }

       public int getPatientNum() {
           return patientNum;
       }

       public void setPatientNum(int patientNum) {
           this.patientNum = patientNum;
       }
   }
}
