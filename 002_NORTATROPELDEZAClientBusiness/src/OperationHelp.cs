/*
 * Builds the operation-log record (HelpModel) for one queue entry. It copies the patient,
 * department, room and doctor from the queue, and takes the operator's ID, name and login
 * department and room from Config.
 */
using NORTATRO.PELDEZA.Client.Common;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.BLL;

namespace NORTATRO.PELDEZA.Client.Business
{
    /// <summary>
    /// 操作日志（HelpModel）：患者、原科室诊室医生与登录人信息
    /// </summary>
    internal static class OperationHelp
    {
        /// <summary>
        /// Values are read at call time, from the queue and from Config. A caller that changes the
        /// queue first, as frmDispens does with the room, gets the changed values in the log. The
        /// operation type is stored as its enum name, so OperationType.转诊 becomes "转诊".
        /// </summary>
        internal static HelpModel For(Queue queue, OperationType operationType)
        {
            return new HelpModel
            {
                PatiInfoID = queue.PatiInfoID,
                SerialNumber = queue.SerialNumber,
                PatiName = queue.PatiInfoName,
                DepartmentID = queue.DepartmentID,
                DepartmentName = queue.DepartmentName,
                RoomID = queue.RoomID,
                RoomName = queue.RoomName,
                DoctorID = queue.DoctorID,
                DoctorName = queue.DoctorName,
                OperationType = operationType.ToString(),
                OperationID = Config.LoginID,
                OperationName = Config.LoginName,
                OperationLogin_DepID = Config.LoginDepID,
                OperationLogin_DepName = Config.LoginDepName,
                OperationLogin_RoomID = Config.LoginRoomId,
                OperationLogin_RoomName = Config.LoginRoomName
            };
        }
    }
}
