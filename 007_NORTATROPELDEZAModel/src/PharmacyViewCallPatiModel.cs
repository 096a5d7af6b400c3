/*
 * Lists the patients being called at one pharmacy window. The static Tag repeats the checkCode
 * text, so that text can be read without an instance.
 */
using System;
using System.Collections.Generic;

namespace NORTATRO.PELDEZA.Model
{
	public class PharmacyViewCallPatiModel{
		public String windowName;
        public List<PatientModel> callPatis;
		public string checkCode = "PharmacyViewCallPatiModel";
		
		public static string Tag = "PharmacyViewCallPatiModel";
	}
}
