/*
 * Describes one hospital by id, name and enabled state, with HospitalId named as Primary in the
 * Description text. All three values are plain strings with no checks.
 */
using System.ComponentModel;

namespace NORTATRO.PELDEZA.Model.WeChat
{
    /// <summary>
    /// 医院信息管理
    /// </summary>
    [Description("Primary:HospitalId")]
    public class WeChatHospitalInfo
    {
        private string _HospitalId;
        private string _HospitalName;
        private string _State;
        /// <summary>
        /// 医院标识
        /// </summary>
        public string HospitalId
        {
            get { return _HospitalId; }
            set { _HospitalId = value; }
        }
        /// <summary>
        /// 医院名
        /// </summary>
        public string HospitalName
        {
            get { return _HospitalName; }
            set { _HospitalName = value; }
        }
        /// <summary>
        /// 0启用，-1停用
        /// </summary>
        public string State
        {
            // State is text, so the codes in the comment above are matched as strings, and any
            // other value is stored unchanged.
            get { return _State; }
            set { _State = value; }
        }
    }
}
