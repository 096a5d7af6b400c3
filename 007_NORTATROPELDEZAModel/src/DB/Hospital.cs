/*
 * Holds one hospital record as strings; the Description attribute text Primary:Id names the Id
 * property as its key.
 */
namespace NORTATRO.PELDEZA.Model.DB
{
    [System.ComponentModel.Description("Primary:Id")]
    public class Hospital
    {
        public string Id { get; set; }
        public string HospitalId { get; set; }
        public string HospitalName { get; set; }
        public string HospitalIntroduction { get; set; }
    }
}
