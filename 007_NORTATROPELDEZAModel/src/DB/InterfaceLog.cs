/*
 * Holds one interface log record as eight string properties, each a plain get/set over its own
 * private backing field with no checks or conversion, so every value, bigingTime and IsSuccess
 * included, is stored and returned as text exactly as given.
 */
namespace NORTATRO.PELDEZA.Model.DB
{
    /// <summary>
    /// InterfaceLog:实体类
    /// </summary>
    public partial class InterfaceLog
    {
        public InterfaceLog()
        { }
        #region Model
        /// <summary>
        /// Every backing field starts as null, because the empty constructor assigns none of them.
        /// </summary>
        private string _ID;
        private string _inputParam;
        private string _outPram;
        private string _bigingTime;
        private string _msg;
        private string _serialNumber;
        private string _invokingLog;
        private string _isSuccess;
        public string ID
        {
            set { _ID = value; }
            get { return _ID; }
        }
        public string InputParam
        {
            set { _inputParam = value; }
            get { return _inputParam; }
        }
        public string OutPram
        {
            set { _outPram = value; }
            get { return _outPram; }
        }
        public string bigingTime
        {
            set { _bigingTime = value; }
            get { return _bigingTime; }
        }
        public string Msg
        {
            set { _msg = value; }
            get { return _msg; }
        }
        public string SerialNumber
        {
            set { _serialNumber = value; }
            get { return _serialNumber; }
        }
        public string InvokingLog
        {
            set { _invokingLog = value; }
            get { return _invokingLog; }
        }
        /// <summary>
        /// IsSuccess is text, not a bool, and its setter accepts any string, null included.
        /// </summary>
        public string IsSuccess
        {
            set { _isSuccess = value; }
            get { return _isSuccess; }
        }
        #endregion Model
    }
}
