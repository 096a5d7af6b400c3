/*
 * Holds one row of per-department figures as a plain data object with no behavior: two string
 * identifiers, a string date and several nullable integer counts and averages that callers set and
 * read freely.
 */
using System;

namespace NORTATRO.PELDEZA.Model.HWGBI
{
using System;
    
public class Department_BIModel
	{
	    
        public string DepartmentID { get; set; }

        public string DepartmentName { get; set; }

        /// <summary>
        /// Each count with an explicit backing field starts at 0 rather than null, so a new object
        /// reads zero until set, though assigning null still stores null.
        /// </summary>
        public Nullable<int> VisitSum { get { return _VisitSum; } set { _VisitSum = value; } }
        private Nullable<int> _VisitSum = 0;

        public Nullable<int> SecondVisitSum { get { return _SecondVisitSum; } set { _SecondVisitSum = value; } }
        private Nullable<int> _SecondVisitSum = 0;

        public Nullable<int> PassVisitSum { get { return _PassVisitSum; } set { _PassVisitSum = value; } }
        private Nullable<int> _PassVisitSum = 0;

        public Nullable<int> AppointmentSum { get { return _AppointmentSum; } set { _AppointmentSum = value; } }
        private Nullable<int> _AppointmentSum = 0;

        public Nullable<int> RegisterSum { get { return _RegisterSum; } set { _RegisterSum = value; } }
        private Nullable<int> _RegisterSum = 0;

        public Nullable<int> AverageWaitTime { get { return _AverageWaitTime; } set { _AverageWaitTime = value; } }
        private Nullable<int> _AverageWaitTime = 0;

        /// <summary>
        /// LateVisitSum further down has no initializer, so unlike these it starts as null.
        /// </summary>
        public Nullable<int> AverageVisitTime { get { return _AverageVisitTime; } set { _AverageVisitTime = value; } }
        private Nullable<int> _AverageVisitTime = 0;
	
    /// <summary>
    /// 日期
    /// </summary>
    public string Date { get; set; }
    /// <summary>
    /// 迟到病人数
    /// </summary>
    public Nullable<int> LateVisitSum { get; set; }
	}
}
