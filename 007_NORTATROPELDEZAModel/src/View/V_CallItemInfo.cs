namespace NORTATRO.PELDEZA.Model.View
{
    /// <summary>
    /// 病区叫号信息
    /// </summary>
    public class V_CallItemInfo
    {
        /// <summary>
        /// 病人住院号
        /// </summary>
        public string BingID { get; set; }
        /// <summary>
        /// 病人科室
        /// </summary>
        public string DepartmentName { get; set; }
        /// <summary>
        /// 病人过号叫号内容
        /// </summary>
        public string CallItem { get; set; }

        /// <summary>
        /// ItemType is free text; no value set is fixed by this class.
        /// </summary>
        public string ItemType { get; set; }
    }
}
