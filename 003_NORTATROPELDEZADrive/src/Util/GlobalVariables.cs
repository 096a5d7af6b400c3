using System.Configuration;

namespace Util
{
    /// <summary>
    /// Reader settings, read once from the appSettings of the program's configuration under the
    /// names of the properties. A missing key gives "" or null.
    /// </summary>
    public class GlobalVariables
    {
        public static GlobalVariables Self { get; } = new GlobalVariables();

        /// <summary>
        /// 社保卡卡号的xPath，为空时用默认值
        /// </summary>
        public string DeCard_QS_T6_SBK_xPath_CardNo { get; set; } = Setting("DeCard_QS_T6_SBK_xPath_CardNo");

        /// <summary>
        /// 社保卡姓名的xPath，为空时不读姓名
        /// </summary>
        public string DeCard_QS_T6_SBK_xPath_Name { get; set; } = Setting("DeCard_QS_T6_SBK_xPath_Name");

        /// <summary>
        /// 4442卡密码(hex)
        /// </summary>
        public string DeCard_T6_4442_Password { get; set; } = Setting("DeCard_T6_4442_Password");

        /// <summary>
        /// 4442卡卡号的起始位置
        /// </summary>
        public int? DeCard_T6_4442_Offset { get; set; } = Number("DeCard_T6_4442_Offset");

        /// <summary>
        /// 4442卡卡号的长度
        /// </summary>
        public int? DeCard_T6_4442_Len { get; set; } = Number("DeCard_T6_4442_Len");

        private static string Setting(string key)
        {
            return ConfigurationManager.AppSettings[key] ?? "";
        }

        private static int? Number(string key)
        {
            int value;
            return int.TryParse(Setting(key), out value) ? value : (int?)null;
        }
    }
}
