namespace NORTATRO.PELDEZA.Constant
{
    /// <summary>
    /// The data columns of the BI reports (each gets its label in the report): the value is the N of the column dtN
    /// of BIResponder.BIdtModel that holds the measure.
    /// </summary>
    public enum BIDataEnum
    {
        看诊人数 = 1, 迟到人数 = 2, 复诊人数 = 3, 过号人数 = 4, 预约病人人数 = 5, 现场挂号病人人数 = 6, 病人平均等候时长 = 7, 病人平均就诊时长 = 8, 医生出诊时长 = 9
    }
}
