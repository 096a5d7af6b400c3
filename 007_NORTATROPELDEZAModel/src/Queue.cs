/*
 * Adds a DoctorName to the partial patient Queue class; it starts as an empty string instead of
 * null.
 */
using System;
using System.Collections.Generic;

namespace NORTATRO.PELDEZA.Model
{
    /// <summary>
    /// 患者队列类
    /// </summary>
    public partial class Queue
    {
       
        private string doctorName = "";

        public string DoctorName
        {
            get { return doctorName; }
            set { doctorName = value; }
        }
    }
}
