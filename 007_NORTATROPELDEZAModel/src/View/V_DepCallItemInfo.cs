/*
 * Names one call target in a department, either a doctor or a room, with IsRoom marking which of
 * the two it is.
 */
namespace NORTATRO.PELDEZA.Model.View
{
    public class V_DepCallItemInfo
    {
        public string DepartmentID { get; set;}

        public string DepartmentName { get; set; }

        public string DoctorID { get; set; }

        public string DoctorName { get; set; }

        public string RoomID { get; set; }

        public string RoomName { get; set; }
        /// <summary>
        /// 0 医生 1 房间
        /// </summary>
        public int? IsRoom { get; set; }
    }
}
