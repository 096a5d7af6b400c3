/*
 * Target of a referral: the receiving department and the referral entry, each by id and name, plus
 * the referral type as a code and a display name.
 */
namespace NORTATRO.PELDEZA.Model.View
{
    public class V_ReferralInfo
    {
        public string toDepartmentID { get; set; }
        public string toDepartmentName { get; set; }
        public string toReferralID { get; set; }
        public string toReferralName { get; set; }
        public string referraltypeName { get; set; }
        public string referraltype { get; set; }
    }
}
