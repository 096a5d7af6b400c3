/*
 * Holds a patient identifier, up to five card numbers in fixed slots, and the patient's name. The
 * card slots are separate properties rather than a list, so a sixth card needs a new property, and
 * matching a card means checking all five. No slot is required, and the same number may appear in
 * more than one slot.
 */
namespace NORTATRO.PELDEZA.Model.DB
{
    /// <summary>
    /// Names PatiId as primary key. The class shares its name with the string property PatiInfoID
    /// on BatchQueue, but the two are unrelated in this code and live in different namespaces.
    /// </summary>
    [System.ComponentModel.Description("Primary:PatiId")]
    public class PatiInfoID
    {
        private string _patiId;
        public string PatiId
        {
            get
            {
                return _patiId;
            }
            set
            {
                _patiId = value;
            }
        }

        private string _patiCardID1;
        public string PatiCardID1
        {
            get
            {
                return _patiCardID1;
            }
            set
            {
                _patiCardID1 = value;
            }
        }

        private string _patiCardID2;
        public string PatiCardID2
        {
            get
            {
                return _patiCardID2;
            }
            set
            {
                _patiCardID2 = value;
            }
        }

        private string _patiCardID3;
        public string PatiCardID3
        {
            get
            {
                return _patiCardID3;
            }
            set
            {
                _patiCardID3 = value;
            }
        }

        private string _patiCardID4;
        public string PatiCardID4
        {
            get
            {
                return _patiCardID4;
            }
            set
            {
                _patiCardID4 = value;
            }
        }

        private string _patiCardID5;
        public string PatiCardID5
        {
            get
            {
                return _patiCardID5;
            }
            set
            {
                _patiCardID5 = value;
            }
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
    }
}
