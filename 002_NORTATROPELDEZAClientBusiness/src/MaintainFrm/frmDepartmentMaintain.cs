/*
 * Maintains departments and staff in two tabs of one window, each backed by a service object.
 * Departments load when the form loads; staff load the first time their tab is clicked. On each
 * tab the full list is bound to a read-only grid and code fields are rewritten as labels. Search
 * filters that cached list in memory. Update, delete and the room and item buttons copy the
 * selected row into a one-item list and hand it to a dialog or the service. The grid reloads after
 * a success, and deletes ask for confirmation and then write a log entry built from the login
 * details in Config.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using NORTATRO.PELDEZA.Client.BFL;
using NORTATRO.PELDEZA.Client.Common;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.BLL;
using System.Collections.Generic;

namespace NORTATRO.PELDEZA.Client.Business.MaintainFrm
{
    public partial class frmDepartmentMaintain : DevComponents.DotNetBar.Metro.MetroAppForm
    {
        #region 科室相关操作

        private Param param = new Param();
        /// <summary>
        /// Loads the department list and performs the department delete and its log entry.
        /// </summary>
        private DepartmentMaintainBFL deptMaintainBFL = new DepartmentMaintainBFL();
        /// <summary>
        /// Holds the last full department list. Search filters it, and SetDeptValue reads
        /// introduction and note from it. After loading, its DepartmentType values hold display
        /// labels rather than codes.
        /// </summary>
        List<Department> DeptList = new List<Department>();
        /// <summary>
        /// Rebuilt by SetDeptValue on each call to hold just the selected row. It is the input for
        /// the edit dialog, the delete call and the room and item dialogs.
        /// </summary>
        List<Department> OperationDeptList = new List<Department>();
        List<NORTATRO.PELDEZA.Model.Room> OperationRoomList = new List<NORTATRO.PELDEZA.Model.Room>();

        public frmDepartmentMaintain()
        {
            InitializeComponent();
        }

        private void frmDepartmentMaintain_Load(object sender, EventArgs e)
        {
            // Only the department tab loads here; the staff grid stays empty until its tab is
            // first clicked.
            GetDeptList();
        }

        private void dgvDepartment_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // A row index of -1 is the column header row, which must keep its header text.
            if (e == null || e.RowIndex == -1)
                return;

            DevComponents.DotNetBar.Controls.DataGridViewX dgv = (DevComponents.DotNetBar.Controls.DataGridViewX)sender;
            if (dgv.Name == "dgvDepartment")
            {
                if (e.ColumnIndex == dgv.Columns["Column2"].Index)
                {
                    // The position column is unbound, so the number is computed at display time
                    // from the row index: row 0 shows 1, row 4 shows 5. It stays correct after a
                    // search rebinds a shorter list.
                    e.Value = e.RowIndex + 1;
                }
            }
        }

        private void GetDeptList()
        {
            // Without this the grid would add a column for every public property of Department, on
            // top of the designer columns.
            dgvDepartment.AutoGenerateColumns = false;
            DeptList = deptMaintainBFL.GetDeptList().ToList();
            dgvDepartment.DataSource = DeptList;

            // The loop relies on Rows[i] showing DeptList[i], which holds because the rows follow
            // list order right after binding.
            for (int i = 0; i < DeptList.Count; i++)
            {
                // ColDeptType is bound to DepartmentType, so writing the cell also writes into the
                // Department object. For example, "2" becomes 医技 in DeptList as well. Codes other
                // than "1" to "3" are left as they are.
                switch (DeptList[i].DepartmentType)
                {
                    case "1":
                        dgvDepartment.Rows[i].Cells["ColDeptType"].Value = "门诊";
                        break;
                    case "2":
                        dgvDepartment.Rows[i].Cells["ColDeptType"].Value = "医技";
                        break;
                    case "3":
                        dgvDepartment.Rows[i].Cells["ColDeptType"].Value = "药房";
                        break;
                }

                // ColStopFlag has no data property, so this text lives only in the grid row and is
                // lost whenever DataSource changes. A StopFlag of 1 shows 启用; 0 or any other value
                // shows 禁用.
                dgvDepartment.Rows[i].Cells["ColStopFlag"].Value = (DeptList[i].StopFlag == 1 ? "启用" : "禁用");
            }
        }

        private void btnClearDepartment_Click(object sender, EventArgs e)
        {
            txtSearchDepartment.Clear();
        }

        private void btnSearchDepartment_Click(object sender, EventArgs e)
        {
            try
            {
                List<Department> lst = new List<Department>();
                string cont = null;
                cont = txtSearchDepartment.Text.Trim();
                // Matching is a case-sensitive substring test on name or ID. An empty box matches
                // everything, because IndexOf("") is 0. So clearing the box and searching again
                // restores every row whose name or ID is not null.
                lst = DeptList.Where(x => (x.DepartmentName != null && x.DepartmentName.IndexOf(cont) >= 0) || (x.DepartmentID != null && x.DepartmentID.IndexOf(cont) >= 0)).ToList();
                dgvDepartment.DataSource = lst;
                // The type column is bound, so it shows the labels GetDeptList wrote into DeptList;
                // only the enabled label, which has no DataPropertyName, is rewritten after
                // rebinding.
                for (int i = 0; i < lst.Count; i++)
                {
                    dgvDepartment.Rows[i].Cells["ColStopFlag"].Value = (lst[i].StopFlag == 1 ? "启用" : "禁用");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void txtSearchDepartment_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Passing nulls works because the search handler ignores its arguments.
                btnSearchDepartment_Click(null, null);
            }
        }

        private void SetDeptValue()
        {
            try
            {
                // Returning here happens before OperationDeptList is replaced, so the previous
                // selection would remain. The callers therefore run their own empty-grid check
                // after this call.
                if (dgvDepartment.Rows.Count == 0)
                {
                    return;
                }

                Department dept = new Department();
                OperationDeptList = new List<Department>();

                // CurrentRow is the focused row; the grid allows a single full-row selection.
                dept.ID = int.Parse(dgvDepartment.CurrentRow.Cells["ColID"].Value.ToString());
                dept.DepartmentID = dgvDepartment.CurrentRow.Cells["ColDeptID"].Value.ToString();
                dept.DepartmentName = dgvDepartment.CurrentRow.Cells["ColDeptName"].Value == null ? "" : dgvDepartment.CurrentRow.Cells["ColDeptName"].Value.ToString();
                // The grid shows the type as a label, so it is mapped back to its code here: 门诊 to
                // "1", 医技 to "2", 药房 to "3". Any other text is kept as the raw type code, so these
                // labels must match the ones written in GetDeptList.
                switch(dgvDepartment.CurrentRow.Cells["ColDeptType"].Value.ToString())
                {
                    case "门诊":
                        dept.DepartmentType = "1";
                        break;
                    case "医技":
                        dept.DepartmentType = "2";
                        break;
                    case "药房":
                        dept.DepartmentType = "3";
                        break;
                    default:
                        dept.DepartmentType = dgvDepartment.CurrentRow.Cells["ColDeptType"].Value.ToString();
                        break;
                }

                // Introduction and note are copied only if the first cached department with the
                // same DepartmentID has a non-null value; otherwise they stay unset on the new
                // object.
                if (DeptList.Where(a => a.DepartmentID == dept.DepartmentID).FirstOrDefault().DepartIntroduction != null)
                {
                    dept.DepartIntroduction = dgvDepartment.CurrentRow.Cells["ColDeptIntroduction"].Value.ToString();
                }

                if (DeptList.Where(a => a.DepartmentID == dept.DepartmentID).FirstOrDefault().Note != null)
                {
                    dept.Note = dgvDepartment.CurrentRow.Cells["ColNote"].Value.ToString();
                }
              
                // These hidden columns must hold integer text. A null value or a non-number
                // throws, and the exception reaches the button handler that called this method.
                dept.IsDrawbllod = int.Parse(dgvDepartment.CurrentRow.Cells["ColIsDrawbllod"].Value.ToString());
                dept.IsSexDrawbllod = int.Parse(dgvDepartment.CurrentRow.Cells["ColIsSexDrawbllod"].Value.ToString());
                // Reverses the label written at load time: 启用 gives 1, and any other text gives 0.
                dept.StopFlag = (dgvDepartment.CurrentRow.Cells["ColStopFlag"].Value.ToString() == "启用" ? 1 : 0);
                dept.IsUseWaitTime = int.Parse(dgvDepartment.CurrentRow.Cells["ColIsUseWaitTime"].Value.ToString());
                dept.WaitTime = int.Parse(dgvDepartment.CurrentRow.Cells["ColWaitTime"].Value.ToString());
                dept.IsAdditionalTime = int.Parse(dgvDepartment.CurrentRow.Cells["IsAdditionalTime"].Value.ToString());
                dept.AdditionalTime = int.Parse(dgvDepartment.CurrentRow.Cells["AdditionalTime"].Value.ToString());
                dept.CheckItem = dgvDepartment.CurrentRow.Cells["CheckItem"].Value == null ? "" : dgvDepartment.CurrentRow.Cells["CheckItem"].Value.ToString();
                dept.attention = dgvDepartment.CurrentRow.Cells["attention"].Value == null ? "" : dgvDepartment.CurrentRow.Cells["attention"].Value.ToString();
                dept.Tips = dgvDepartment.CurrentRow.Cells["ColTips"].Value == null ? "" : dgvDepartment.CurrentRow.Cells["ColTips"].Value.ToString();
                dept.OrderFalg = int.Parse(dgvDepartment.CurrentRow.Cells["ColOrderFalg"].Value.ToString());
                dept.DateOrderFalg = int.Parse(dgvDepartment.CurrentRow.Cells["ColDateOrderFalg"].Value.ToString());
                dept.DepartmentNo = int.Parse(dgvDepartment.CurrentRow.Cells["ColDepartmentNo"].Value.ToString());

                OperationDeptList.Add(dept);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
 
        private void btnAddDepartment_Click(object sender, EventArgs e)
        {
            frmInputDeptMaintain inDept = new frmInputDeptMaintain();
            inDept.IsChange = false;
            // ShowDialog blocks until the input form closes, so IsSuccess is read only after the
            // user finishes.
            inDept.ShowDialog();

            if (inDept.IsSuccess)
            {
                Msg.Show("新增科室成功！");
                GetDeptList();
            }
        }

        private void btnUpdateDepartment_Click(object sender, EventArgs e)
        {
            // The row snapshot is taken first; the empty-grid check that follows makes sure a
            // stale OperationDeptList is never opened for editing.
            SetDeptValue();

            if (dgvDepartment.Rows.Count == 0)
            {
                Msg.Show("当前没有要更新的科室");
                return;
            }

            frmInputDeptMaintain inDept = new frmInputDeptMaintain();
            inDept.DeptList = OperationDeptList;
            // The name is passed on its own as well as inside the list handed to the dialog.
            inDept._departmentname = OperationDeptList[0].DepartmentName;
            inDept.IsChange = true;
            inDept.ShowDialog();

            // Reloading only on success leaves the grid and any active search as they were when
            // the dialog is cancelled.
            if (inDept.IsSuccess)
            {
                Msg.Show("更新科室成功！");
                GetDeptList();
            }
        }

        private void btnDeleteDepartment_Click(object sender, EventArgs e)
        {
            SetDeptValue();

            if (dgvDepartment.Rows.Count == 0)
            {
                Msg.Show("当前没有要删除的科室");
                return;
            }

            // Deletion goes ahead only when the message box returns OK; any other result leaves
            // the data untouched.
            DialogResult ret = Msg.Show("请确认将“" + OperationDeptList[0].DepartmentName + "”进行删除？");
            if (ret == DialogResult.OK)
            {
                if (deptMaintainBFL.DeleteDeptList(OperationDeptList).IsSuccess)
                {
                    Msg.Show("删除科室成功！");
                    // GetDeptList does not touch OperationDeptList, so the log text below still
                    // names the deleted department.
                    GetDeptList();
                    // A log entry is written only after the service reports a successful delete.
                    // It records the logged-in user, department and room from Config, with LogType
                    // 1.
                    HelpModel help = new HelpModel();
                    help.OperationID = Config.LoginID;
                    help.OperationName = Config.LoginName;
                    help.OperationLogin_DepID = Config.LoginDepID;
                    help.OperationLogin_DepName = Config.LoginDepName;
                    help.OperationLogin_RoomID = Config.LoginRoomId;
                    help.OperationLogin_RoomName = Config.LoginRoomName;
                    help.OperationType = OperationType.科室维护删除.ToString();
                    help.LogType = 1;
                    help.OperationDescribe = string.Format("{0}在科室维护中删除{1}科室。", Config.LoginName, OperationDeptList[0].DepartmentName);

                    deptMaintainBFL.RecordDepartmentLog(help);
                }
            }
        }

        private void btnRoom_Click(object sender, EventArgs e)
        {
            SetDeptValue();

            if (dgvDepartment.Rows.Count == 0)
            {
                Msg.Show("当前没有选择的科室");
                return;
            }

            // Hands over the selected department snapshot; this grid is not reloaded when the room
            // dialog closes.
            frmRoomMaintain fs = new frmRoomMaintain();
            fs.OperationDepartmentList = OperationDeptList;
            fs.ShowDialog();
        }

        private void btnProject_Click(object sender, EventArgs e)
        {
            SetDeptValue();

            if (dgvDepartment.Rows.Count == 0)
            {
                Msg.Show("当前没有选择的科室");
                return;
            }

            // Same hand-over as the room button, but for the check-up item dialog.
            frmCheckUpItemMaintain fs = new frmCheckUpItemMaintain();
            fs.OperationDepartmentList = OperationDeptList;
            fs.ShowDialog();
        }

        #endregion

        #region 医生相关操作

        /// <summary>
        /// Loads staff and performs the staff delete and its log entry.
        /// </summary>
        DoctorMaintainBFL doctorMaintainBFL = new DoctorMaintainBFL();
        /// <summary>
        /// Full staff list from the last load. Search filters it in memory, and its EmployeeType
        /// values hold the display labels after loading.
        /// </summary>
        List<Employee> EmployeeList = new List<Employee>();
        /// <summary>
        /// One-item snapshot of the selected staff row, rebuilt by SetEmployeeValue.
        /// </summary>
        List<Employee> OperationEmployeeList = new List<Employee>();

        /// <summary>
        /// Starts true so the first tab click triggers the load.
        /// </summary>
        bool employeeListNotLoaded = true;

        private void metroTabItem1_Click(object sender, EventArgs e)
        {
            if (employeeListNotLoaded)
            {
                GetEmployeeList();
                // The flag is cleared only after the load returns. If GetEmployeeList throws, it
                // stays true and the next tab click tries again.
                employeeListNotLoaded = false;
            }
        }

        private void GetEmployeeList()
        {
            try
            {
                dgvEmployee.AutoGenerateColumns = false;
                // Each call replaces the cached list, so the type codes start fresh before the
                // loop below relabels them.
                EmployeeList = doctorMaintainBFL.GetEmployeeList();
                dgvEmployee.DataSource = EmployeeList;

                for (int i = 0; i < EmployeeList.Count; i++)
                {
                    // ColEmployeeType is bound, so the label is written into the Employee object
                    // too. "01" shows 医生, and any other code, for example "02", shows 护士.
                    dgvEmployee.Rows[i].Cells["ColEmployeeType"].Value = EmployeeList[i].EmployeeType == "01" ? "医生" : "护士";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void btnAddEmployee_Click(object sender, EventArgs e)
        {
            frmInputDoctorMaintain inDoc = new frmInputDoctorMaintain();
            inDoc.IsChange = false;
            inDoc.ShowDialog();

            if (inDoc.IsSuccess)
            {
                Msg.Show("新增人员成功！");
                GetEmployeeList();
            }
        }

        private void btnUpdateEmployee_Click(object sender, EventArgs e)
        {
            // Same order as for departments: take the snapshot, then refuse an empty grid before
            // using it.
            SetEmployeeValue();

            if (dgvEmployee.Rows.Count == 0)
            {
                Msg.Show("当前没有要更新的人员");
                return;
            }

            frmInputDoctorMaintain inDoc = new frmInputDoctorMaintain();
            inDoc.EmployeeList = OperationEmployeeList;
            inDoc.employeename = OperationEmployeeList[0].DoctorName;
            inDoc.IsChange = true;
            inDoc.ShowDialog();

            if (inDoc.IsSuccess)
            {
                Msg.Show("更新人员成功！");
                GetEmployeeList();
            }
        }

        private void btnDeleteEmployee_Click(object sender, EventArgs e)
        {
            SetEmployeeValue();

            if (dgvEmployee.Rows.Count == 0)
            {
                Msg.Show("当前没有要删除的人员");
                return;
            }

            // The prompt warns that the person's department permissions are deleted with them.
            DialogResult ret = Msg.Show("请确认将“" + OperationEmployeeList[0].DoctorName + "”以及所有科室权限进行删除？");
            if (ret == DialogResult.OK)
            {
                // The delete is keyed by DoctorID, while updates carry the numeric ID.
                if (doctorMaintainBFL.DeleteEmployeeByDoctorID(OperationEmployeeList[0].DoctorID).IsSuccess)
                {
                    Msg.Show("删除人员成功！");
                    GetEmployeeList();
                    HelpModel help = new HelpModel();
                    help.OperationID = Config.LoginID;
                    help.OperationName = Config.LoginName;
                    help.OperationLogin_DepID = Config.LoginDepID;
                    help.OperationLogin_DepName = Config.LoginDepName;
                    help.OperationLogin_RoomID = Config.LoginRoomId;
                    help.OperationLogin_RoomName = Config.LoginRoomName;
                    help.OperationType = OperationType.人员维护删除.ToString();
                    help.LogType = 1;
                    // Written only after a successful delete, with the same login context and
                    // LogType as the department log.
                    help.OperationDescribe = string.Format("{0}在人员维护中对{1}进行删除。", Config.LoginName, OperationEmployeeList[0].DoctorName);

                    doctorMaintainBFL.RecordEmployeeLog(help);
                }
            }
        }

        private void btnSearchEmployee_Click(object sender, EventArgs e)
        {
            List<Employee> lst = new List<Employee>();
            string cont = null;
            cont = txtEmployee.Text.Trim();
            // Case-sensitive substring match on DoctorID or DoctorName. An empty box returns every
            // row with a non-null ID or name.
            lst = EmployeeList.Where(x => (x.DoctorID != null && x.DoctorID.IndexOf(cont) >= 0) || (x.DoctorName != null && x.DoctorName.IndexOf(cont) >= 0)).ToList();
            // The type column is bound, so it shows the labels GetEmployeeList wrote into
            // EmployeeList, which SetEmployeeValue maps back to their codes.
            dgvEmployee.DataSource = lst;
        }

        private void SetEmployeeValue()
        {
            // Leaves the previous OperationEmployeeList in place; the callers check for an empty
            // grid themselves.
            if (dgvEmployee.Rows.Count == 0)
            {
                return;
            }

            Employee emp = new Employee();
            OperationEmployeeList = new List<Employee>();

            // The update finds the row by ID (Employee's key) and keeps the person's department.
            emp.ID = int.Parse(dgvEmployee.CurrentRow.Cells["ColEmployeeID"].Value.ToString());
            emp.DepartmentID = dgvEmployee.CurrentRow.Cells["ColDepartmentID"].Value == null ? "" : dgvEmployee.CurrentRow.Cells["ColDepartmentID"].Value.ToString();
            emp.DepartmentName = dgvEmployee.CurrentRow.Cells["ColDepartmentName"].Value == null ? "" : dgvEmployee.CurrentRow.Cells["ColDepartmentName"].Value.ToString();
            emp.DoctorID = dgvEmployee.CurrentRow.Cells["ColDoctorID"].Value == null ? "" : dgvEmployee.CurrentRow.Cells["ColDoctorID"].Value.ToString();
            emp.DoctorName = dgvEmployee.CurrentRow.Cells["ColDoctorName"].Value == null ? "" : dgvEmployee.CurrentRow.Cells["ColDoctorName"].Value.ToString();
            emp.DoctorSex = dgvEmployee.CurrentRow.Cells["ColDoctorSex"].Value == null ? "" : dgvEmployee.CurrentRow.Cells["ColDoctorSex"].Value.ToString();
            emp.DoctorTitle = dgvEmployee.CurrentRow.Cells["ColDoctorTitle"].Value == null ? "" : dgvEmployee.CurrentRow.Cells["ColDoctorTitle"].Value.ToString();
            emp.DoctorIntroduction = dgvEmployee.CurrentRow.Cells["ColDoctorIntroduction"].Value == null ? "" : dgvEmployee.CurrentRow.Cells["ColDoctorIntroduction"].Value.ToString();
            emp.Note = dgvEmployee.CurrentRow.Cells["ColEmployeeNote"].Value == null ? "" : dgvEmployee.CurrentRow.Cells["ColEmployeeNote"].Value.ToString();
            // Reverses the load-time label: 医生 gives "01", and any other text gives "02".
            emp.EmployeeType = dgvEmployee.CurrentRow.Cells["ColEmployeeType"].Value.ToString() == "医生" ? "01" : "02";
            emp.Password = dgvEmployee.CurrentRow.Cells["ColPassword"].Value == null ? "" : dgvEmployee.CurrentRow.Cells["ColPassword"].Value.ToString();
            // These hidden flag columns must hold integer text, or the parse throws to the calling
            // button handler.
            emp.IsVisit = int.Parse(dgvEmployee.CurrentRow.Cells["ColIsVisit"].Value.ToString());
            emp.IsAdmin = int.Parse(dgvEmployee.CurrentRow.Cells["ColIsAdmin"].Value.ToString());
            emp.IsRoomAdmin = int.Parse(dgvEmployee.CurrentRow.Cells["ColIsRoomAdmin"].Value.ToString());

            OperationEmployeeList.Add(emp);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            txtEmployee.Clear();
        }

        private void txtEmployee_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The search handler ignores its arguments, so passing nulls is enough.
                btnSearchEmployee_Click(null, null);
            }
        }

        private void dgvEmployee_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e == null || e.RowIndex == -1)
                return;

            DevComponents.DotNetBar.Controls.DataGridViewX dgv = (DevComponents.DotNetBar.Controls.DataGridViewX)sender;
            if (dgv.Name == "dgvEmployee")
            {
                //序号
                if (e.ColumnIndex == dgv.Columns["Column1"].Index)
                {
                    // Same 1-based row numbering as the department grid, for example row 0 shows
                    // 1.
                    e.Value = e.RowIndex + 1;
                }
            }
        }

        #endregion
    }
}
