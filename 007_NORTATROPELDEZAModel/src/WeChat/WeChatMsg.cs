/*
 * Stores one client message for a hospital as an id, type, value and time, all strings, in a
 * Serializable class whose Description names MsgId as Primary. No property converts or validates
 * its value, so MsgType and MsgTime keep whatever text is assigned.
 */
using System;
using System.ComponentModel;

namespace NORTATRO.PELDEZA.Model.WeChat
{
    /// <summary>
    /// 微信客户端消息
    /// </summary>
    [Serializable]
    [Description("Primary:MsgId")]
    public class WeChatMsg
    {
        private string _MsgId;
        private string _HospitalId;
        private string _MsgType;
        private string _MsgValue;
        /// <summary>
        /// MsgTime is a string rather than a DateTime, so sorting or comparing times needs parsing
        /// first. Its format depends on whoever sets it.
        /// </summary>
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
        /// 医院标识
        /// </summary>
        public string HospitalId
        {
            get { return _HospitalId; }
            set { _HospitalId = value; }
        }
        /// <summary>
        /// 消息类型
        /// </summary>
        public string MsgType
        {
            get { return _MsgType; }
            set { _MsgType = value; }
        }
        /// <summary>
        /// 消息值
        /// </summary>
        public string MsgValue
        {
            get { return _MsgValue; }
            set { _MsgValue = value; }
        }
        /// <summary>
        /// 消息时间
        /// </summary>
        public string MsgTime
        {
            get { return _MsgTime; }
            set { _MsgTime = value; }
        }
    }
}
