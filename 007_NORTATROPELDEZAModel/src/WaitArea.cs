/*
 * Holds what one waiting area carries: a room name, call text, an int HideName, the Patient being
 * called, the next Patient and a list of target device ids.
 */
using System.Collections.Generic;

namespace NORTATRO.PELDEZA.Model
{
    public class WaitArea
    {
        public string RoomName
        {
            get { return _roomName; }
            set { _roomName = value; }
        }
        private string _roomName;

        public string CallContent
        {
            get { return _callContent; }
            set { _callContent = value; }
        }
        private string _callContent;

        public int HideName
        {
            get { return _hideName; }
            set { _hideName = value; }
        }
        /// <summary>
        /// HideName has no initializer, so it reads 0 until set, and no range is enforced.
        /// </summary>
        private int _hideName;

        //呼叫病患
        public Patient CallPati;

        public void setCallPati(Patient callpati)
        {
            this.CallPati = callpati;
        }
        //下一個病患
        public Patient NextPati;
        public void setNextPati(Patient nextPati)
        {
            this.NextPati = nextPati;
        }
        /// <summary>
        /// Each public field and its set method perform the same assignment, so code may use either
        /// one. The list is shared, not copied.
        /// </summary>
        public List<string> toDevices;
        public void setToDevices(List<string> toDevices)
        {
            this.toDevices = toDevices;
        }

    }
}
