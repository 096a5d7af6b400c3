/*
 * Holds a pharmacy window name and its waiting patients, and the list stays null until assigned.
 */
using System;
using System.Collections.Generic;

namespace NORTATRO.PELDEZA.Model{
	public class PharmacyViewModelA{
		public String windowName;
        public List<PatientModel> waitPatients;
		public string checkCode = "StyleAPharmacyViewModelA";
	}
}
