/*
 * Assigns a room to queued patients and then checks them in. The caller fills queueList and
 * opType. Load lists the rooms of the first patient's department, and OK writes the chosen room
 * into every entry and checks each one in through NurseBFL, logging it with OperationHelp.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NORTATRO.PELDEZA.Client.BFL;
using NORTATRO.PELDEZA.Client.Common;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.BLL;

namespace NORTATRO.PELDEZA.Client.Business
{
    /// <summary>
    /// 分配诊室：未指定医生和诊室的患者报到前选择诊室
    /// </summary>
    public partial class frmDispens : Form
    {
        NurseBFL oNBfl = new NurseBFL();

        /// <summary>
        /// 操作类型，记入操作日志
        /// </summary>
        public OperationType opType;

        /// <summary>
        /// 要分配的患者
        /// </summary>
        public List<Queue> queueList = new List<Queue>();

        public frmDispens()
        {
            InitializeComponent();
        }

        private void frmDispens_Load(object sender, EventArgs e)
        {
            if (queueList.Count == 0)
            {
                return;
            }
            // The label and the room list come from the first patient only, so all listed patients
            // are expected to share that department.
            lblPati.Text = string.Format("{0}  {1}", queueList[0].PatiInfoName, queueList[0].DepartmentName);
            cboRoom.DisplayMember = "RoomName";
            cboRoom.DataSource = oNBfl.GetRoomByDepId(new Room { DepartmentID = queueList[0].DepartmentID });
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Room room = cboRoom.SelectedItem as Room;
            if (room == null)
            {
                Msg.Show("请选择诊室！");
                return;
            }
            foreach (Queue queue in queueList)
            {
                // The room is set before CheckIn and before OperationHelp.For, so both the
                // check-in and the log carry the chosen room.
                queue.RoomID = room.RoomID;
                queue.RoomName = room.RoomName;
                Reslut res = oNBfl.CheckIn(queue, OperationHelp.For(queue, opType));
                // Stops at the first failure. Entries already checked in stay checked in, and
                // DialogResult is not set, so the dialog stays open.
                if (!res.IsSuccess)
                {
                    Msg.Show(res.Msg);
                    return;
                }
            }
            // Setting DialogResult on a modal form closes it and returns OK to the caller.
            this.DialogResult = DialogResult.OK;
        }
    }
}
