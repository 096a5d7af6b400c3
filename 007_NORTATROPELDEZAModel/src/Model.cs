/*
 * Three plain data holders: ViewWard pairs a bed and patient with a doctor and a nurse, Clinic
 * describes one consulting room with its doctor, call text, called patient and waiting list, and
 * Patient holds a queue number and a name. Clinic is the only type that links to another, keeping
 * one Patient as the called patient and a List of Patient as those waiting. None of the properties
 * or setters check or change values.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

namespace NORTATRO.PELDEZA.Model
{
    /// <summary>
    /// Every backing field starts as null and the constructor sets nothing, so any property not
    /// assigned reads back as null.
    /// </summary>
    public class ViewWard
    {
        private string _Id = null; 
        private string _BedName = null;
        private string _PatiName = null;
        private string _DocId = null;
        private string _DocName = null;
        private string _NrsId = null;
        private string _NrsName = null;
        
        public ViewWard()
        {
            
        }

        public string ID
        {
            get { return _Id; }
            set { _Id = value; }
        }
        public string BedName
        {
            get { return _BedName; }
            set { _BedName = value; }
        }
        public string PatiName
        {
            get { return _PatiName; }
            set { _PatiName = value; }
        }
        public string DocId
        {
            get { return _DocId; }
            set { _DocId = value; }
        }
        public string DocName
        {
            get { return _DocName; }
            set { _DocName = value; }
        }
        public string NrsId
        {
            get { return _NrsId; }
            set { _NrsId = value; }
        }
        public string NrsName
        {
            get { return _NrsName; }
            set { _NrsName = value; }
        }
    }

    public class Clinic
    {
        private string _RoomName;
        /// <summary>
        /// Any integer is accepted; if never set it stays at 0.
        /// </summary>
        private int _RoomStatus;
        private string _DocId;
        private string _DocName;
        private string _DocTitle;
        private string _DocImage;
        private string _DocProfile;
        private string _CallContent;
        /// <summary>
        /// Held as an int, not a bool, so any integer can be stored; unset it is 0.
        /// </summary>
        private int _HideName;
        /// <summary>
        /// Unset this is false.
        /// </summary>
        private bool _CallWithNext;

        /// <summary>
        /// Both are public fields that start as null, so they can be assigned directly as well as
        /// through setCallPati and setWaitPati.
        /// </summary>
        public Patient CallPati;
        public List<Patient> WaitPati;

        public string RoomName
        {
            get { return _RoomName; }
            set { _RoomName = value; }
        }

        public int RoomStatus
        {
            get { return _RoomStatus; }
            set { _RoomStatus = value; }
        }

        public string DocId
        {
            get { return _DocId; }
            set { _DocId = value; }
        }

        public string DocName
        {
            get { return _DocName; }
            set { _DocName = value; }
        }

        public string DocTitle
        {
            get { return _DocTitle; }
            set { _DocTitle = value; }

        }

        public string DocImage
        {
            get { return _DocImage; }
            set { _DocImage = value; }
        }

        public string DocProfile
        {
            get { return _DocProfile; }
            set { _DocProfile = value; }
        }

        public string CallContent
        {
            get { return _CallContent; }
            set { _CallContent = value; }
        }

        public int HideName
        {
            get { return _HideName; }
            set { _HideName = value; }
        }

        public bool CallWithNext
        {
            get { return _CallWithNext; }
            set { _CallWithNext = value; }
        }

        /// <summary>
        /// Stores the reference passed in; passing null leaves the room with no called patient.
        /// </summary>
        public void setCallPati(Patient callpati) {
            this.CallPati = callpati;
        }

        /// <summary>
        /// Only the list reference is stored, so later changes the caller makes to that list also
        /// show up through WaitPati.
        /// </summary>
        public void setWaitPati(List<Patient> waitpati) {
            this.WaitPati = waitpati;
        }
    }

    /// <summary>
    /// The queue number is kept as a string, not a number; both properties start as null.
    /// </summary>
    public class Patient
    {
        private string _PatiQueueNo;
        private string _PatiName;

        public Patient() { }

        public string PatiQueueNo
        {
            get { return _PatiQueueNo; }
            set { _PatiQueueNo = value; }
        }

        public string PatiName
        {
            get { return _PatiName; }
            set { _PatiName = value; }
        }
    }
}
