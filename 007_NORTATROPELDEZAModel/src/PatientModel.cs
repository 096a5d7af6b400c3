/*
 * Carries one queued patient as four strings: ID, name, status and queue number. The four-argument
 * constructor assigns them through the properties in that order. The parameterless constructor
 * leaves every value null for object initializers or deserializers.
 */
namespace NORTATRO.PELDEZA.Model{
	public class PatientModel{
		
 

        #region Model
 
        private string _patientId;
        private string _patientName;
        private string _status;
        private string _shiftNo;
         /// <summary>
         /// The arguments run id, name, status, shiftNo; all four are strings, so swapping two of
         /// them still compiles.
         /// </summary>
         public PatientModel(string patientId, string patientName, string status, string shiftNo)
        {
            this.patientId = patientId;
            this.patientName = patientName;
            this.status = status;
            this.shiftNo = shiftNo; 

        }
        public PatientModel()
        { }
        /// <summary>
        /// 患者id
        /// </summary>
        public string patientId
        {
            get { return _patientId; }
            set { _patientId = value; }
        }
        /// <summary>
        /// 患者姓名
        /// </summary>
        public string patientName
        {
            get { return _patientName; }
            set { _patientName = value; }
        }
        /// <summary>
        /// 状态
        /// </summary>
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }
        /// <summary>
        /// 排队号
        /// </summary>
        public string shiftNo
        {
            // shiftNo is text, so sorting compares characters, and "10" sorts before "9".
            get { return _shiftNo; }
            set { _shiftNo = value; }
        }

		
		

		
		#endregion
		
	}
}
