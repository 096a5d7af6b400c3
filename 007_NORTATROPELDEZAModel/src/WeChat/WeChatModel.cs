/*
 * Builds the body of a template message from a recipient, a template id, a link and a
 * WeChatQueueInfo payload. The property names are lowercase, spelled like the keys such a message
 * body uses.
 */
namespace NORTATRO.PELDEZA.Model.WeChat
{
    /// <summary>
    /// 微信模板消息 - 体检报告实体
    /// </summary>
    public class WeChatModel
    {
        /// <summary>
        /// 收件人账号
        /// </summary>
        private string _touser;
        public string touser
        {
            get { return _touser; }
            set { _touser = value; }
        }

        /// <summary>
        /// 微信模板ID
        /// </summary>
        private string _template_id;
        public string template_id
        {
            get { return _template_id; }
            set { _template_id = value; }
        }

        /// <summary>
        /// 发送路径
        /// </summary>
        private string _url;
        public string url
        {
            get { return _url; }
            set { _url = value; }
        }

        /// <summary>
        /// 数据模型
        /// </summary>
        private WeChatQueueInfo _data;
        public WeChatQueueInfo data
        {
            get { return _data; }
            set { _data = value; }
        }

        public WeChatModel() 
        {
            // The payload is created here, and WeChatQueueInfo creates its own slots, so a caller
            // can write model.data.first.value at once without null checks.
            this.data = new WeChatQueueInfo();
        }
    }
}
