using System;

namespace NORTATRO.PELDEZA.Drive.BaseIntf
{
    /// <summary>
    /// 读卡结果。The strings start as "" (the readers test them with == ""), Birthday as null.
    /// </summary>
    public class ReaderModel
    {
        /// <summary>
        /// 结果码：TranSuccess 成功
        /// </summary>
        public int ResultCode { get; set; }
        public string ErrorMsg { get; set; } = "";
        public string Name { get; set; } = "";
        public string Sex { get; set; } = "";
        public DateTime? Birthday { get; set; }
        /// <summary>
        /// 卡号或身份证号
        /// </summary>
        public string IDCardNo { get; set; } = "";
        public string PhoneNo { get; set; } = "";
        /// <summary>
        /// 读卡器返回的原始信息
        /// </summary>
        public string SourceStr { get; set; } = "";
    }

    /// <summary>
    /// 读卡结果码
    /// </summary>
    public enum TranStatusEnum
    {
        TranError = -1,
        TranSuccess = 1,
    }
}
