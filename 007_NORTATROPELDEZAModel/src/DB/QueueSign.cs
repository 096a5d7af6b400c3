/*
 * Holds vital-sign readings keyed by SerialNumber, as the Description attribute states; every
 * reading, the pressures, the pulse and each temperature, is a string with no parsing or range
 * check.
 */
namespace NORTATRO.PELDEZA.Model.DB
{
    /// <summary>
    /// QueueSign:实体类
    /// </summary>
    [System.ComponentModel.Description("Primary:SerialNumber")]
    public partial class QueueSign
    {
        public QueueSign()
        { }

        public string SerialNumber { get; set; }
        public string SystolicPressure { get; set; }
        public string DiastolicPressure { get; set; }
        public string Pulse { get; set; }
        public string AxillaryTemperature { get; set; }
        public string OralTemperature { get; set; }
        public string FrontalTemperature { get; set; }
        public string Temperature { get; set; }
    }
}
