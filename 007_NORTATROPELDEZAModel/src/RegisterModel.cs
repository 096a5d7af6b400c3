/*
 * Describes one registration option: department, doctor, type and work session ids, prompted
 * amount, price, remaining amount, room name and room address. The constructor takes all nine
 * values and copies them into the properties, so a new instance has every value set from its
 * arguments. The first six are backed by explicit fields and the last three are auto-properties.
 * RegisterViewModel keeps a list of these.
 */
using System;

namespace NORTATRO.PELDEZA.Model
{
    public class RegisterModel
    {
        /// <summary>
        /// Most parameters are strings in a row, so swapping two adjacent ones still compiles;
        /// callers must match this order exactly.
        /// </summary>
        public RegisterModel(
            string DepartmentName,
            string DoctorName,
            string TypeID,
            string WorkSessionID,
            int PromptedAmount,
            string Price,
            string RemainAmount,
            string RoomName,
            string RoomAddress
          )
        {
            this.DepartmentName = DepartmentName;
            this.DoctorName = DoctorName;
            this.TypeID = TypeID;
            this.WorkSessionID = WorkSessionID;
            // PromptedAmount is a plain int; remainAmount is the text shown for what remains (the
            // count, or 停诊).
            this.PromptedAmount = PromptedAmount;
            // Price is stored as text, not a number, so the caller formats or parses it.
            this.Price = Price;
            remainAmount = RemainAmount;
            roomName = RoomName;
            roomAddress = RoomAddress;
        }
        private String _DepartmentName;
        public String DepartmentName
        {
            get { return _DepartmentName; }
            set { _DepartmentName = value; }
        }
        private String _DoctorName;
        public String DoctorName
        {
            get { return _DoctorName; }
            set { _DoctorName = value; }
        }
        private String _TypeID;
        public String TypeID
        {
            get { return _TypeID; }
            set { _TypeID = value; }
        }
        private String _WorkSessionID;
        public String WorkSessionID
        {
            get { return _WorkSessionID; }
            set { _WorkSessionID = value; }
        }
        private int _PromptedAmount;
        public int PromptedAmount
        {
            get { return _PromptedAmount; }
            set { _PromptedAmount = value; }
        }
        private String _Price;
        public String Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        /// <summary>
        /// These three lowercase auto-properties are filled from the last three constructor
        /// arguments.
        /// </summary>
        public string remainAmount { get; set; }
        public String roomName { get; set; }
        public String roomAddress { get; set; }
    }
}
