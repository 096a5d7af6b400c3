/*
 * Holds one queue ticket: patient details, department and room, state, appointment and validity
 * times, doctor, shift and serial numbers, and the emergency flag and level. Every field is a
 * string, including the age, times and flags. Callers must parse each field themselves.
 */
namespace NORTATRO.PELDEZA.Model.WebServiceSynchronization
{
    /// <summary>
    /// 获取最近票
    /// </summary>
    public class WebQueue
    {
        //病人ID
        public string Patiid { get; set; }
        /// <summary>
        /// SerialNumber is separate from SerialNo further down, and nothing in this type links the
        /// two.
        /// </summary>
        public string SerialNumber { get; set; }
        public string PatiName { get; set; }
        public string PatiSex { get; set; }
        public string Age { get; set; }
        public string DepartmentID { get; set; }
        public string DepartmentName { get; set; }
        public string RoomName { get; set; }

        public string RoomID { get; set; }
        public string StateID { get; set; }
        /// <summary>
        /// AppointmentTime and ValidDate are text with no format enforced here.
        /// </summary>
        public string AppointmentTime { get; set; }
        public string ValidDate { get; set; }
        /// <summary>
        /// QueueOrderType and IsOrdinary are free text, and the allowed values are not defined in
        /// this type.
        /// </summary>
        public string QueueOrderType { get; set; }

        public string IsOrdinary { get; set; }

        /// <summary>
        /// 主治医师名字
        /// </summary>
        public string Doctor { get; set; }

        /// <summary>
        /// 主治医师编码
        /// </summary>
        public string DoctorID { get; set; }


        #region 排班
        /// <summary>
        /// 班次编号
        /// </summary>
        public string ShiftNo { get; set; }
        /// <summary>
        /// 诊号
        /// </summary>
        public string SerialNo { get; set; }

        /// <summary>
        /// 预约单是否已被就诊
        /// </summary>
        public string IsAppointment { get; set; }

        #endregion

        #region 急诊标志和急诊级别

        /// <summary>
        /// IsEmergency and EmergencyLevel are independent strings, and nothing here requires a
        /// level only when the flag is set.
        /// </summary>
        public string IsEmergency { get; set; }    //急诊标志

        public string EmergencyLevel { get; set; } //急诊级别
        #endregion
    }
}
