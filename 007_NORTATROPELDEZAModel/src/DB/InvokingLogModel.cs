/*
 * Carries the same log columns as InterfaceLog except InvokingLog, as auto-properties that all
 * start null.
 */
namespace NORTATRO.PELDEZA.Model.DB
{
   public class InvokingLogModel
    {
       public string ID { get; set; }

       public string InputParam { get; set; }
       public string OutPram { get; set; }
       public string bigingTime { get; set; }
       public string Msg { get; set; }
       public string SerialNumber { get; set; }
       public string IsSuccess { get; set; }
    }
}
