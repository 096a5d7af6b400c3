/*
 * Holds a patient ID and name with a permission flag that starts false, so a new instance is
 * denied until isPermitted is set to true.
 */
using System;

namespace NORTATRO.PELDEZA.Model
{
    public class PatientInfo
    {
        private bool _isPermitted = false;
        public String patiId { get; set; }
        public String patiName { get; set; }


        public bool isPermitted
        {
            get { return this._isPermitted; }
            set { this._isPermitted = value; }
        }
        public string checkCode = "PatientInfo";
    }
}
