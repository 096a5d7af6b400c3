namespace NORTATRO.PELDEZA.Constant
{
    /// <summary>
    /// BI 图表的数据项：值 n 是 BIResponder.BIdtModel 的 dtn 列
    /// </summary>
    public enum BIDataEnum
    {
        看诊人数 = 1,
        迟到人数 = 2,
        复诊人数 = 3,
        过号人数 = 4,
        预约病人人数 = 5,
        现场挂号病人人数 = 6,
        病人平均等候时长 = 7,
        病人平均就诊时长 = 8,
        医生出诊时长 = 9
    }
}
