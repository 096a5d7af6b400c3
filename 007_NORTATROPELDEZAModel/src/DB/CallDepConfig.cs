 

/*
 * Pairs a department ID with a next department ID as two free strings; nothing checks that they
 * differ or exist.
 */
namespace NORTATRO.PELDEZA.Model.DB
{
    public class CallDepConfig
    {
        private string _depid;

        public string DepID
        {
            set { _depid = value; }
            get { return _depid; }
        }

        private string _nextdepid;

        public string NextDepID
        {
            set { _nextdepid = value; }
            get { return _nextdepid; }
        }
    }
}
