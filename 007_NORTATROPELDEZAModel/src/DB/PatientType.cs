/*
 * Holds one patient type row: a nullable integer ID plus three string columns, each exposed by a
 * get/set property over a private field.
 */
namespace NORTATRO.PELDEZA.Model.DB
{
    /// <summary>
    /// patientType:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [System.ComponentModel.Description("Primary:ID")]
    public partial class PatientType
    {
        #region Model
        /// <summary>
        /// The class-level Description attribute names ID as the primary key; because it is int?,
        /// it reads null until set.
        /// </summary>
        private int? _id;
        private string _patienttypeid = null;
        private string _patienttypename = null;
        private string _emergencylevel = null;
        public int? ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public string PatientTypeID
        {
            set { _patienttypeid = value; }
            get { return _patienttypeid; }
        }
        public string PatientTypeName
        {
            set { _patienttypename = value; }
            get { return _patienttypename; }
        }
        /// <summary>
        /// EmergencyLevel is kept as a string here, not as a number.
        /// </summary>
        public string EmergencyLevel
        {
            set { _emergencylevel = value; }
            get { return _emergencylevel; }
        }
        #endregion Model
    }
}
