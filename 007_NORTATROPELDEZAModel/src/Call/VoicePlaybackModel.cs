/*
 * Holds one call request with a nurse ID, the calling department and room, the call text, and a
 * nullable flag marking a nurse calling a doctor.
 */
namespace NORTATRO.PELDEZA.Model.Call
{
    public class VoicePlaybackModel
    {
        string callNurseID;
        /// <summary>
        /// 护士ID
        /// </summary>
        public string CallNurseID
        {
            get { return callNurseID; }
            set { callNurseID = value; }
        }

        string callDepID;
        /// <summary>
        /// 呼号科室ID
        /// </summary>
        public string CallDepID
        {
            get { return callDepID; }
            set { callDepID = value; }
        }

        string callRoomID;
        /// <summary>
        /// 呼号诊室ID
        /// </summary>
        public string CallRoomID
        {
            get { return callRoomID; }
            set { callRoomID = value; }
        }

        string callStr;
        /// <summary>
        /// 呼号问题
        /// </summary>
        public string CallStr
        {
            get { return callStr; }
            set { callStr = value; }
        }

        /// <summary>
        /// IsNurseCall is a nullable int rather than a bool; 1 is the only value given a meaning,
        /// so null, 0 and any other number all fall outside that case.
        /// </summary>
        int? isNurseCall;
        /// <summary>
        /// 是否是护士呼叫医生
        /// 1 表示 通知医生
        /// </summary>
        public int? IsNurseCall
        {
            get { return isNurseCall; }
            set { isNurseCall = value; }
        }

    }
}
