/*
 * Stores one name and value pair of ward information as two strings.
 */
namespace NORTATRO.PELDEZA.Model
{
    public class WardInformationModel
    {
        public string wardInfoName
        {
            get { return _wardInfoName; }
            set { _wardInfoName = value; }
        }
        private string _wardInfoName;


        public string wardInfoValue
        {
            get { return _wardInfoValue; }
            set { _wardInfoValue = value; }
        }
        private string _wardInfoValue;




        /// <summary>
        /// This is the only constructor and it takes both strings, so new WardInformationModel()
        /// with no arguments does not compile. Null arguments are stored as they are.
        /// </summary>
        public WardInformationModel(string wardInfoName, string wardInfoValue)
        {
            this.wardInfoName = wardInfoName;
            this.wardInfoValue = wardInfoValue;
        }

    }
}
