using NLog;

namespace NORTATRO.PELDEZA.Client.Common
{
    /// <summary>
    /// 记录工具类
    /// </summary>
    public class Log
    {
        /// <summary>
        /// nlog实例
        /// </summary>
        protected static Logger nlog = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// debug记录
        /// </summary>
        /// <param name="debugMsg">debug字串(1K-长度)</param>
        public static void Debug(string debugMsg)
        {
            // Both methods log through one logger named after this class, so NLog rules must
            // target that name, not the caller's.
            nlog.Debug(debugMsg);
        }

        /// <summary>
        /// 错误记录
        /// </summary>
        /// <param name="ErrorMsg">错误记录(1K-长度)</param>
        public static void Error(string ErrorMsg)
        {
            nlog.Error(ErrorMsg);
        }
    }
}
