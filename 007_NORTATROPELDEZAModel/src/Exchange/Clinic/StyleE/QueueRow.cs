/*
 * Describes one row of a queue display: the room, the doctor, the current patient with status and
 * order, the called patient, the waiting names as one string and a patient count. The fields are
 * public and are also exposed through get and set pairs that simply read and write them.
 */
using System;
namespace NORTATRO.PELDEZA.Model.Exchange.Clinic.StyleE
{
	 public  class QueueRow
	{
		public String roomName;
		public String doctorName;
		public String patientName;
		public String patientStatus;
		public String patientOrder;
		public String callPatientName;
		/// <summary>
		/// Holds every waiting name in a single string, so the separator between names is set by
		/// whatever code builds it.
		/// </summary>
		public String waitPatientNames;
		public int patientNum;

		public String getRoomName() {
			return this.roomName;
		}
		public void setRoomName(String roomName) {
			this.roomName = roomName;
		}
		public String getDoctorName() {
			return this.doctorName;
		}
		public void setDoctorName(String doctorName) {
			this.doctorName = doctorName;
		}
		public String getPatientName() {
			return this.patientName;
		}
		public void setPatientName(String patientName) {
			this.patientName = patientName;
		}
		public String getPatientStatus() {
			return this.patientStatus;
		}
		public void setPatientStatus(String patientStatus) {
			this.patientStatus = patientStatus;
		}
		public String getPatientOrder() {
			return this.patientOrder;
		}
		public void setPatientOrder(String patientOrder) {
			this.patientOrder = patientOrder;
		}
		/// <summary>
		/// Writes callPatientName; there is no matching getter, so reads go through the public
		/// field.
		/// </summary>
		public void setCallPatient(String callPatientName) {
			this.callPatientName = callPatientName;
		}
		public String getWaitPatientNames() {
			return this.waitPatientNames;
		}
		public void setWaitPatientNames(String waitPatientNames) {
			this.waitPatientNames = waitPatientNames;
		}
		public int getPatientNum() {
			return this.patientNum;
		}
		public void setPatientNum(int patientNum) {
			this.patientNum = patientNum;
		}
		
		
	}
}
