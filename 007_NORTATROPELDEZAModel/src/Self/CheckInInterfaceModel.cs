/*
 * Carries a check-in reply. CheckInInterfaceModel pairs two flags with a message, the patient ID
 * and name, and a typed Rows list. TakeNumber_SchedulDoctorInfo holds one department, doctor and
 * patient entry, with an optional wait number and a source prefix.
 */
using System.Collections.Generic;

namespace NORTATRO.PELDEZA.Model.Self
{
    /// <summary>
    /// 报到接口
    /// </summary>
    public class CheckInInterfaceModel<T>
    {
        /// <summary>
        /// Both flags start false, so a reply whose flags are never set reads as unsuccessful.
        /// </summary>
        private bool _isSuccess = false;

        /// <summary>
        /// 是否成功
        /// </summary>
        public bool IsSuccess
        {
            get { return _isSuccess; }
            set { _isSuccess = value; }
        }

        /// <summary>
        /// Set independently of IsSuccess, so one flag being true says nothing about the other, and
        /// callers must test both.
        /// </summary>
        private bool _CheckInIsOk = false;

        /// <summary>
        /// 报到是否成功
        /// </summary>
        public bool CheckInIsOk
        {
            get { return _CheckInIsOk; }
            set { _CheckInIsOk = value; }
        }

        /// <summary>
        /// 错误消息
        /// </summary>
        public string Msg { get; set; }
        /// <summary>
        /// 病人ID
        /// </summary>
        public string PatiInfoID { get; set; }
        /// <summary>
        /// 病人名称
        /// </summary>
        public string PatiInfoName { get; set; }

        /// <summary>
        /// Rows starts as an empty list, so it can be iterated without a null check unless someone
        /// later assigns null.
        /// </summary>
        public CheckInInterfaceModel()
        {
            Rows = new List<T>();
        }
        /// <summary>
        /// 接口返回的List
        /// </summary>
        public List<T> Rows { get; set; }
    }

    /// <summary>
    /// 分诊台-取号实体
    /// </summary>
    public class TakeNumber_SchedulDoctorInfo
    {
        public string DepID { get; set; }
        public string DepName { get; set; }
        public string DoctorID { get; set; }
        public string DoctorName { get; set; }
        public string PatiInfoID { get; set; }
        public string PatiInfoName { get; set; }
        /// <summary>
        /// Nullable, so null marks a wait number that was not supplied, distinct from 0.
        /// </summary>
        public int? WaitNumber { get; set; }
        public string SourcePrefix { get; set; }
    }
}
