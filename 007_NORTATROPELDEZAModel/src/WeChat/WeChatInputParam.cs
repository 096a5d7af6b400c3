namespace NORTATRO.PELDEZA.Model.WeChat
{
    /// <summary>
    /// 微信端入参实体
    /// </summary>
    public class WeChatInputParam
    {
        /// <summary>
        /// 病人唯一标识
        /// </summary>
        public string PatiInfoID { get; set; }
        /// <summary>
        /// 病人姓名
        /// </summary>
        public string PatiInfoName { get; set; }
        /// <summary>
        /// 返回格式（json或XML）
        /// </summary>
        public string ReturnFormat { get; set; }
    }
}
