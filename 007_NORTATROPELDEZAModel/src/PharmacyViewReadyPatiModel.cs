/*
 * Lists one pharmacy window's ready patients. The constructor creates readyPatis empty, so callers
 * can add right away, and the static Tag matches checkCode's text.
 */
using System;
using System.Collections.Generic;
namespace NORTATRO.PELDEZA.Model
{
	public class PharmacyViewReadyPatiModel{
        public PharmacyViewReadyPatiModel()
        {
            this.readyPatis = new List<PatientModel>();
        }
		public String windowName;
        public List<PatientModel> readyPatis;
		public string checkCode = "PharmacyViewReadyPatiModel";
		public static string Tag = "PharmacyViewReadyPatiModel";
	}
}
