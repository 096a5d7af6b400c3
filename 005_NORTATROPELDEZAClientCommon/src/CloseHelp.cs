/*
 * Ends the logged-in session by handing a Param to LoginBFL.ClearConnection. The parameterless
 * overload builds that Param from the static Config login fields and then exits the process. The
 * overload that takes a Param only clears the connection and returns.
 */
using System;

namespace NORTATRO.PELDEZA.Client.Common
{
    public class CloseHelp
    {
        public static void Close()
        {
            NORTATRO.PELDEZA.Client.BFL.LoginBFL loginBFL = new NORTATRO.PELDEZA.Client.BFL.LoginBFL();
            NORTATRO.PELDEZA.Model.Param param = new NORTATRO.PELDEZA.Model.Param()
            {
                SessionID = Config.SessionID,
                EmployeeID = Config.LoginID,
                DepartmentID = Config.LoginDepID,
                RoomID = Config.LoginRoomId,
                EmployeeName = Config.LoginName,
                DepartmentName = Config.LoginDepName,
                RoomName = Config.LoginRoomName
            };
            loginBFL.ClearConnection(param);
            // Runs after ClearConnection, so the connection is cleared first; exit code 0, and the
            // method never returns.
            Environment.Exit(0);
        }
        public static void Close(NORTATRO.PELDEZA.Model.Param p)
        {
            NORTATRO.PELDEZA.Client.BFL.LoginBFL loginBFL = new NORTATRO.PELDEZA.Client.BFL.LoginBFL();
            loginBFL.ClearConnection(p);
        }

    }
}
