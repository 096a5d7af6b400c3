/*
 * Holds one referral mapping with a source entry (referralID, referralName) and a target entry
 * (toReferralID, toReferralName, toDepartmentID), plus a type string and a creation time. Every
 * property reads or writes its field directly. The class-level Description text names ID as
 * primary, but this is attribute metadata only and enforces nothing here.
 */
using System;

namespace NORTATRO.PELDEZA.Model.DB
{
    /// <summary>
    /// A referral target of a room; code refers to the class by Referra.
    /// </summary>
    [System.ComponentModel.Description("Primary:ID")]
    public class Referra
    {
        #region  成员变量
        string _ID = null;
        string _referralID = null;
        string _referralName = null;
        string _toReferralID = null;
        string _toReferralName = null;
        string _referraltype = null;
        string _toDepartmentID = null;
        /// <summary>
        /// Set from the local clock when the object is constructed. An instance that is never
        /// assigned a time keeps its construction moment, not a stored value.
        /// </summary>
        DateTime _createtime = DateTime.Now;
        #endregion

        #region   构造函数
        public Referra()
        {
        }
        #endregion

        #region   成员属性

        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        public string referralID
        {
            get { return _referralID; }
            set { _referralID = value; }
        }
        public string referralName
        {
            get { return _referralName; }
            set { _referralName = value; }
        }
        public string toReferralID
        {
            get { return _toReferralID; }
            set { _toReferralID = value; }
        }
        public string toReferralName
        {
            get { return _toReferralName; }
            set { _toReferralName = value; }
        }
        public string referraltype
        {
            get { return _referraltype; }
            set { _referraltype = value; }
        }
        public string toDepartmentID
        {
            get { return _toDepartmentID; }
            set { _toDepartmentID = value; }
        }
        public DateTime createTime
        {
            get { return _createtime; }
            set { _createtime = value; }
        }

        #endregion
    }
}
