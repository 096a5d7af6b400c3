/*
 * Holds one call notification as six string properties: a type code and its description, a device
 * number and its description, the call time and the call content.
 */
namespace NORTATRO.PELDEZA.Model
{
    public class WardPati
    {
        public string msgType  //通知類型代碼
        {
            get { return _msgType; }
            set { _msgType = value; }
        }
        private string _msgType;  //通知類型代碼

        public string deviceNo  //呼叫專用裝置代碼
        {
            get { return _deviceNo; }
            set { _deviceNo = value; }
        }
        private string _deviceNo;  //呼叫專用裝置代碼

        /// <summary>
        /// callTime is a string rather than a DateTime. Ordering or comparing calls therefore needs
        /// parsing, and any text format is accepted.
        /// </summary>
        public string callTime  //呼叫時間
        {
            get { return _callTime; }
            set { _callTime = value; }
        }
        private string _callTime;  //呼叫時間

        public string deviceDes  //呼叫裝置說明
        {
            get { return _deviceDes; }
            set { _deviceDes = value; }
        }
        private string _deviceDes;  //呼叫裝置說明

        public string NotifymsgTypeDes
        {
            get { return _NotifymsgTypeDes; }
            set { _NotifymsgTypeDes = value; }
        }
        private string _NotifymsgTypeDes; 

        public string CallContent   //呼叫語音內容
        {
            get { return _CallContent; }
            set { _CallContent = value; }
        }
        private string _CallContent;  //呼叫語音內容
    }
}
