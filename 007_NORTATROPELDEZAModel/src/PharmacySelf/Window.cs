/*
 * Describes a window by number, group and machine strings, plus a nullable open flag.
 */
namespace NORTATRO.PELDEZA.Model.PharmacySelf
{
    public class Window
    {
        public string Windows_No { get; set; }
        public string Group_No { get; set; }

        public string MachineNo { get; set; }
        public int? Open_Flg { get; set; }
    }
}
