namespace NORTATRO.PELDEZA.Drive
{
    /// <summary>
    /// 通讯端口信息
    /// </summary>
    public class PortInfo
    {
        /// <summary>
        /// 端口
        /// </summary>
        public int Port { get; set; }

        /// <summary>
        /// 波特率
        /// </summary>
        public int BaudRate { get; set; }
    }
}
