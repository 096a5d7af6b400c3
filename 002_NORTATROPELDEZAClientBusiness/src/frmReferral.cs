/*
 * Refers patients to another department, and optionally a room. The caller fills queueList before
 * showing the dialog. Load lists every department and preselects the first patient's one. Each
 * department change rebuilds the room list under a leading no-room entry. OK rewrites each queue
 * record to the chosen place, sends the records with one 转诊 HelpModel each to NurseBFL.Referral,
 * and closes with DialogResult.OK on success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NORTATRO.PELDEZA.Client.BFL;
using NORTATRO.PELDEZA.Client.Common;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.BLL;

namespace NORTATRO.PELDEZA.Client.Business
{
    /// <summary>
    /// 转诊：把所给患者转到选定的科室（诊室）排队
    /// </summary>
    public partial class frmReferral : Form
    {
        NurseBFL oNBfl = new NurseBFL();

        /// <summary>
        /// 要转诊的患者
        /// </summary>
        public List<Queue> queueList = new List<Queue>();

        public frmReferral()
        {
            InitializeComponent();
        }

        private void frmReferral_Load(object sender, EventArgs e)
        {
            cboDept.DisplayMember = "DepartmentName";
            cboDept.ValueMember = "DepartmentID";
            cboDept.DataSource = oNBfl.GetAllDept();
            // Setting SelectedValue moves the selection, which reloads cboRoom through
            // cboDept_SelectedIndexChanged.
            if (queueList.Count > 0)
            {
                cboDept.SelectedValue = queueList[0].DepartmentID;
            }
        }

        private void cboDept_SelectedIndexChanged(object sender, EventArgs e)
        {
            Department dept = cboDept.SelectedItem as Department;
            // Cleared before the null check, so with no department the room list stays empty.
            cboRoom.DataSource = null;
            if (dept == null)
            {
                return;
            }
            // This entry has no RoomID, so choosing it sends the referral to the department with
            // RoomID and RoomName both null.
            List<Room> rooms = new List<Room> { new Room { RoomName = "(不指定诊室)" } };
            rooms.AddRange(oNBfl.GetRoomByDepId(new Room { DepartmentID = dept.DepartmentID }));
            cboRoom.DisplayMember = "RoomName";
            cboRoom.DataSource = rooms;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Department dept = cboDept.SelectedItem as Department;
            Room room = cboRoom.SelectedItem as Room;
            if (dept == null || queueList.Count == 0)
            {
                return;
            }
            string roomID = room == null ? null : room.RoomID;
            // roomName follows roomID, so the placeholder text "(不指定诊室)" is never sent as a room
            // name.
            string roomName = roomID == null ? null : room.RoomName;
            List<HelpModel> helpModels = new List<HelpModel>();
            foreach (Queue queue in queueList)
            {
                HelpModel help = OperationHelp.For(queue, OperationType.转诊);
                help.TransferTreatment_DepID = dept.DepartmentID;
                help.TransferTreatment_DepName = dept.DepartmentName;
                help.TransferTreatment_RoomID = roomID;
                help.TransferTreatment_RoomName = roomName;
                helpModels.Add(help);
                // The server queues each record where it now points.
                queue.DepartmentID = dept.DepartmentID;
                queue.DepartmentName = dept.DepartmentName;
                queue.RoomID = roomID;
                queue.RoomName = roomName;
                // The doctor is cleared, so the referred record is tied to no doctor.
                queue.DoctorID = null;
                queue.DoctorName = null;
            }
            // On failure the form stays open, but the queue records already hold the new
            // department and room.
            Reslut res = oNBfl.Referral(queueList, helpModels);
            Msg.Show(res.Msg);
            if (res.IsSuccess)
            {
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
