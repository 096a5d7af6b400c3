namespace NORTATRO.PELDEZA.Drive.BaseIntf
{
    /// <summary>
    /// 读卡器切换数据
    /// </summary>
    public static class ReaderSwitchDefinition
    {
        /// <summary>
        /// 测试用读卡器
        /// </summary>
        public const string Reader_v81_Test = "Reader_v81_Test";

        /// <summary>
        /// 高扬九泰阳D8 id卡读卡器
        /// </summary>
        public const string Decard_D8_GaoYi_JMJKK = "Decard-D8_GaoYi_JMJKK";

        /// <summary>
        /// 高扬T6 4442卡读卡器
        /// </summary>
        public const string Decard_Qiangshi_T6_4442 = "Decard_Qiangshi-T6_4442";

        /// <summary>
        /// 高扬T6 社保卡读卡器
        /// </summary>
        public const string Decard_Qiangshi_T6_SBK = "Decard_Qiangshi-T6_SBK";

        /// <summary>
        /// 永新 ID-100
        /// </summary>
        public const string YX_ID_100 = "YX_ID_100";
    }
}
