/*
 * Flat record of one queue entry as passed to or from the service, covering patient, department,
 * room, doctor, shift, appointment, source and status values. Every member is a string, including
 * age, state, emergency level and the ordinary and delete flags, so callers must convert and
 * validate them. No defaults are set, so any field left unfilled stays null.
 */
namespace NORTATRO.PELDEZA.Model.PELDEZAService
{
    public class QueueInterfaceModel
    {
        public string SerialNumber { get; set; }
        public string Patiid { get; set; }

        public string PatiName { get; set; }
        public string Age { get; set; }
        public string PatiSex { get; set; }

        public string QueueOrderType { get; set; }
        public string StateID { get; set; }
        /// <summary>
        /// SerialNumber and SerialNo are distinct properties; setting one leaves the other
        /// unchanged.
        /// </summary>
        public string SerialNo { get; set; }

        public string EmergencyLevel { get; set; }
        public string IsOrdinary { get; set; }

        public string Rsrctype { get; set; }
        public string DepartmentID { get; set; }

        public string DepartmentName { get; set; }
        public string RoomID { get; set; }

        public string RoomName { get; set; }
        public string DoctorID { get; set; }

        public string Doctor { get; set; }
        public string ValidDate { get; set; }

        public string PatiType { get; set; }
        public string Shiftno { get; set; }

        public string AppointmentTime { get; set; }
        public string Note { get; set; }

        /// <summary>
        /// 号源
        /// </summary>
        public string SourceID { get; set; }
        /// <summary>
        /// 医院编码
        /// </summary>
        public string HospitalCode { get; set; }
        /// <summary>
        /// 删除标志
        /// </summary>
        public string IsDelete { get; set; }
    }

}
