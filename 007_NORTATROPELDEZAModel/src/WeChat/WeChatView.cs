/*
 * Holds four display strings for a patient's queue view: a user name and three counts, none of
 * them parsed or checked.
 */
namespace NORTATRO.PELDEZA.Model.WeChat
{
    public class WeChatView
    {
        /// <summary>
        /// 用户姓名
        /// </summary>
        private string _UserName;
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        /// <summary>
        /// 复诊人数
        /// </summary>
        private string _FurtherConsultation;
        /// <summary>
        /// FurtherConsultation and ReturnToHospital carry the same labels as RevisitNo and
        /// PassReturnNo in WeChatPatiInfo, but nothing maps one type to the other.
        /// </summary>
        public string FurtherConsultation
        {
            get { return _FurtherConsultation; }
            set { _FurtherConsultation = value; }
        }

        /// <summary>
        /// 过号人数
        /// </summary>
        private string _ReturnToHospital;
        public string ReturnToHospital
        {
            get { return _ReturnToHospital; }
            set { _ReturnToHospital = value; }
        }

        /// <summary>
        /// 在院人数
        /// </summary>
        private string _FrontCount;
        /// <summary>
        /// The counts are strings, so they must be parsed before any arithmetic, and each stays
        /// null until assigned.
        /// </summary>
        public string FrontCount
        {
            get { return _FrontCount; }
            set { _FrontCount = value; }
        }

    }
}
