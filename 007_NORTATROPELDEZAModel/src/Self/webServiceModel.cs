namespace NORTATRO.PELDEZA.Model.Self
{
    /// <summary>
    /// Reply fields from the external web service; resultcode is a string, so compare it with "1"
    /// as text.
    /// </summary>
    public class webServiceModel
    {
        /// <summary>
        /// 调用结果（1 成功 0失败）
        /// </summary>
        public string resultcode { get; set; }
        /// <summary>
        /// 调用结果（订单编号或失败原因）
        /// </summary>
        public string bgxh { get; set; }
        /// <summary>
        /// 返回信息
        /// </summary>
        public string resultmessage { get; set; }
    }
}
