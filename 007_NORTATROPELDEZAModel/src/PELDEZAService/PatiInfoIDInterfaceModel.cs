/*
 * Carries one patient's id and name plus up to five card ids as independent string properties;
 * nothing here links the card slots or rejects duplicates.
 */
namespace NORTATRO.PELDEZA.Model.PELDEZAService
{
    public class PatiInfoIDInterfaceModel
    {
        public string PatiId { get; set; }

        public string PatiCardID1 { get; set; }

        public string PatiCardID2 { get; set; }

        public string PatiCardID3 { get; set; }

        public string PatiCardID4 { get; set; }

        public string PatiCardID5 { get; set; }

        /// <summary>
        /// 病人姓名
        /// </summary>
        public string PatiName { get; set; }
    }

}
