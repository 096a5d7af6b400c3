/*
 * Wraps a list of StyleA Patient entries with a check code; the constructor starts the list empty,
 * so a new instance never has a null list.
 */
using System;
using System.Collections.Generic;

namespace NORTATRO.PELDEZA.Model.Exchange.QueueData.StyleA
{
    public class StyleJQueueTableModelA
    {
        public StyleJQueueTableModelA()
        {
            this.patientList = new List<Patient>();
            this.checkCode = "StyleJQueueTableModelA";
        }
        /// <summary>
        /// Same text as the default checkCode but a separate static field, so changing one leaves
        /// the other alone.
        /// </summary>
        public static String Tag = "StyleJQueueTableModelA";
        String _checkCode;
        public String checkCode
        {
            get { return _checkCode; }
            set {_checkCode = value; }
        }
        List<Patient> _patientList;
        public List<Patient> patientList
        {
            get { return _patientList; }
            set { _patientList = value; }
        }
    }
}
