/*
 * Holds an ID, an operation type code and a name; a new object reads ID 0 and null strings until
 * set, with no checking.
 */
namespace NORTATRO.PELDEZA.Model.DB
{
    public class DbOperationType
    {
        private int _id = 0;

        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }

        private string _operationtype = null;

        public string OperationType
        {
            set { _operationtype = value; }
            get { return _operationtype; }
        }

        private string _name = null;

        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }
    }
}
