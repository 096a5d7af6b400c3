/*
 * Holds one log entry: a synchronization type, its time as a string, and the log text.
 */
namespace NORTATRO.PELDEZA.Model.WebServiceSynchronization
{
    //方法使用情况日志
    public class WebServiceInfoLog
    {
        public string SynchronizationType { get; set; }
        public string SynchronizationTime { get; set; }
        public string LogTxt { get; set; }
    }
}
