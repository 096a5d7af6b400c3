namespace NORTATRO.PELDEZA.Constant
{
    /// <summary>
    /// The data columns of the BI reports (each gets its label in the report).
    /// </summary>
    public enum BIDataEnum
    {
        看诊人数, 迟到人数, 复诊人数, 过号人数, 预约病人人数, 现场挂号病人人数, 病人平均就诊时长, 病人平均等候时长, 医生出诊时长
    }
}
