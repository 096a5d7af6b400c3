/*
 * Holds one queue entry: state, queue number and total, doctor, department, room and serial
 * number. Every value is stored as a string.
 */
namespace NORTATRO.PELDEZA.Model.Self
{
    public class WebReslutQueue
    {
        public string StateID { get; set; }
        public string QueueNo { get; set; }
        public string QueueSum { get; set; }
        public string DoctorName { get; set; }
        public string DoctorID { get; set; }
        public string DepartmentName { get; set; }
        public string DepartmentID { get; set; }
        public string RoomName { get; set; }
        public string RoomID { get; set; }
        public string SerialNumber { get; set; }
    }
}
