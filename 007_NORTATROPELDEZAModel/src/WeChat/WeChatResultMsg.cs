/*
 * Wraps the outcome of an operation as a success flag, a message text and an untyped data object.
 */
namespace NORTATRO.PELDEZA.Model.WeChat
{
    public class WeChatResultMsg
    {
        private bool _IsSuccess;
        /// <summary>
        /// 返回是否成功
        /// </summary>
        public bool IsSuccess
        {
            get { return _IsSuccess; }
            set { _IsSuccess = value; }
        }

        /// <summary>
        /// 返回消息
        /// </summary>
        private string _Msg;
        public string Msg
        {
            get { return _Msg; }
            set { _Msg = value; }
        }

        /// <summary>
        /// 返回数据
        /// </summary>
        private object _MsgValue;
        public object MsgValue
        {
            get { return _MsgValue; }
            set { _MsgValue = value; }
        }

        public WeChatResultMsg()
        {
            // Starts explicitly as failure, the same as the bool default. A result counts as
            // success only after a caller sets IsSuccess to true.
            this.IsSuccess = false;
        }

    }
}
