/*
 * Lists one pharmacy window's registered patients. registerPatis is a public field, so assigning
 * null after construction leaves it null again. The static Tag matches checkCode's text and needs
 * no instance.
 */
using System;
using System.Collections.Generic;

namespace NORTATRO.PELDEZA.Model
{
	/// <summary>
	/// registerPatis starts as an empty list.
	/// </summary>
	public class PharmacyViewRegisterPatiModel{
        public PharmacyViewRegisterPatiModel()
        {
            this.registerPatis = new List<PatientModel>();
        }
		public String windowName;
        public List<PatientModel> registerPatis;
		public string checkCode = "PharmacyViewRegisterPatiModel";
		
		public static string Tag = "PharmacyViewRegisterPatiModel";
	}
}
