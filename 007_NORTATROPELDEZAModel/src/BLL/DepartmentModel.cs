/*
 * Carries one department's identifier, name, introduction, type, note and a selection flag as
 * plain properties, each backed by a private field with no validation or conversion.
 */
namespace NORTATRO.PELDEZA.Model.BLL
{
    public class DepartmentModel
    {
        string depId;

        public string DepartmentID
        {
            get { return depId; }
            set { depId = value; }
        }
        string depName;

        public string DepartmentName
        {
            get { return depName; }
            set { depName = value; }
        }
        string depIntroduction;

        public string DepartIntroduction
        {
            get { return depIntroduction; }
            set { depIntroduction = value; }
        }
        string depType;

        public string DepartmentType
        {
            get { return depType; }
            set { depType = value; }
        }

        string note;

        public string Note
        {
            get { return note; }
            set { note = value; }
        }
        /// <summary>
        /// No constructor sets this flag, so it starts false by the bool default; the public
        /// property over it is named ischeck, in lower case.
        /// </summary>
        bool isCheck;

        public bool ischeck
        {
            get { return isCheck; }
            set { isCheck = value; }
        }
        
    }
}
