/*
 * Holds per-room figures as a plain settable data object, with department and room string
 * identifiers and a string date.
 */
using System;

namespace NORTATRO.PELDEZA.Model.HWGBI
{
using System;
    
public class Room_BIModel
	{
	
	    public string DepartmentID { get; set; }

        public string DepartmentName { get; set; }

        public string CallRoomID { get; set; }

        public string RoomName { get; set; }

        /// <summary>
        /// Both counts start at 0 through their backing fields, and the strings start as null.
        /// </summary>
        public Nullable<int> VisitSum { get { return _VisitSum; } set { _VisitSum = value; } }
        private Nullable<int> _VisitSum = 0;

        public Nullable<int> AverageVisitTime { get { return _AverageVisitTime; } set { _AverageVisitTime = value; } }
        private Nullable<int> _AverageVisitTime = 0;
	
    /// <summary>
    /// 日期
    /// </summary>
    public string Date { get; set; }
	}
}
