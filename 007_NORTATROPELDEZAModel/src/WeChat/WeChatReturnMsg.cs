/*
 * Stores one returned message in a Serializable class, with MsgId named as Primary in its
 * Description. Unlike WeChatMsg, MsgType here is a nullable int, so type values moving between the
 * two classes need conversion.
 */
using System;
using System.ComponentModel;

namespace NORTATRO.PELDEZA.Model.WeChat
{
    /// <summary>
    /// 微信返回Model
    /// </summary>
    [Serializable]
    [Description("Primary:MsgId")]
    public class WeChatReturnMsg
    {
        private string _MsgId;
        private int? _MsgType;
        private string _MsgValue;
        private string _MsgTime;
        /// <summary>
        /// 消息唯一标识
        /// </summary>
        public string MsgId
        {
            get { return _MsgId; }
            set { _MsgId = value; }
        }
        /// <summary>
        /// 消息类型
        /// </summary>
        public int? MsgType
        {
            get { return _MsgType; }
            set { _MsgType = value; }
        }
        /// <summary>
        /// 门诊号
        /// </summary>
        public string MsgValue
        {
            // The outpatient number is held as free text with no format check, and it stays null
            // until assigned.
            get { return _MsgValue; }
            set { _MsgValue = value; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public string MsgTime
        {
            get { return _MsgTime; }
            set { _MsgTime = value; }
        }
    }
}
