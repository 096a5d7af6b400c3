/*
 * Carries patient summary fields for a ward display, all as strings, so dates and ages arrive
 * already formatted. An instance can be built empty and filled property by property, or built in
 * one call through the eleven-argument constructor.
 */
namespace NORTATRO.PELDEZA.Model
{
    public class WardPatiInfoModel
    {
        public string patientName
        {
            get { return _patientName; }
            set { _patientName = value; }
        }
        private string _patientName;

        public string sex
        {
            get { return _sex; }
            set { _sex = value; }
        }
        private string _sex;

        public string age
        {
            get { return _age; }
            set { _age = value; }
        }
        private string _age;
        public string inpatientNo
        {
            get { return _inpatientNo; }
            set { _inpatientNo = value; }
        }
        private string _inpatientNo;
        public string admissDate
        {
            get { return _admissDate; }
            set { _admissDate = value; }
        }
        private string _admissDate;


        public string bedRoomNo
        {
            get { return _bedRoomNo; }
            set { _bedRoomNo = value; }
        }
        private string _bedRoomNo;

        public string bedNo
        {
            get { return _bedNo; }
            set { _bedNo = value; }
        }
        private string _bedNo;

        public string chargeType
        {
            get { return _chargeType; }
            set { _chargeType = value; }
        }
        private string _chargeType;

        public string tendStatus
        {
            get { return _tendStatus; }
            set { _tendStatus = value; }
        }
        private string _tendStatus;


        public string diagnosis
        {
            get { return _diagnosis; }
            set { _diagnosis = value; }
        }
        private string _diagnosis;

        public string isPoor
        {
            get { return _isPoor; }
            set { _isPoor = value; }
        }
        private string _isPoor;


        /// <summary>
        /// Leaves all eleven properties null.
        /// </summary>
        public WardPatiInfoModel()
        {

        }
        /// <summary>
        /// Arguments are matched by position, so swapping two strings still compiles. For example,
        /// the eighth argument always lands in chargeType and the ninth in tendStatus.
        /// </summary>
        public WardPatiInfoModel(string PatientName, string Sex, string Age, string InpatientNo, string AdmissDate, string BedRoomNo, string BedNo, string ChargeType, string TendStatus, string diagnosis,string isPoor)
        {
            this.patientName = PatientName;
            this.sex = Sex;
            this.age = Age;
            this.inpatientNo = InpatientNo;
            this.admissDate = AdmissDate;
            this.bedRoomNo = BedRoomNo;
            this.bedNo = BedNo;
            this.chargeType = ChargeType;
            this.tendStatus = TendStatus;
            // The parameter here has the same name as the property, so the this. prefix is what
            // assigns the property. Without it, the parameter would be assigned to itself and the
            // property would stay null. The same holds for isPoor on the next line.
            this.diagnosis = diagnosis;
            this.isPoor = isPoor;
        }

    }
}
