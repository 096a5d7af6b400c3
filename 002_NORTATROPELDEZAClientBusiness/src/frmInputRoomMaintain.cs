/*
 * Adds a clinic room or edits one. Load fills the department list from RoomMaintainBFL, then
 * either sets defaults or copies RoomList[0] into the controls. btnOK_Click checks the input,
 * copies the controls back into a Room and sends it as a one-item list to InsertRoomList or
 * UpdateRoomList. IsChange picks the mode in both handlers. RoomList, departmentID, departmentName
 * and roomname are read only in Load, so they take effect only if set before the form is shown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NORTATRO.PELDEZA.Client.BFL;
using NORTATRO.PELDEZA.Model;

namespace NORTATRO.PELDEZA.Client.Business
{
    /// <summary>
    /// 诊室维护录入：新增诊室，或修改 RoomList 中的第一个诊室
    /// </summary>
    public partial class frmInputRoomMaintain : frmInputMaintain
    {
        RoomMaintainBFL roomMaintainBFL = new RoomMaintainBFL();

        /// <summary>
        /// 要修改的诊室（IsChange 为 true 时）
        /// </summary>
        public List<Room> RoomList = new List<Room>();

        /// <summary>
        /// 新增诊室时预选的科室
        /// </summary>
        public string departmentID;
        public string departmentName;

        /// <summary>
        /// 修改前的诊室名称
        /// </summary>
        public string roomname;

        public frmInputRoomMaintain()
        {
            InitializeComponent();
        }

        private void frmInputRoomMaintain_Load(object sender, EventArgs e)
        {
            // DisplayMember and ValueMember are set before DataSource, so the bound Department
            // items show by name and match by ID. The SelectedValue assignments below need the
            // list to be bound first.
            cboDepartment.DisplayMember = "DepartmentName";
            cboDepartment.ValueMember = "DepartmentID";
            cboDepartment.DataSource = roomMaintainBFL.GetDeptList();
            // An edit with an empty RoomList falls back to the new-room layout, with RoomID still
            // editable.
            if (!IsChange || RoomList.Count == 0)
            {
                this.Text = "新增诊室" + (departmentName == null ? "" : "：" + departmentName);
                cboDepartment.SelectedValue = departmentID ?? "";
                // A new room defaults to the second mode entry, which saves as ModelID 2. The
                // other three lists default to index 0, which saves StopFlag 0, IsShowOrdinary 0
                // and CallItem 0.
                cboModelID.SelectedIndex = 1;
                cboStopFlag.SelectedIndex = 0;
                cboIsShowOrdinary.SelectedIndex = 0;
                cboCallItem.SelectedIndex = 0;
                return;
            }
            Room room = RoomList[0];
            this.Text = "修改诊室：" + (roomname ?? room.RoomName);
            cboDepartment.SelectedValue = room.DepartmentID ?? "";
            txtRoomID.Text = room.RoomID;
            // While editing, the room ID is locked and only the other fields can change.
            txtRoomID.ReadOnly = true;
            txtRoomName.Text = room.RoomName;
            txtHisRoomNo.Text = room.HisRoomNo;
            // ModelID 1 医生模式, 2 诊室模式; StopFlag 0 开诊; IsShowOrdinary and CallItem 1 显示.
            cboModelID.SelectedIndex = room.ModelID == 1 ? 0 : 1;
            cboStopFlag.SelectedIndex = room.StopFlag == 0 ? 0 : 1;
            cboIsShowOrdinary.SelectedIndex = room.IsShowOrdinary == 0 ? 0 : 1;
            // Save maps the indexes back, so odd stored values are normalised. A ModelID of 3
            // loads as index 1 and saves as 2. A CallItem of 3 loads as index 0 and saves as 0.
            cboCallItem.SelectedIndex = room.CallItem == 1 ? 1 : 0;
            txtNote.Text = room.Note;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Department dept = cboDepartment.SelectedItem as Department;
            // Room ID and name must be non-blank after trimming, and a Department item must be
            // selected. The HIS number and the note may be empty.
            if (txtRoomID.Text.Trim() == "" || txtRoomName.Text.Trim() == "" || dept == null)
            {
                Msg.Show("科室、诊室编号和诊室名称不能为空！");
                return;
            }
            Room room = IsChange && RoomList.Count > 0 ? RoomList[0] : new Room();
            if (!IsChange)
            {
                // The server numbers a new room after the department's last one; "0" means it
                // could not.
                int roomNo;
                if (!int.TryParse(roomMaintainBFL.GetMaxRoomNoByDepID(dept.DepartmentID), out roomNo) || roomNo == 0)
                {
                    Msg.Show("获取诊室序号失败！");
                    return;
                }
                // Only a new room gets a number here: a reply of "7" gives RoomNo 7. An edited
                // room keeps the RoomNo it was loaded with. The note below is saved untrimmed.
                room.RoomNo = roomNo;
            }
            room.DepartmentID = dept.DepartmentID;
            room.DepartmentName = dept.DepartmentName;
            room.RoomID = txtRoomID.Text.Trim();
            room.RoomName = txtRoomName.Text.Trim();
            room.HisRoomNo = txtHisRoomNo.Text.Trim();
            room.ModelID = cboModelID.SelectedIndex == 0 ? 1 : 2;
            room.StopFlag = cboStopFlag.SelectedIndex == 0 ? 0 : 1;
            room.IsShowOrdinary = cboIsShowOrdinary.SelectedIndex == 0 ? 0 : 1;
            room.CallItem = cboCallItem.SelectedIndex == 1 ? 1 : 0;
            room.Note = txtNote.Text;
            List<Room> list = new List<Room> { room };
            // Saved receives the result whichever call was made, whether it succeeded or not.
            Reslut res = IsChange ? roomMaintainBFL.UpdateRoomList(list) : roomMaintainBFL.InsertRoomList(list);
            Saved(res);
        }
    }
}
