/*
 * Holds one department's waiting statistics, all as strings: ID, name, average wait time, the rate
 * kept in VisitProbability, and a begin and end time for the range.
 */
namespace NORTATRO.PELDEZA.Model.DB
{
    public class StatisticalInfo
    {
        /// <summary>
        /// The backing fields start null, and each property copies values in and out without
        /// converting or checking them.
        /// </summary>
        private string _departmentID;
        private string _departmentName;
        /// <summary>
        /// Kept as text, so the unit and number format are whatever the writer used.
        /// </summary>
        private string _AverageWaitTime;
        private string _VisitProbability;
        /// <summary>
        /// 科室ID
        /// </summary>
        public string DepartmentID
        {
            get
            {
                return _departmentID;
            }
            set
            {
                _departmentID = value;
            }
        }
        /// <summary>
        /// 科室名称
        /// </summary>
        public string DepartmentName
        {
            get
            {
                return _departmentName;
            }
            set
            {
                _departmentName = value;
            }
        }
        /// <summary>
        /// 平均候诊时长
        /// </summary>
        public string AverageWaitTime
        {
            get
            {
                return _AverageWaitTime;
            }
            set
            {
                _AverageWaitTime = value;
            }
        }
        /// <summary>
        /// 过号概率
        /// </summary>
        public string VisitProbability
        {
            get
            {
                return _VisitProbability;
            }
            set
            {
                _VisitProbability = value;
            }
        }
        /// <summary>
        /// The range bounds are plain strings with no format enforced here, so every writer and
        /// reader must agree on the same text format.
        /// </summary>
        public string DateTimeBegin { get; set; }
        public string DateTimeEnd { get; set; }
    }
}
