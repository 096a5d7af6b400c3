/*
 * Holds per-department timing: an ID and a name, plus wait, maximum wait and treatment times as
 * nullable ints. Null means unset, as distinct from 0. No units are fixed, and nothing compares
 * WaitTime with MaxWaitTime.
 */
namespace NORTATRO.PELDEZA.Model.DB
{
    public class DepTreatmentTime
    {
        private string _depid;

        public string DepID
        {
            set { _depid = value; }
            get { return _depid; }
        }

        private string _depname;

        public string DepName
        {
            set { _depname = value; }
            get { return _depname; }
        }

        private int? _waittime;

        public int? WaitTime
        {
            set { _waittime = value; }
            get { return _waittime; }
        }

        private int? _maxwaittime;

        public int? MaxWaitTime
        {
            set { _maxwaittime = value; }
            get { return _maxwaittime; }
        }

        private int? _treatmenttime;

        public int? TreatmentTime
        {
            set { _treatmenttime = value; }
            get { return _treatmenttime; }
        }
    }
}
