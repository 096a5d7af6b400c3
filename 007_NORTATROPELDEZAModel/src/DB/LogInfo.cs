/*
 * Holds one log entry as six string properties, each a plain get/set over its own private field
 * with no checks, so any value, null included, is stored and returned unchanged.
 */
using System;

namespace NORTATRO.PELDEZA.Model.DB
{
    public class LogInfo
    {
       

        #region Model
        private string _ID;
        private string _Type;
        /// <summary>
        /// The caller name and path are stored only as set; nothing here fills them in.
        /// </summary>
        private string _CallerMemberName;
        private string _CallerFilePath;
        private string _Message;
        /// <summary>
        /// The time is kept as text, so nothing here parses or checks its format.
        /// </summary>
        private string _CreateTime;
        public string ID
        {
            set { _ID = value; }
            get { return _ID; }
        }
        public string Type
        {
            set { _Type = value; }
            get { return _Type; }
        }
        public string CallerMemberName
        {
            set { _CallerMemberName = value; }
            get { return _CallerMemberName; }
        }
        public string CallerFilePath
        {
            set { _CallerFilePath = value; }
            get { return _CallerFilePath; }
        }
        public string Message
        {
            set { _Message = value; }
            get { return _Message; }
        }
        public string CreateTime
        {
            set { _CreateTime = value; }
            get { return _CreateTime; }
        }


        #endregion Model



    }

}
