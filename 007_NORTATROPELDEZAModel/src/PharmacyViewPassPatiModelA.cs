/*
 * Lists one pharmacy window's passed patients. The constructor creates passPatis empty, so callers
 * can add right away, and the static Tag matches checkCode's text.
 */
using System;
using System.Collections.Generic;
namespace NORTATRO.PELDEZA.Model
{
	public class PharmacyViewPassPatiModelA{
        public PharmacyViewPassPatiModelA()
        {
            this.passPatis = new List<PatientModel>();
        }
		public String windowName;
        public List<PatientModel> passPatis;
		public string checkCode = "PharmacyViewPassPatiModel";
		public static string Tag = "PharmacyViewPassPatiModel";
	}
}
