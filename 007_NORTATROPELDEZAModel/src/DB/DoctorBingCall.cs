/*
 * Links a room and doctor, under a BingID, to a call target given as department, room and doctor,
 * each stored as a separate ID and name. The ID and name fields are independent, so changing an ID
 * does not update its name. RoomNo, QueueNo and IsOrdinary are nullable ints that read null until
 * assigned.
 */
namespace NORTATRO.PELDEZA.Model.DB
{
    /// <summary>
    /// Unlike several other records, this class carries no Serializable or primary-key description
    /// attribute.
    /// </summary>
    public class DoctorBingCall
    {
        private string _bingid;

        public string BingID
        {
            set { _bingid = value; }
            get { return _bingid; }
        }

        private string _roomid;

        public string RoomID
        {
            set { _roomid = value; }
            get { return _roomid; }
        }

        private string _doctorid;

        public string DoctorID
        {
            set { _doctorid = value; }
            get { return _doctorid; }
        }

        private string _calldepid;

        public string CallDepID
        {
            set { _calldepid = value; }
            get { return _calldepid; }
        }

        private string _calldepname;

        public string CallDepName
        {
            set { _calldepname = value; }
            get { return _calldepname; }
        }

        private string _callroomid;

        public string CallRoomID
        {
            set { _callroomid = value; }
            get { return _callroomid; }
        }

        private string _callroomname;

        public string CallRoomName
        {
            set { _callroomname = value; }
            get { return _callroomname; }
        }

        private string _calldoctorid;

        public string CallDoctorID
        {
            set { _calldoctorid = value; }
            get { return _calldoctorid; }
        }

        private string _calldoctorname;

        public string CallDoctorName
        {
            set { _calldoctorname = value; }
            get { return _calldoctorname; }
        }

        private int? _roomno;

        public int? RoomNo
        {
            set { _roomno = value; }
            get { return _roomno; }
        }

        /// <summary>
        /// QueueNo here is int? while BatchQueue.QueueNO is int. Copying from this class therefore
        /// needs a null check or a default, for example GetValueOrDefault, which yields 0.
        /// </summary>
        private int? _queueno;

        public int? QueueNo
        {
            set { _queueno = value; }
            get { return _queueno; }
        }

        private int? _isordinary;

        public int? IsOrdinary
        {
            set { _isordinary = value; }
            get { return _isordinary; }
        }
    }
}
