/*
 * Plain models for the Android caller and the clinic screens. There is a result wrapper that
 * succeeds by default, the overdue patients of the missed-number screen, and a clinic login that
 * carries each room's department, doctor and state.
 */
using System.Collections.Generic;

namespace NORTATRO.PELDEZA.Server.CallInterface.CallInterfaceHelpModel
{
    /// <summary>
    /// 安卓呼叫器接口的返回结果；如 TReslut，未标失败即为成功
    /// </summary>
    public class AndroidTReslutModel<T>
    {
        public bool IsSuccess { get; set; } = true;

        public string Msg { get; set; }

        /// <summary>
        /// The list starts empty, so a reader can iterate without a null check even when nothing
        /// was added.
        /// </summary>
        public List<T> TList { get; set; } = new List<T>();
    }

    /// <summary>
    /// 屏上的过号患者
    /// </summary>
    public class PatientModel
    {
        public string patientId { get; set; }

        public string patientName { get; set; }

        public string status { get; set; }
    }

    /// <summary>
    /// 过号屏数据
    /// </summary>
    public class OverNumModel
    {
        /// <summary>
        /// Starts empty, so a screen with no missed patients serializes an empty list, not null.
        /// </summary>
        public List<PatientModel> passPatients { get; set; } = new List<PatientModel>();
    }

    /// <summary>
    /// 诊室屏登录：终端所在诊室的出诊信息
    /// </summary>
    public class ClinicLoginModel
    {
        public string checkCode { get; set; }

        /// <summary>
        /// Starts empty, like the other lists here.
        /// </summary>
        public List<CallQueueInfo> clinicRoomModelList { get; set; } = new List<CallQueueInfo>();
    }

    /// <summary>
    /// 诊室屏上一个诊室的科室、医生和状态
    /// </summary>
    public class CallQueueInfo
    {
        public string DeptId { get; set; }

        public string deptName { get; set; }

        public string DocId { get; set; }

        public string DocImage { get; set; }

        public string DocName { get; set; }

        public string DocProfile { get; set; }

        public string DocTitle { get; set; }

        public string DoctorId { get; set; }

        public string DoctorName { get; set; }

        public string RoomId { get; set; }

        public string RoomName { get; set; }

        /// <summary>
        /// An int that is 0 unless set, while the patient status above is a string.
        /// </summary>
        public int RoomStatus { get; set; }
    }
}
