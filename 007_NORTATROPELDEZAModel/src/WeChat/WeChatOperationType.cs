namespace NORTATRO.PELDEZA.Model.WeChat
{
    /// <summary>
    /// Explicit values 0 and 1 keep stored numbers stable if members are reordered.
    /// </summary>
    public enum WeChatOperationType
    {
        /// <summary>
        /// 自助体检查单查询
        /// </summary>
        CheckUpSelfSeach = 0,
        /// <summary>
        /// 自助查询
        /// </summary>
        SelfSeach = 1
    }
}
