/*
 * Describes one treatment resource slot by department, doctor, room, date and work session, with
 * begin and end times, ceilings, reserved, performed, prompted and resource amounts, stop flag,
 * week and price. All members are strings, including counts, times and price, so any arithmetic or
 * comparison needs parsing first, and unset members are null.
 */
namespace NORTATRO.PELDEZA.Model.PELDEZAService
{
    public class TreatmentResourceInterfaceModel
    {
        public string ID { get; set; }
        public string TypeID { get; set; }

        public string DepartmentID { get; set; }
        public string DoctorID { get; set; }

        public string DateID { get; set; }
        public string WorkSessionID { get; set; }

        public string RoomID { get; set; }
        public string TreatmentBeginTime { get; set; }

        public string TreatmentEndTime { get; set; }
        public string TreatmentCeiling { get; set; }

        public string ReserveCeiling { get; set; }
        public string ReserverAmount { get; set; }

        public string ReserverPerformedAmount { get; set; }
        public string PromptedAmount { get; set; }

        public string ResourceAmount { get; set; }
        public string StopFlag { get; set; }

        public string Week { get; set; }
        /// <summary>
        /// 挂号费
        /// </summary>
        public string Price { get; set; }
    }

}
