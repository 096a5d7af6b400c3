using NLog;

namespace NORTATRO.PELDEZA.Server.Common
{
    /// <summary>
    /// 记录工具类（服务端，NLog；目标在 NLog 配置中）
    /// </summary>
    public class Log
    {
        protected static Logger nlog = LogManager.GetCurrentClassLogger();

        public static void Debug(string debugMsg)
        {
            nlog.Debug(debugMsg);
        }

        public static void Info(string infoMsg)
        {
            nlog.Info(infoMsg);
        }

        public static void Info(string format, params object[] args)
        {
            nlog.Info(format, args);
        }

        public static void Warn(string warnMsg)
        {
            nlog.Warn(warnMsg);
        }

        public static void Warn(string format, params object[] args)
        {
            nlog.Warn(format, args);
        }

        public static void Error(string ErrorMsg)
        {
            nlog.Error(ErrorMsg);
        }

        /// <summary>
        /// Runs a write that has its own thread; a failure is logged here, so it does not end the
        /// process.
        /// </summary>
        public static void Guarded(System.Action write)
        {
            try
            {
                write();
            }
            catch (System.Exception ex)
            {
                Error(ex.ToString());
            }
        }
    }
}
