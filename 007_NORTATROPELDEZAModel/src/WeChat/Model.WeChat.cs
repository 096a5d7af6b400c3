/*
 * Data shapes for patient item and queue views, a room's queue listing, and a request envelope
 * with its result. W_RequestData wraps a method name, a datetime string, a sign string and a
 * nested W_RequestDataView. Both constructors fill each string with an empty string and create the
 * nested view, so a freshly built request has no null members until a caller assigns one.
 * W_RestultData has no constructor, so its fields stay null until filled.
 */
using System;

namespace NORTATRO.PELDEZA.Model.WeChat
{
    public class W_PatiItemInfo
    {
        public string PatiInfoID { get; set; }
        public string PatiInfoName { get; set; }
        public string Age { get; set; }
        public string PatiSex { get; set; }
        public string DepartmentID { get; set; }
        public string DepartmentName { get; set; }
        public string RoomID { get; set; }
        public string RoomName { get; set; }
        public string ItemName { get; set; }
    }

    public class W_PatiQueueInfo
    {
        public string PATIENTID { get; set; }
        public string PatiInfoID { get; set; }
        public string PatiInfoName { get; set; }
        public string Age { get; set; }
        public string PatiSex { get; set; }
        public string CheckInTime { get; set; }
        public string DepartmentID { get; set; }
        public string DepartmentName { get; set; }
        public string RoomID { get; set; }
        public string RoomName { get; set; }
        public string QueueNo { get; set; }
        public string QueueState { get; set; }
        public string IsBeforeMeal { get; set; }
    }

    public class W_PatiRoomQueueInfo
    {
        public string QueueNo { get; set; }
        public string PatiInfoID { get; set; }
        public string PatiInfoName { get; set; }
        /// <summary>
        /// Nullable int, so null (no value given) is kept separate from 0.
        /// </summary>
        public int? IsMe { get; set; }
        public string WaitTime { get; set; }
        public string SourceState { get; set; } //排队状态：0：过号，1：开诊检录，2：等候中，3：已检查，4：弃检，5：未开始；
    }
    public class W_RequestData
    {
        /// <summary>
        /// Creating data here means a caller can write request.data.name at once, without a null
        /// check.
        /// </summary>
        public W_RequestData()
        {
            data = new W_RequestDataView();
            method = "";
            datetime = "";
            sign = "";
        }
        public string method { get; set; }
        public W_RequestDataView data { get; set; }
        public string datetime { get; set; }
        public string sign { get; set; }
    }

    public class W_RequestDataView
    {
        /// <summary>
        /// Sets each of the eleven properties to an empty string, so serializing an untouched view
        /// yields empty values rather than nulls.
        /// </summary>
        public W_RequestDataView()
        {
            first = "";
            remark = "";
            PATIENTID = "";
            peId = "";
            name = "";
            checkName = "";
            checkDepartment = "";
            checkroom = "";
            attention = "";
            frontMember = "";
            waitime = "";
        }
        public string first { get; set; }
        public string remark { get; set; }

        public string PATIENTID { get; set; }
        public string peId { get; set; }
        public string name { get; set; }
        public string checkName { get; set; }
        public string checkDepartment { get; set; }
        public string checkroom { get; set; }
        public string attention { get; set; }
        public string frontMember { get; set; }
        public string waitime { get; set; }
    }

    public class W_RestultData
    {
        /// <summary>
        /// All four strings start null, return_data included.
        /// </summary>
        public string error_msg { get; set; }
        public string return_time { get; set; }
        public string error_code { get; set; }
        public String return_data { get; set; }
    }
}
