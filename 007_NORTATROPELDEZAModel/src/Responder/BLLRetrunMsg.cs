/*
 * Carries outcomes and selectable items: BLLRetrunMsg pairs a success flag with a message and JSON
 * text, ValueText pairs a value with its label, and the two Check classes pair a department or
 * room with a checked flag.
 */
namespace NORTATRO.PELDEZA.Model.Responder
{
    public class BLLRetrunMsg
    {
        public string Msg { get; set; }
        /// <summary>
        /// Starts false, so a result reads as failed until a caller sets IsSuccess.
        /// </summary>
        private bool _isSuccess = false;
        public bool IsSuccess
        {
            get { return _isSuccess; }
            set { _isSuccess = value; }
        }
        public string JsonStr { get; set; }
    }

    public class ValueText
    {
        public string Value { get; set; }
        public string Text { get; set; }
    }

    public class CheckDeptInfo
    {
        public bool IsCheck { get; set; }
        public string departmentID { get; set; }
        public string departmentName { get; set; }
    }

    public class CheckRoomInfo
    {
        public bool IsCheck { get; set; }
        public string RoomID { get; set; }
        public string RoomName { get; set; }
    }
}
