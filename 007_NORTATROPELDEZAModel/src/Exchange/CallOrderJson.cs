/*
 * Bundles seven JSON strings for one call with an integer order and a call time. The class stores
 * the strings as given and never parses them.
 */
using System;

namespace NORTATRO.PELDEZA.Model.Exchange
{
    public class CallOrderJson
    {
        /// <summary>
        /// Leaves every field null, CallOrder and CallTime included, so an instance built this way,
        /// for example by a deserializer, has no timestamp unless one is supplied.
        /// </summary>
        public CallOrderJson()
        {
        }
        /// <summary>
        /// Stamps CallTime with the local current time, so it marks when this object was built; the
        /// caller cannot pass a time here.
        /// </summary>
        public CallOrderJson(string callJson1, string callJson2, string callJson3, string callJson4, string callJson5, string callJson6, string callJson7, int callOrder)
        {
            CallJson1 = callJson1;
            CallJson2 = callJson2;
            CallJson3 = callJson3;
            CallJson4 = callJson4;
            CallJson5 = callJson5;
            CallJson6 = callJson6;
            CallJson7 = callJson7;
            CallOrder = callOrder;
            CallTime = DateTime.Now;
        }

        private string _CallJson1;
        private string _CallJson2;
        private string _CallJson3;
        private string _CallJson4;
        private string _CallJson5;
        private string _CallJson6;
        private string _CallJson7;
        /// <summary>
        /// These are nullable so the empty constructor can leave order and time unset. Check
        /// HasValue before reading Value, which throws InvalidOperationException when the value is
        /// null.
        /// </summary>
        private int? _CallOrder;
        private DateTime? _CallTime;

        public string CallJson1
        {
            get { return _CallJson1; }
            set { _CallJson1 = value; }
        }
        public string CallJson2
        {
            get { return _CallJson2; }
            set { _CallJson2 = value; }
        }
        public string CallJson3
        {
            get { return _CallJson3; }
            set { _CallJson3 = value; }
        }
        public string CallJson4
        {
            get { return _CallJson4; }
            set { _CallJson4 = value; }
        }
        public string CallJson5
        {
            get { return _CallJson5; }
            set { _CallJson5 = value; }
        }
        public string CallJson6
        {
            get { return _CallJson6; }
            set { _CallJson6 = value; }
        }
        public string CallJson7
        {
            get { return _CallJson7; }
            set { _CallJson7 = value; }
        }
        public int? CallOrder
        {
            get { return _CallOrder; }
            set { _CallOrder = value; }
        }
        public DateTime? CallTime
        {
            get { return _CallTime; }
            set { _CallTime = value; }
        }

    }
}
