/*
 * Pairs one doctor and one room, each by ID and name, with a waiting-patient count, as a flat
 * record with no constructor and no logic.
 */
namespace NORTATRO.PELDEZA.Model.BLL
{
    public class PatientSumModel
    {
        string doctorID;
        /// <summary>
        /// 医生ID
        /// </summary>
        public string DoctorID
        {
            get { return doctorID; }
            set { doctorID = value; }
        }

        string roomID;
        /// <summary>
        /// 诊室ID
        /// </summary>
        public string RoomID
        {
            get { return roomID; }
            set { roomID = value; }
        }

        string doctorName;
        /// <summary>
        /// 医生名称
        /// </summary>
        public string DoctorName
        {
            get { return doctorName; }
            set { doctorName = value; }
        }

        string roomName;
        /// <summary>
        /// 诊室名称
        /// </summary>
        public string RoomName
        {
            get { return roomName; }
            set { roomName = value; }
        }

        /// <summary>
        /// QueueSum is a non-nullable int, so a record whose count was never set reads 0, the same
        /// as an empty waiting list.
        /// </summary>
        int queueSum;
        /// <summary>
        /// 医生该诊室当天候诊病人总数
        /// </summary>
        public int QueueSum
        {
            get { return queueSum; }
            set { queueSum = value; }
        }
    }
}
