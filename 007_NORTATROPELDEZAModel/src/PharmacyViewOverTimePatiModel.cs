/*
 * Lists one pharmacy window's overtime patients. The static Tag matches checkCode's text and can
 * be read without an instance.
 */
using System;
using System.Collections.Generic;

namespace NORTATRO.PELDEZA.Model
{
	public class PharmacyViewOverTimePatiModel{
		public String windowName;
        public List<PatientModel> overTimePatis;
		public string checkCode = "PharmacyViewOverTimePatiModel";
		public static string Tag = "PharmacyViewOverTimePatiModel";
	}
}
