using System;
using System.Collections.Generic;
using NORTATRO.Model.Exchange.QueueData.StyleF;
namespace NORTATRO.PELDEZA.Model{
	/// <summary>
	/// Patient is the one of the NORTATRO.Model.Exchange.QueueData.StyleF namespace, not PatientModel
	/// like the other pharmacy views.
	/// </summary>
	public class PharmacyStyleDModel{
		public String windowName;
		public List<NORTATRO.Model.Exchange.QueueData.StyleF.Patient> patients;

		public String getwindowName() {
			return this.windowName;
		}
		public void setwindowName(String windowName) {
			this.windowName = windowName;
		}
		public List<NORTATRO.Model.Exchange.QueueData.StyleF.Patient> getPatients() {
			return this.patients;
		}
		public void setPatients(List<NORTATRO.Model.Exchange.QueueData.StyleF.Patient> patients) {
			this.patients = patients;
		}
	}
}
