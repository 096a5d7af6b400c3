/*
 * Plain holder for a check-up item's ID, name, department, room and a checked flag.
 */
namespace NORTATRO.PELDEZA.Model.BLL
{
    public class CheckUpItemModel
    {
        public string ItemID { get; set; }
        public string ItemName { get; set; }
        public string DepID { get; set; }
        public string RoomID { get; set; }
        public bool ischeck { get; set; }
    }
}
