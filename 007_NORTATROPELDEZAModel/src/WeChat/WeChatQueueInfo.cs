/*
 * Holds the six text slots of a queue template message, each a WebChatData pair of value and
 * color. WeChatModel creates one of these as its data. The constructor fills every slot, so each
 * starts with a null value and the default color.
 */
namespace NORTATRO.PELDEZA.Model.WeChat
{
    public class WeChatQueueInfo
    {
        /// <summary>
        /// 队列标题
        /// </summary>
        private WebChatData _first;
        public WebChatData first
        {
            get { return _first; }
            set { _first = value; }
        }

        /// <summary>
        /// 队列备注
        /// </summary>
        private WebChatData _remark;
        public WebChatData remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        /// <summary>
        /// 队列信息 - 排队号
        /// </summary>
        private WebChatData _keyword1;
        /// <summary>
        /// The keyword number fixes each slot's position. The label comments give each slot's
        /// meaning, which the code itself does not enforce.
        /// </summary>
        public WebChatData keyword1
        {
            get { return _keyword1; }
            set { _keyword1 = value; }
        }

        /// <summary>
        /// 队列信息 - 科室名称
        /// </summary>
        private WebChatData _keyword2;
        public WebChatData keyword2
        {
            get { return _keyword2; }
            set { _keyword2 = value; }
        }

        /// <summary>
        /// 队列信息 - 前方候诊人数
        /// </summary>
        private WebChatData _keyword3;
        public WebChatData keyword3
        {
            get { return _keyword3; }
            set { _keyword3 = value; }
        }

        /// <summary>
        /// 队列信息 - 就诊医生
        /// </summary>
        private WebChatData _keyword4;
        public WebChatData keyword4
        {
            get { return _keyword4; }
            set { _keyword4 = value; }
        }

        public WeChatQueueInfo()
        {
            // All six slots are created up front. A slot a caller never fills is still an object
            // holding a null value, not a null reference, so setting its value never needs a null
            // check.
            this.first = new WebChatData();
            this.remark = new WebChatData();
            this.keyword1 = new WebChatData();
            this.keyword2 = new WebChatData();
            this.keyword3 = new WebChatData();
            this.keyword4 = new WebChatData();
        }
    }
}
