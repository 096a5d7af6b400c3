/*
 * Holds one patient-in-bed record as a flat set of get/set properties over private fields, with no
 * validation and no derived values. Strings start null, int fields start at int.MinValue and
 * DateTime fields start at DateTime.MinValue, so callers test those markers to see whether a value
 * was supplied. Admiss_Times breaks this pattern by starting at short.MaxValue. Several facts
 * appear twice, in a code and its name, a birth date and an age, or two identity fields, and the
 * class never keeps these pairs in step.
 */
using System;
using System.ComponentModel;

namespace NORTATRO.PELDEZA.Model
{
    /// Interface_Patient_Mi
    [Serializable]
    [DescriptionAttribute("Primary:")]
    public class Interface_Patient_Mi
    {
        private string _dept_sn = null;
        private string _dept_name = null;
        private string _ward_sn = null;
        private string _ward_name = null;
        private string _bed_no = null;
        private string _bed_roomno = null;
        private string _bed_type = null;
        private string _bed_lendflag = null;
        private string _bed_status = null;
        private string _bed_statusname = null;
        /// <summary>
        /// Global_PID is the only int identifier and starts at int.MinValue (-2147483648), while
        /// Patient_ID and InPatient_No are strings that start null.
        /// </summary>
        private int _global_pid = int.MinValue;
        private string _patient_id = null;
        /// <summary>
        /// Unlike the int fields, this one's unset value is short.MaxValue (32767) rather than a
        /// minimum. A check written for int.MinValue will therefore not detect an unassigned
        /// Admiss_Times.
        /// </summary>
        private short _admiss_times = short.MaxValue;
        private string _inpatient_no = null;
        private string _patient_name = null;
        private string _sex = null;
        private string _sex_name = null;
        /// <summary>
        /// Birth_Date and the string Age are stored separately. Nothing here computes Age from
        /// Birth_Date, so a caller who changes one must update the other.
        /// </summary>
        private DateTime _birth_date = DateTime.MinValue;
        private string _age = null;
        private string _responce = null;
        private string _responce_flag = null;
        /// <summary>
        /// Tend_Color is an int starting at int.MinValue. The class maps it to no colour, so the
        /// reader of the value must interpret it.
        /// </summary>
        private int _tend_color = int.MinValue;
        private string _tend_status = null;
        private string _patient_status = null;
        private DateTime _admiss_date = DateTime.MinValue;
        private DateTime _admiss_ward_date = DateTime.MinValue;
        private string _doctor = null;
        private string _nurse = null;
        private string _diagnose = null;
        private string _diet = null;
        private int _diet_level = int.MinValue;
        private string _drug_feedback = null;
        private string _patientstatus_name = null;
        /// <summary>
        /// Operation_Date and LeaveDate_Time default to DateTime.MinValue. If displayed without a
        /// check, that value prints as the earliest representable date.
        /// </summary>
        private DateTime _operation_date = DateTime.MinValue;
        private DateTime _leavedate_time = DateTime.MinValue;
        private string _chargetype = null;
        /// <summary>
        /// Identity_Card and IdCard_num are two independent string properties, and setting one
        /// leaves the other unchanged.
        /// </summary>
        private string _identity_card = null;
        /// <summary>
        /// The four Lend_ fields form a second department and ward pair beside the Dept_ and Ward_
        /// fields. The class stores both sets without checking whether Bed_LendFlag agrees with the
        /// Lend_ fields being filled.
        /// </summary>
        private string _lend_ward_name = null;
        private string _lend_dept_sn = null;
        private string _lend_dept_name = null;
        private string _lend_ward_sn = null;
        private string _communicable_diseases_index = null;
        private string _communicable_diseases_name = null;
        private string _patient_atposition = null;
        private string _safetakecare = null;
        private string _professor = null;
        /// <summary>
        /// PrePay_Total, Charge_Total and Charge_Today are strings, not numbers. Summing or
        /// comparing them needs parsing first, and null means the value was never set, not zero.
        /// </summary>
        private string _prepay_total = null;
        private string _charge_total = null;
        private string _charge_today = null;
        private string _patient_out_place = null;
        private string _patient_out_place_name = null;
        private string _idcard_num = null;
        private string _address = null;
        private string _native_place = null;
        private string _company = null;
        private string _position = null;
        private string _telphone = null;
        private string _telphone_home = null;
        private string _takecarepeople = null;
        private string _takecarepeople_telphone = null;
        private string _honeytips = null;
        private string _memo = null;
        /// <summary>
        /// The empty constructor leaves every field at its marker value. An object built by a
        /// serializer or an object initializer keeps the marker for any property it does not set.
        /// </summary>
        public Interface_Patient_Mi()
        {
        }

        /// <summary>
        /// Dept_Sn and Dept_Name, like Ward_Sn and Ward_Name, are set independently; the class
        /// never looks up a name from its code.
        /// </summary>
        public string Dept_Sn
        {
            get { return _dept_sn; }
            set { _dept_sn = value; }
        }

        public string Dept_Name
        {
            get { return _dept_name; }
            set { _dept_name = value; }
        }

        public string Ward_Sn
        {
            get { return _ward_sn; }
            set { _ward_sn = value; }
        }

        public string Ward_Name
        {
            get { return _ward_name; }
            set { _ward_name = value; }
        }

        public string Bed_No
        {
            get { return _bed_no; }
            set { _bed_no = value; }
        }

        public string Bed_RoomNo
        {
            get { return _bed_roomno; }
            set { _bed_roomno = value; }
        }

        public string Bed_Type
        {
            get { return _bed_type; }
            set { _bed_type = value; }
        }

        /// <summary>
        /// Bed_LendFlag is a string, not a bool, so any test against it depends on the exact text
        /// the caller stored.
        /// </summary>
        public string Bed_LendFlag
        {
            get { return _bed_lendflag; }
            set { _bed_lendflag = value; }
        }

        /// <summary>
        /// Bed_Status and Bed_StatusName are a code and text pair with no link between them in this
        /// class.
        /// </summary>
        public string Bed_Status
        {
            get { return _bed_status; }
            set { _bed_status = value; }
        }

        public string Bed_StatusName
        {
            get { return _bed_statusname; }
            set { _bed_statusname = value; }
        }

        /// 全院序號
        public int Global_PID
        {
            get { return _global_pid; }
            set { _global_pid = value; }
        }

        /// 病歷號碼
        public string Patient_ID
        {
            get { return _patient_id; }
            set { _patient_id = value; }
        }

        /// <summary>
        /// The setter takes a short, so a caller holding an int count must cast it. Outside a
        /// checked context, casting a value above 32767 wraps around instead of failing.
        /// </summary>
        public short Admiss_Times
        {
            get { return _admiss_times; }
            set { _admiss_times = value; }
        }

        public string InPatient_No
        {
            get { return _inpatient_no; }
            set { _inpatient_no = value; }
        }

        public string Patient_Name
        {
            get { return _patient_name; }
            set { _patient_name = value; }
        }

        /// <summary>
        /// Sex and Sex_Name are independent strings; setting Sex leaves Sex_Name as it was.
        /// </summary>
        public string Sex
        {
            get { return _sex; }
            set { _sex = value; }
        }

        public string Sex_Name
        {
            get { return _sex_name; }
            set { _sex_name = value; }
        }

        public DateTime Birth_Date
        {
            get { return _birth_date; }
            set { _birth_date = value; }
        }

        public string Age
        {
            get { return _age; }
            set { _age = value; }
        }

        /// <summary>
        /// Responce and Responce_Flag are separate strings, with no rule tying the flag to the
        /// other value.
        /// </summary>
        public string Responce
        {
            get { return _responce; }
            set { _responce = value; }
        }

        public string Responce_Flag
        {
            get { return _responce_flag; }
            set { _responce_flag = value; }
        }

        /// 手持病程牌顏色
        public int Tend_Color
        {
            get { return _tend_color; }
            set { _tend_color = value; }
        }

        /// 科室病程牌號內容
        public string Tend_Status
        {
            get { return _tend_status; }
            set { _tend_status = value; }
        }

        /// <summary>
        /// Patient_Status holds a code string, and PatientStatus_Name further down holds its text;
        /// neither updates the other.
        /// </summary>
        public string Patient_Status
        {
            get { return _patient_status; }
            set { _patient_status = value; }
        }

        /// 院期
        public DateTime Admiss_Date
        {
            // Admiss_Date and Admiss_WARD_Date are separate DateTime values, and no ordering
            // between them is enforced.
            get { return _admiss_date; }
            set { _admiss_date = value; }
        }

        /// 病房期
        public DateTime Admiss_WARD_Date
        {
            get { return _admiss_ward_date; }
            set { _admiss_ward_date = value; }
        }

        /// 主治醫師
        public string Doctor
        {
            get { return _doctor; }
            set { _doctor = value; }
        }

        /// 護理師
        public string Nurse
        {
            get { return _nurse; }
            set { _nurse = value; }
        }

        /// 診斷
        public string Diagnose
        {
            get { return _diagnose; }
            set { _diagnose = value; }
        }

        /// 飲食
        public string Diet
        {
            get { return _diet; }
            set { _diet = value; }
        }

        /// 飲食level
        public int Diet_level
        {
            // Diet_level is an int stored beside the string Diet. It starts at int.MinValue, so an
            // unset level compares below any real level.
            get { return _diet_level; }
            set { _diet_level = value; }
        }

        /// 藥物過敏
        public string Drug_feedback
        {
            get { return _drug_feedback; }
            set { _drug_feedback = value; }
        }

        /// 型態說明
        public string PatientStatus_Name
        {
            get { return _patientstatus_name; }
            set { _patientstatus_name = value; }
        }

        /// 手術日
        public DateTime Operation_Date
        {
            get { return _operation_date; }
            set { _operation_date = value; }
        }

        /// 預計離院日
        public DateTime LeaveDate_Time
        {
            get { return _leavedate_time; }
            set { _leavedate_time = value; }
        }

        /// 自付費負擔類別
        public string ChargeType
        {
            get { return _chargetype; }
            set { _chargetype = value; }
        }

        public string Identity_Card
        {
            get { return _identity_card; }
            set { _identity_card = value; }
        }

        public string Lend_Ward_Name
        {
            get { return _lend_ward_name; }
            set { _lend_ward_name = value; }
        }

        public string Lend_Dept_Sn
        {
            get { return _lend_dept_sn; }
            set { _lend_dept_sn = value; }
        }

        public string Lend_Dept_Name
        {
            get { return _lend_dept_name; }
            set { _lend_dept_name = value; }
        }

        public string Lend_Ward_Sn
        {
            get { return _lend_ward_sn; }
            set { _lend_ward_sn = value; }
        }

        /// 傳染疾病代碼
        public string Communicable_Diseases_Index
        {
            // Communicable_Diseases_Index and Communicable_Diseases_Name are stored independently,
            // so clearing the index can leave a stale name behind.
            get { return _communicable_diseases_index; }
            set { _communicable_diseases_index = value; }
        }

        /// 傳染疾病名稱
        public string Communicable_Diseases_Name
        {
            get { return _communicable_diseases_name; }
            set { _communicable_diseases_name = value; }
        }

        /// 病患位置
        public string Patient_AtPosition
        {
            get { return _patient_atposition; }
            set { _patient_atposition = value; }
        }

        /// 安全注意事項
        public string SafeTakeCare
        {
            get { return _safetakecare; }
            set { _safetakecare = value; }
        }

        /// 指導教授
        public string Professor
        {
            get { return _professor; }
            set { _professor = value; }
        }

        /// 已收費用
        public string PrePay_Total
        {
            get { return _prepay_total; }
            set { _prepay_total = value; }
        }

        /// 總費用
        public string Charge_Total
        {
            get { return _charge_total; }
            set { _charge_total = value; }
        }

        /// 本日花費
        public string Charge_Today
        {
            get { return _charge_today; }
            set { _charge_today = value; }
        }

        /// <summary>
        /// Patient_Out_Place and Patient_Out_Place_Name are another code and name pair that the
        /// class keeps apart.
        /// </summary>
        public string Patient_Out_Place
        {
            get { return _patient_out_place; }
            set { _patient_out_place = value; }
        }

        public string Patient_Out_Place_Name
        {
            get { return _patient_out_place_name; }
            set { _patient_out_place_name = value; }
        }

        public string IdCard_num
        {
            get { return _idcard_num; }
            set { _idcard_num = value; }
        }

        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }

        public string Native_Place
        {
            get { return _native_place; }
            set { _native_place = value; }
        }

        public string Company
        {
            get { return _company; }
            set { _company = value; }
        }

        public string Position
        {
            get { return _position; }
            set { _position = value; }
        }

        /// <summary>
        /// Telphone and Telphone_Home are separate strings with no format check.
        /// </summary>
        public string Telphone
        {
            get { return _telphone; }
            set { _telphone = value; }
        }

        public string Telphone_Home
        {
            get { return _telphone_home; }
            set { _telphone_home = value; }
        }

        /// 照護人
        public string TakeCarePeople
        {
            get { return _takecarepeople; }
            set { _takecarepeople = value; }
        }

        /// 照護人電話
        public string TakeCarePeople_telphone
        {
            // TakeCarePeople_telphone is independent of Telphone and Telphone_Home; the class does
            // not fall back from one to another.
            get { return _takecarepeople_telphone; }
            set { _takecarepeople_telphone = value; }
        }

        /// 小叮嚀
        public string HoneyTips
        {
            get { return _honeytips; }
            set { _honeytips = value; }
        }

        /// <summary>
        /// Memo, like every other string here, accepts null or text of any length.
        /// </summary>
        public string Memo
        {
            get { return _memo; }
            set { _memo = value; }
        }
    }
}
