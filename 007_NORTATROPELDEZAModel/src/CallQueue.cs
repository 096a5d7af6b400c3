using System;
using System.ComponentModel;
namespace NORTATRO.PELDEZA.Model
{
    #region Model

    /// <summary>
    /// Model类
    /// </summary>
    [Serializable]
    [Description("Primary:CallID")]
    public class CallQueue
    {
        /// <summary>
        /// The primary key is named only in the Description string above, so renaming CallID means
        /// editing that string too. Because the class is Serializable, private field names are part
        /// of the binary format, and renaming one breaks reading earlier serialized objects.
        /// </summary>
        public CallQueue() { }

        #region Model
        /// <summary>
        /// Int fields start at int.MinValue and CallDate at DateTime.MinValue to mark values never
        /// set. Check against these rather than 0, which is a real value for counts and states.
        /// </summary>
        private int _callid = int.MinValue;
        /// <summary>
        /// String fields that are never assigned stay null, not empty.
        /// </summary>
        private string _CallQueueID = null;
        private string _departmentid = null;
        private string _roomid = null;
        private DateTime _calldate = DateTime.MinValue;
        private string _callerid = null;
        private string _patiid = null;
        private string _callcontent = null;
        /// <summary>
        /// The unset marker must differ from 0, since a CallState of 0 means not yet called.
        /// </summary>
        private int _callstate = int.MinValue;
        private int _calltimes = int.MinValue;
        private int _callspacetime = int.MinValue;
        private string _note = null;
        private string _bk1 = null;
        /// <summary>
        /// lb:CallID ln:序列 id:1 Type:Int32[Int32,10,0,False] 
        /// </summary>
        public int CallID
        {
            set { _callid = value; }
            get { return _callid; }
        }
        /// <summary>
        /// lb:CallQueueID ln:呼叫流水号 id:2 Type:String[String,32,0,True] 
        /// </summary>
        public string CallQueueID
        {
            set { _CallQueueID = value; }
            get { return _CallQueueID; }
        }
        /// <summary>
        /// lb:DepartmentID ln:科室编号 id:3 Type:String[String,32,0,True] 
        /// </summary>
        public string DepartmentID
        {
            set { _departmentid = value; }
            get { return _departmentid; }
        }
        /// <summary>
        /// lb:RoomID ln:房间号 id:4 Type:String[String,30,0,True] 
        /// </summary>
        public string RoomID
        {
            set { _roomid = value; }
            get { return _roomid; }
        }
        /// <summary>
        /// lb:CallDate ln:呼叫时间 id:5 Type:DateTime[DateTime,0,0,True] 
        /// </summary>
        public DateTime CallDate
        {
            set { _calldate = value; }
            get { return _calldate; }
        }
        /// <summary>
        /// lb:CallERID ln:呼叫操作人ID id:6 Type:String[String,30,0,True] 
        /// </summary>
        public string CallERID
        {
            set { _callerid = value; }
            get { return _callerid; }
        }
        /// <summary>
        /// lb:PatiID ln:病人编号 id:7 Type:String[String,32,0,True] 
        /// </summary>
        public string PatiID
        {
            set { _patiid = value; }
            get { return _patiid; }
        }
        /// <summary>
        /// lb:CallContent ln:叫号内容 id:8 Type:String[String,64,0,True] 
        /// </summary>
        public string CallContent
        {
            set { _callcontent = value; }
            get { return _callcontent; }
        }
        /// <summary>
        /// lb:CallState ln:叫号状态0:未叫号 1:正叫号 2:已叫号 3:已过号 id:9 Type:Int32[Int32,10,0,True] 
        /// </summary>
        public int CallState
        {
            // The setter accepts any int, so values outside 0 to 3 are stored as given.
            set { _callstate = value; }
            get { return _callstate; }
        }
        /// <summary>
        /// lb:CallTimes ln:叫号次数 id:10 Type:Int32[Int32,10,0,True] 
        /// </summary>
        public int CallTimes
        {
            set { _calltimes = value; }
            get { return _calltimes; }
        }
        /// <summary>
        /// lb:CallSpaceTime ln:叫号间隔 id:11 Type:Int32[Int32,10,0,True] 
        /// </summary>
        public int CallSpaceTime
        {
            set { _callspacetime = value; }
            get { return _callspacetime; }
        }
        /// <summary>
        /// lb:Note ln:备注 id:12 Type:String[String,100,0,True] 
        /// </summary>
        public string Note
        {
            set { _note = value; }
            get { return _note; }
        }
        /// <summary>
        /// lb:BK1 ln:预留1 id:13 Type:String[String,10,0,True] 
        /// </summary>
        public string BK1
        {
            set { _bk1 = value; }
            get { return _bk1; }
        }
        #endregion Model

    }
    #endregion
}
