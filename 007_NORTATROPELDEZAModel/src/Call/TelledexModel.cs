namespace NORTATRO.PELDEZA.Model.Call
{
    /// <summary>
    /// Call-screen message with one current patient plus three called-out slots. Each slot has
    /// name, ID, ticket and waiting ticket, and only the three slots carry a status. Every field is
    /// a string.
    /// </summary>
    public class TelledexModel
    {
        /// <summary>
        /// 医院代码
        /// </summary>
        public string HospitalCode { get; set; }
        public string zs { get; set; }
        public string zsid { get; set; }
        public string ks { get; set; }
        public string ksid { get; set; }
        public string IsOrdinary { get; set; }
        public string doc { get; set; }
        public string docID { get; set; }
        /// <summary>
        /// 当前呼入病人名字
        /// </summary>
        public string zzjz { get; set; }
        /// <summary>
        /// 当前呼入病人ID
        /// </summary>
        public string zzjzID { get; set; }
        /// <summary>
        /// 当前呼入病人票号
        /// </summary>
        public string zzjzNO { get; set; }
        /// <summary>
        /// 当前呼入病人等待票号
        /// </summary>
        public string zzjzbh { get; set; }
        /// <summary>
        /// 第一条呼出病人名字
        /// </summary>
        public string dhhz1 { get; set; }
        /// <summary>
        /// 第一条呼出病人ID
        /// </summary>
        public string dhhz1ID { get; set; }
        /// <summary>
        /// 第一条呼出病人票号
        /// </summary>
        public string dhhz1NO { get; set; }
        /// <summary>
        /// 第一条呼出病人等待票号
        /// </summary>
        public string dhhz1bh { get; set; }
        /// <summary>
        /// 第一条呼出病人状态
        /// </summary>
        public string dhhz1zt { get; set; }
        /// <summary>
        /// 第二条呼出病人名字
        /// </summary>
        public string dhhz2 { get; set; }
        /// <summary>
        /// 第二条呼出病人ID
        /// </summary>
        public string dhhz2ID { get; set; }
        /// <summary>
        /// 第二条呼出病人票号
        /// </summary>
        public string dhhz2NO { get; set; }
        /// <summary>
        /// 第二条呼出病人等待票号
        /// </summary>
        public string dhhz2bh { get; set; }
        /// <summary>
        /// 第二条呼出病人状态
        /// </summary>
        public string dhhz2zt { get; set; }
        /// <summary>
        /// 第三条呼出病人名字
        /// </summary>
        public string dhhz3 { get; set; }
        /// <summary>
        /// 第三条呼出病人ID
        /// </summary>
        public string dhhz3ID { get; set; }
        /// <summary>
        /// 第三条呼出病人票号
        /// </summary>
        public string dhhz3NO { get; set; }
        /// <summary>
        /// 第三条呼出病人等待票号
        /// </summary>
        public string dhhz3bh { get; set; }
        /// <summary>
        /// 第三条呼出病人状态
        /// </summary>
        public string dhhz3zt { get; set; }
        /// <summary>
        /// 时间
        /// </summary>
        public string dateTime { get; set; }
        /// <summary>
        /// 1 呼叫、2 过号、3 退号
        /// </summary>
        public string type { get; set; }
    }
}
