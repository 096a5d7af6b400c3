/*
 * Records one binding of a user to a card at a hospital as three plain strings. The class is
 * Serializable, and its Description text names UserId as Primary. No property validates or trims
 * its value, so null or empty text is stored as given.
 */
using System;
using System.ComponentModel;

namespace NORTATRO.PELDEZA.Model.WeChat
{
    /// <summary>
    /// 用户卡绑定管理
    /// </summary>
    [Serializable]
    [Description("Primary:UserId")]
    public class UserCardInfo
    {
        private string _UserId;
        private string _CardId;
        private string _HospitalId;
        public string UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }
        public string CardId
        {
            get { return _CardId; }
            set { _CardId = value; }
        }
        public string HospitalId
        {
            get { return _HospitalId; }
            set { _HospitalId = value; }
        }
    }
}
