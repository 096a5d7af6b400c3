/*
 * Runs the login dialog and hands its outcome to the caller. On load it refills the employee ID,
 * remembered password, department and room from the local XML settings, and it may press Login by
 * itself. Leaving the ID box loads that employee's departments through LoginBFL, and each
 * department choice loads its rooms. Login builds a Param from the chosen department and room and
 * calls LoginBFL.Login. It then copies the session and user details into the static Config, saves
 * the choices back to the settings, and sets Entrance and LoginParam before closing with OK for
 * Program.Main to read.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NORTATRO.PELDEZA.Client.BFL;
using NORTATRO.PELDEZA.Client.Common;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.PELDEZAService;
using NORTATRO.PELDEZA.Model.View;

namespace NORTATRO.PELDEZA.Client.Login
{
    /// <summary>
    /// 登录窗口：工号、密码、科室、诊室
    /// </summary>
    public partial class FrmLogin : Form
    {
        private LoginBFL loginBFL = new LoginBFL();

        /// <summary>
        /// 服务端返回的要打开的窗口
        /// </summary>
        public EntranceReflection Entrance { get; private set; }

        /// <summary>
        /// 登录参数，会话保持时再次发送
        /// </summary>
        public Param LoginParam { get; private set; }

        public FrmLogin()
        {
            InitializeComponent();
        }

        private void FrmLogin_Load(object sender, EventArgs e)
        {
            // Names the eight keys that the reads below and the writes in btnLogin_Click use,
            // before any of them is read.
            LocalConfigHelper.CreateXMLDoc("LastDocId", "LastPwd", "LastDeptId", "LastDeptName", "LastRoomId", "LastRoomName", "IsRememb", "IsAutologin");
            // A box is checked only when the stored text is exactly "true"; any other stored text
            // leaves it unchecked.
            chkRemember.Checked = LocalConfigHelper.SelectXMLValue("IsRememb") == "true";
            chkAutoLogin.Checked = LocalConfigHelper.SelectXMLValue("IsAutologin") == "true";
            txtEmployeeID.Text = LocalConfigHelper.SelectXMLValue("LastDocId");
            // The stored password is decrypted only when Remember is on; btnLogin_Click stores an
            // empty value whenever Remember is off, which skips this branch.
            if (chkRemember.Checked && LocalConfigHelper.SelectXMLValue("LastPwd") != "")
            {
                txtPassword.Text = LocalConfigHelper.DESHelper.DesDecrypt(LocalConfigHelper.SelectXMLValue("LastPwd"));
            }
            if (txtEmployeeID.Text != "")
            {
                LoadDepartments();
                // The department must be set before the room: changing cboDepartment's selection
                // raises cboDepartment_SelectedIndexChanged, which reloads cboRoom, and only then
                // can LastRoomId match a room.
                SelectByValue(cboDepartment, LocalConfigHelper.SelectXMLValue("LastDeptId"));
                SelectByValue(cboRoom, LocalConfigHelper.SelectXMLValue("LastRoomId"));
                if (chkAutoLogin.Checked && txtPassword.Text != "")
                {
                    // Queues the click on the message loop, so the login runs after Load has
                    // finished and not inside it.
                    BeginInvoke(new Action(() => btnLogin.PerformClick()));
                }
            }
        }

        /// <summary>
        /// Runs on every exit from the box, even with unchanged text, so any earlier department and
        /// room choice is lost.
        /// </summary>
        private void txtEmployeeID_Leave(object sender, EventArgs e)
        {
            LoadDepartments();
        }

        private void LoadDepartments()
        {
            // Clearing both lists first means an empty ID or a failed call leaves them empty
            // instead of showing the previous employee's entries.
            cboDepartment.DataSource = null;
            cboRoom.DataSource = null;
            if (txtEmployeeID.Text.Trim() == "")
            {
                return;
            }
            try
            {
                // ValueMember DepartmentID is the value that SelectByValue matches against
                // LastDeptId.
                cboDepartment.DisplayMember = "DepartmentName";
                cboDepartment.ValueMember = "DepartmentID";
                cboDepartment.DataSource = loginBFL.GetDepListByEmployeeId(new Param { EmployeeID = txtEmployeeID.Text.Trim() });
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "登录");
            }
        }

        private void cboDepartment_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Null when nothing is selected or the list was just cleared; the room list then stays
            // empty.
            V_Employee_Department dep = cboDepartment.SelectedItem as V_Employee_Department;
            cboRoom.DataSource = null;
            if (dep == null)
            {
                return;
            }
            try
            {
                cboRoom.DisplayMember = "RoomName";
                cboRoom.ValueMember = "RoomID";
                cboRoom.DataSource = loginBFL.GetRoomListByDepartmentId(new Param { DepartmentID = dep.DepartmentID });
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "登录");
            }
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            V_Employee_Department dep = cboDepartment.SelectedItem as V_Employee_Department;
            // The room is optional: with none selected, a blank Room supplies RoomID and RoomName,
            // which is why the saves below fall back to "".
            Room room = cboRoom.SelectedItem as Room ?? new Room();
            if (dep == null)
            {
                MessageBox.Show("请输入工号并选择科室！", "登录");
                return;
            }
            Param param = new Param
            {
                EmployeeID = txtEmployeeID.Text.Trim(),
                EmployeeName = dep.DoctorName,
                PassWord = txtPassword.Text,
                EmployeeType = dep.EmployeeType,
                DepartmentID = dep.DepartmentID,
                DepartmentName = dep.DepartmentName,
                DepartmentType = dep.DepartmentType,
                RoomID = room.RoomID,
                RoomName = room.RoomName
            };
            TReslut<EntranceReflection> res;
            // A failed login shows the message and keeps the dialog open, with Config and the
            // local settings untouched.
            try
            {
                res = loginBFL.Login(param);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "登录");
                return;
            }
            // Stored in param as well, because param becomes LoginParam, which Program sends back
            // on every keep-alive tick.
            param.SessionID = res.SessionID;
            Config.SessionID = res.SessionID;
            Config.LoginID = param.EmployeeID;
            Config.LoginName = param.EmployeeName;
            Config.LoginDepID = param.DepartmentID;
            Config.LoginDepName = param.DepartmentName;
            Config.LoginDepType = param.DepartmentType;
            Config.Title = dep.DoctorTitle;
            Config.EmployeeType = param.EmployeeType;
            Config.LoginRoomId = param.RoomID;
            Config.LoginRoomName = param.RoomName;
            // True only when the room's value is exactly 1.
            Config.IsShowOrdinary = room.IsShowOrdinary == 1;
            Config.ShowQueueModel = room.CallItem;

            LocalConfigHelper.UpdateXMLValue("LastDocId", param.EmployeeID);
            // The password is kept only when Remember is checked, so the next Load refills it only
            // then.
            LocalConfigHelper.UpdateXMLValue("LastPwd", chkRemember.Checked ? LocalConfigHelper.DESHelper.DesEncrypt(param.PassWord) : "");
            LocalConfigHelper.UpdateXMLValue("LastDeptId", param.DepartmentID);
            LocalConfigHelper.UpdateXMLValue("LastDeptName", param.DepartmentName);
            LocalConfigHelper.UpdateXMLValue("LastRoomId", param.RoomID ?? "");
            LocalConfigHelper.UpdateXMLValue("LastRoomName", param.RoomName ?? "");
            LocalConfigHelper.UpdateXMLValue("IsRememb", chkRemember.Checked ? "true" : "false");
            LocalConfigHelper.UpdateXMLValue("IsAutologin", chkAutoLogin.Checked ? "true" : "false");

            LoginParam = param;
            // Only the first entry of TList is used as the window to open.
            Entrance = res.TList[0];
            // Setting DialogResult closes the modal dialog, and ShowDialog returns OK to
            // Program.Main.
            DialogResult = DialogResult.OK;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Cancel makes Main return without opening any window.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// An empty or null value leaves the combo's current selection as it is.
        /// </summary>
        private static void SelectByValue(ComboBox combo, string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                combo.SelectedValue = value;
            }
        }
    }
}
