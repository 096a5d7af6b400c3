/*
 * Holds one serial record linking a queue number to department, room and doctor IDs plus a date,
 * through explicit backing fields. The string fields start null, and the date starts at the local
 * time the object was created.
 */
using System;

namespace NORTATRO.PELDEZA.Model.DB
{
    public class Serial
    {
        private string _SerialId = null;
        private string _departmentID = null;
        private string _QueueNo = null;
        /// <summary>
        /// Set once per instance at construction, so a Serial whose Date is never assigned still
        /// holds its creation time, not DateTime.MinValue.
        /// </summary>
        private DateTime _date = System.DateTime.Now;
        private string _roomID = null;
        private string _doctorID = null;

        /// <summary>
        /// These accessors only pass values through, with no checks, so null or empty IDs are
        /// stored exactly as given.
        /// </summary>
        public string SerialId
        {
            get
            {
                return _SerialId;
            }
            set
            {
                _SerialId = value;
            }
        }

        public string DepartmentID
        {
            get
            {
                return _departmentID;
            }
            set
            {
                _departmentID = value;
            }
        }

        public string QueueNo
        {
            get
            {
                return _QueueNo;
            }
            set
            {
                _QueueNo = value;
            }
        }

        public DateTime Date
        {
            get
            {
                return _date;
            }
            set
            {
                _date = value;
            }
        }
        public string RoomID
        {
            get
            {
                return _roomID;
            }
            set
            {
                _roomID = value;
            }
        }

        public string DoctorID
        {
            get
            {
                return _doctorID;
            }
            set
            {
                _doctorID = value;
            }
        }
    }
}
