// Stand-in for the web reference to the media server, the host of the display players, which commands
// other machines and is not rebuilt here: each order sent to it is written to the log.
using NLog;

namespace NORTATRO.PELDEZA.Server.Responder.PELDEZA
{
    /// <summary>
    /// 发给媒体服务器的队列消息类型
    /// </summary>
    public enum ExchangeQueueType
    {
        Word_Area = 1
    }
}

namespace NORTATRO.PELDEZA.Server.Responder.PELDEZA.WebReference
{
    public class MediaService
    {
        private static Logger nlog = LogManager.GetCurrentClassLogger();

        public string Url { get; set; }

        public SecurityHeader SecurityHeaderValue { get; set; }

        /// <summary>
        /// 向终端 DeviceId 发送队列消息 content
        /// </summary>
        public ResponseModel SendExchangeQueueType(string DeviceId, int exchangeQueueType, int count, int isCall, int callTimes, string content)
        {
            nlog.Info("媒体服务器 {0}: SendExchangeQueueType({1}, {2}, {3}, {4}, {5}, {6})", Url, DeviceId, exchangeQueueType, count, isCall, callTimes, content);
            return new ResponseModel { First = true };
        }
    }

    public class SecurityHeader
    {
        public string UserID { get; set; }

        public string Password { get; set; }
    }

    public class ResponseModel
    {
        public bool First { get; set; }

        public string Fourth { get; set; }
    }
}
