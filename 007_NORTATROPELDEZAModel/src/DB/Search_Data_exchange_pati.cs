/*
 * Carries one patient search record with an ID, a name and four card identifiers, each a plain
 * string property over a field that starts null. Nothing validates or links the four card slots,
 * so any of them may be null independently.
 */
namespace NORTATRO.PELDEZA.Model.DB
{
    public class Search_Data_exchange_pati
    {
        string _PatiID;
        string _PatiName;
        /// <summary>
        /// The card numbers are four separate fields, not a collection, so adding another means
        /// adding a new field and property.
        /// </summary>
        string _PatiCardID1;
        string _PatiCardID2;
        string _PatiCardID3;
        string _PatiCardID4;
        public string PatiID
        {
            get { return _PatiID; }
            set { _PatiID = value; }
        }
        public string PatiName
        {
            get { return _PatiName; }
            set { _PatiName = value; }
        }
        public string PatiCardID1
        {
            get { return _PatiCardID1; }
            set { _PatiCardID1 = value; }
        }
        public string PatiCardID2
        {
            get { return _PatiCardID2; }
            set { _PatiCardID2 = value; }
        }
        public string PatiCardID3
        {
            get { return _PatiCardID3; }
            set { _PatiCardID3=value; }
        }
        public string PatiCardID4
        {
            get { return _PatiCardID4; }
            set { _PatiCardID4=value; }
        }

    }
}
