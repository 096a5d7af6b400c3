/*
 * Holds a room's identifier and display name, plus a selection flag.
 */
namespace NORTATRO.PELDEZA.Model.BLL
{
    public class BindRoomInfo
    {
        public BindRoomInfo()
        {
            // A bool field already starts false, so this assignment only makes the unselected
            // starting state explicit.
            IsCheck = false;
        }

        bool isCheck;

        public bool IsCheck
        {
            get { return isCheck; }
            set { isCheck = value; }
        }

        string roomId;

        public string RoomID
        {
            get { return roomId; }
            set { roomId = value; }
        }
        string roomName;

        public string RoomName
        {
            get { return roomName; }
            set { roomName = value; }
        }

    }
}
