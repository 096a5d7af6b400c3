/*
 * Holds WeChat account links: WeChatCard ties an OpenID and a phone number to up to three card
 * numbers, and WeChatCardInfo ties a patient info id and a phone number to a user id.
 */
namespace NORTATRO.PELDEZA.Model.WeChat.DB
{
    /// <summary>
    /// 绑卡信息
    /// </summary>
    public class WeChatCard
    {
        public string OpenID { set; get; }
        public string PhoneNumber { set; get; }
        public string CardNo1 { set; get; }
        public string CardNo2 { set; get; }
        public string CardNo3 { set; get; }
    }


    /// <summary>
    /// 扫码获取统一用户名和密码
    /// </summary>

    public class WeChatCardInfo
    {
        public string PatiInfoID { get; set; }
        public string PhoneNumber { get; set; }
        public string TouserID { get; set; }
    }
}
