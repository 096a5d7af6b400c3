/*
 * Carries the data for one call: its serial, the current department, room and doctor by ID and
 * name, a call type number and a button state. It also carries the hospital code, the queue
 * number, the patient, a window field, a medical technology field and the department type. Every
 * member is a get/set property over a private field, and there is no constructor, so every value
 * starts null and nothing is checked or converted.
 */
namespace NORTATRO.PELDEZA.Model.Call
{
    /// <summary>
    /// Call主类
    /// </summary>
    public class CallJson
    {
        string serNo;
        /// <summary>
        /// 呼叫流水号
        /// </summary>
        public string SerNo
        {
            get { return serNo; }
            set { serNo = value; }
        }

        /// <summary>
        /// DepId and DepName, like the room and doctor pairs, are set separately; nothing keeps an
        /// ID and its name consistent.
        /// </summary>
        string depId;
        /// <summary>
        /// 当前科室id
        /// </summary>
        public string DepId
        {
            get { return depId; }
            set { depId = value; }
        }

        string depName;
        /// <summary>
        /// 当前科室名称
        /// </summary>
        public string DepName
        {
            get { return depName; }
            set { depName = value; }
        }

        string roomId;
        /// <summary>
        /// 当前诊室id
        /// </summary>
        public string RoomId
        {
            get { return roomId; }
            set { roomId = value; }
        }

        string roomName;
        /// <summary>
        /// 当前诊室名称
        /// </summary>
        public string RoomName
        {
            get { return roomName; }
            set { roomName = value; }
        }

        string doctorId;
        /// <summary>
        /// 当前医生id
        /// </summary>
        public string DoctorId
        {
            get { return doctorId; }
            set { doctorId = value; }
        }

        string doctorName;
        /// <summary>
        /// 当前医生名称
        /// </summary>
        public string DoctorName
        {
            get { return doctorName; }
            set { doctorName = value; }
        }

        /// <summary>
        /// ModelId stays null until set, so code that needs the number must check HasValue or use
        /// GetValueOrDefault; reading .Value on null throws InvalidOperationException.
        /// </summary>
        int? modelId;
        /// <summary>
        /// 叫号类型id 
        /// 使用此属性请自行拆箱
        /// </summary>
        public int? ModelId
        {
            get { return modelId; }
            set { modelId = value; }
        }

        /// <summary>
        /// BtnState is a free string with no fixed set of values in this class, so whoever writes
        /// it and whoever compares it must agree on the values.
        /// </summary>
        string btnState;
        /// <summary>
        /// 按钮状态
        /// </summary>
        public string BtnState
        {
            get { return btnState; }
            set { btnState = value; }
        }
        private string _hospitalId;
        /// <summary>
        /// 医院编码
        /// </summary>
        public string HospitalId
        {
            get { return _hospitalId; }
            set { _hospitalId = value; }
        }
        /// <summary>
        /// QueueNO is a string here, while HelpModel and JumpHelpModel hold queue numbers as int,
        /// so moving a value between them needs a parse or format step.
        /// </summary>
        private string _queueNO;
        /// <summary>
        /// 呼叫排队序号
        /// </summary>
        public string QueueNO
        {
            get { return _queueNO; }
            set { _queueNO = value; }
        }
        private string _patiid;
        /// <summary>
        /// 病人ID
        /// </summary>
        public string Patiid
        {
            get { return _patiid; }
            set { _patiid = value; }
        }
        private string _patiName;
        /// <summary>
        /// 病人姓名
        /// </summary>
        public string PatiName
        {
            get { return _patiName; }
            set { _patiName = value; }
        }
        /// <summary>
        /// PharmacyId holds either a window or, by its summary, a room IP, and the class does not
        /// record which of the two is stored.
        /// </summary>
        private string _pharmacyId;
        /// <summary>
        /// 药窗（医技为诊室IP）
        /// </summary>
        public string PharmacyId
        {
            get { return _pharmacyId; }
            set { _pharmacyId = value; }
        }
        private string _medicalTechnology;
        /// <summary>
        /// 医技
        /// </summary>
        public string MedicalTechnology
        {
            get { return _medicalTechnology; }
            set { _medicalTechnology = value; }
        }
        private string _departmentType;
        /// <summary>
        /// 科室类别
        /// </summary>
        public string DepartmentType
        {
            get { return _departmentType; }
            set { _departmentType = value; }
        }
    }
}
