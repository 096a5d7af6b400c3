/*
 * Holds one room record, all as strings: ID, name and English name, number, owning department,
 * introduction, stop flag, ModelID, and a separate HisRoomNo.
 */
namespace NORTATRO.PELDEZA.Model.WebServiceSynchronization
{
    /// <summary>
    /// 诊区编码
    /// </summary>
    public class WebRoom
    {
        public string RoomID { get; set; }
        public string RoomName { get; set; }
        public string RoomNameEn { get; set; }
        public string RoomNo { get; set; }
        public string DepartmentID { get; set; }
        public string DepartmentName { get; set; }
        public string RoomIntroduction { get; set; }
        public string StopFlag { get; set; }
        public string ModelID { get; set; }
        public string HisRoomNo { get; set; }
    }

}
