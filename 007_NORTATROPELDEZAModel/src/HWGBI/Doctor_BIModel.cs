/*
 * Holds per-doctor figures as a plain data object: department and doctor string identifiers, a
 * string date and three nullable integers.
 */
using System;

namespace NORTATRO.PELDEZA.Model.HWGBI
{
using System;
    
public class Doctor_BIModel
	{
	
	    public string DepartmentID { get; set; }

        public string DepartmentName { get; set; }

        public string CallDoctorID { get; set; }

        public string DoctorName { get; set; }

        /// <summary>
        /// The backing fields start these three values at 0, so an unset value reads as 0 while the
        /// strings stay null until assigned.
        /// </summary>
        public Nullable<int> VisitSum { get { return _VisitSum; } set { _VisitSum = value; } }
        private Nullable<int> _VisitSum = 0;

        public Nullable<int> AverageVisitTime { get { return _AverageVisitTime; } set { _AverageVisitTime = value; } }
        private Nullable<int> _AverageVisitTime = 0;

        public Nullable<int> DoctorVisitTime { get { return _DoctorVisitTime; } set { _DoctorVisitTime = value; } }
        private Nullable<int> _DoctorVisitTime = 0;
	
    /// <summary>
    /// 日期
    /// </summary>
    public string Date { get; set; }
	}
}
