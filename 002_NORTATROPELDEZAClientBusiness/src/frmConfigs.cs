/*
 * Manages configuration entries and three lists: departments, employees and rooms. Configuration
 * entries appear in a three-level tree: module groups, hospital-wide entries, and per-department
 * overrides. The user can add, update or delete department-level overrides. On load, a background
 * thread fills configsList, and the UI thread then builds the tree and the employee and room
 * grids. The department grid loads only when its tab is clicked. Each grid tab keeps a cached list
 * for in-memory search. It also builds a one-item Operation list from the current row and passes
 * it to a modal edit dialog or to a delete call. In the tree, Save uses the isAdd mode that the
 * Add or Update button set last.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NORTATRO.PELDEZA.Client.BFL;
using NORTATRO.PELDEZA.Client.Common;
using NORTATRO.PELDEZA.Model;

namespace NORTATRO.PELDEZA.Client.Business
{
    public partial class frmConfigs : MetroAppForm
    {
        public frmConfigs()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handshake counter between the loading thread and frmConfigs_Load. It goes 1 → 0 when
        /// UpdateConfigsList finishes, then 0 → -1 once the UI has been filled. It is volatile so
        /// the spinning UI thread sees the other thread's write.
        /// </summary>
        volatile int LoadCount = 1;

        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
        ConfigsBFL oCBfl = new ConfigsBFL();
        private void timer_Tick(object sender, EventArgs e) { }

        /// <summary>
        /// Copies the login context from the static Config values into the status bar. The date is
        /// formatted like "2024年03月05日".
        /// </summary>
        void UpdateUserInfo()
        {
            lblName.Text = Config.LoginName;
            lblEmpType.Text = Config.Title;
            lblDepartmentName.Text = Config.LoginDepName;
            lblRoomName.Text = Config.LoginRoomName;
            lblDate.Text = DateTime.Now.ToString("yyyy年MM月dd日");
        }

        /// <summary>
        /// Runs on the UI thread only after configsList is filled, because UpdateTree reads that
        /// list. The department grid is not filled here; metroTabItem6_Click fills it.
        /// </summary>
        private void frmLoad()
        {
            UpdateUserInfo();
            UpdateTree();
            GetEmployeeList();
            GetRoomList();
        }
        /// <summary>
        /// Fetches the configuration list on a separate thread, then keeps the UI thread inside
        /// this handler until that thread decrements LoadCount.
        /// </summary>
        private void frmConfigs_Load(object sender, EventArgs e)
        {
            var thd1 = new Thread(() => UpdateConfigsList());
            thd1.Start();
            // The loop spins while LoadCount is 1. At 0 it calls frmLoad exactly once and drops
            // LoadCount to -1, which ends the loop. If the worker throws, its finally block still
            // decrements LoadCount, so the loop ends and the tree is built from whatever the list
            // holds.
            while (LoadCount >= 0)
            {
                if (LoadCount == 0)
                {
                    frmLoad();
                    LoadCount--;
                }
            }
        }

        /// <summary>
        /// Recursively marks every descendant of node whose text contains the trimmed search text,
        /// and returns how many matched in the whole subtree. A leaf returns 0 at once; the
        /// caller's loop has already reset and tested the leaf's own color. Example: module M has
        /// config "A1", which has a matching department child, and config "B2" with no children.
        /// Searching "A" counts A1 (1) plus its child (1), and B2 adds 0, so the call returns 2 and
        /// M and A1 are expanded.
        /// </summary>
        int SeachNodes(TreeNode node)
        {
            int num = 0;
            if (node.Nodes.Count == 0)
            {
                return 0;
            }
            foreach (TreeNode tn in node.Nodes)
            {
                tn.ForeColor = Color.Empty;
                // An empty or all-space search text is contained in every string, so every
                // non-root node turns green and is counted.
                if (tn.Text.Contains(txtSeach.Text.Trim()))
                {
                    tn.ForeColor = Color.Green;
                    num++;
                }
                num += SeachNodes(tn);
            }
            if (num > 0)
            {
                // A level-1 node's parent is a module root. Expanding the parent here makes a
                // match two levels down visible even before the root's own call reaches its expand
                // step.
                if (node.Level == 1)
                {
                    node.Parent.Expand();
                }
                node.Expand();
            }
            else
            {
                // Subtrees with no match are collapsed, so each search shows only the branches
                // that hit.
                node.Collapse();
            }
            return num;
        }


        #region 科室配置
        /// <summary>
        /// In-memory copy of all configuration rows. The tree, the selection handler and Save all
        /// find entries here by ID, so it must match the tree that was last built.
        /// </summary>
        List<Configs> configsList = new List<Configs>();
        /// <summary>
        /// Runs on the worker thread from frmConfigs_Load. It only fills the list and leaves the UI
        /// to frmLoad.
        /// </summary>
        private void UpdateConfigsList()
        {
            try
            {
                configsList.Clear();
                configsList.AddRange(oCBfl.GetAllConfig());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                // The decrement is in finally so the spinning loop in frmConfigs_Load also ends
                // when the fetch throws.
                LoadCount--;
            }
        }
        /// <summary>
        /// Reload used after a successful save or delete. It runs synchronously on the UI thread
        /// and rebuilds the tree, unlike the threaded first load.
        /// </summary>
        private void ConfigLoad()
        {
            try
            {
                configsList.Clear();
                configsList.AddRange(this.oCBfl.GetAllConfig());
                UpdateTree();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// 更新配置树
        /// </summary>
        private void UpdateTree()
        {
            try
            {
                // Rebinds the department combo on every rebuild. DepartmentID becomes
                // SelectedValue, which btnSave_Click stores on the config.
                var dept = oCBfl.GetALLDep();
                txtDep.DataSource = dept;
                txtDep.ValueMember = "DepartmentID";
                txtDep.DisplayMember = "DepartmentName";

                tvConfigList.Nodes.Clear();
                // Distinct module keys, in the order each first appears in configsList. Each key
                // becomes one root node whose Tag is the module key, not a config ID.
                var module = configsList.GroupBy(a => a.Module).Select(a => a.Key).ToList();
                foreach (var itemModule in module)
                {
                    var itemNode = new TreeNode();
                    // The root's caption is the InputStr of the first row in this module with an
                    // empty ParamValue. If no such row exists, it falls back to the InputStr of a
                    // default-constructed Configs.
                    itemNode.Text = (configsList.Where(a => string.IsNullOrEmpty(a.ParamValue) && a.Module == itemModule).Count() > 0
                     ? configsList.Where(a => string.IsNullOrEmpty(a.ParamValue) && a.Module == itemModule).ToList()[0] : new Configs()).InputStr;
                    itemNode.Tag = (itemModule);

                    // Level 1 holds hospital-wide entries: rows in this module with a value and no
                    // DepartmentID. Rows with an empty ParamValue were used only for the module
                    // caption above.
                    var configs = configsList.Where(a => a.Module == itemModule && !string.IsNullOrEmpty(a.ParamValue) && string.IsNullOrEmpty(a.DepartmentID)).ToList();
                    foreach (var itemConfig in configs)
                    {
                        var configNode = new TreeNode();
                        string ParamValue = string.Empty;
                        // The shown value is ParamValue only when StopFlag is 0, otherwise
                        // DefaultValue. For example, StopFlag 1, ParamValue "5" and DefaultValue
                        // "3" display as "(当前值：3)". An empty result displays as "无".
                        if (itemConfig.StopFlag == 0)
                            ParamValue = itemConfig.ParamValue;
                        else
                            ParamValue = itemConfig.DefaultValue;
                        configNode.Text = itemConfig.InputStr + "(当前值：" + (string.IsNullOrEmpty(ParamValue) ? "无" : ParamValue) + ")";
                        configNode.Tag = itemConfig.ID;
                        itemNode.Nodes.Add(configNode);

                        // Level 2 holds the department overrides for the same module and ParamName
                        // as the entry above. Their Tag is also the row ID, so selection and Save
                        // find them the same way.
                        var list = configsList.Where(a => a.Module == itemModule && a.ParamName == itemConfig.ParamName && !string.IsNullOrEmpty(a.DepartmentID)).ToList();
                        foreach (var item in list)
                        {
                            var node = new TreeNode();
                            if (item.StopFlag == 0)
                                ParamValue = item.ParamValue;
                            else
                                ParamValue = item.DefaultValue;
                            node.Text = item.DepartmentName + "(当前值：" + (string.IsNullOrEmpty(ParamValue) ? "无" : ParamValue) + ")";
                            node.Tag = item.ID;
                            configNode.Nodes.Add(node);
                        }
                    }
                    tvConfigList.Nodes.Add(itemNode);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            txtSeach.Text = string.Empty;
        }

        /// <summary>
        /// Only children of the root nodes are tested, because the loop passes each root to
        /// SeachNodes and that method checks only child nodes. Module captions themselves never
        /// match.
        /// </summary>
        private void btnSeach_Click(object sender, EventArgs e)
        {
            int num = 0;
            foreach (TreeNode tn in tvConfigList.Nodes)
            {
                num += SeachNodes(tn);
            }

            if (num == 0)
            {
                Msg.Show("没有找到相关的数据！");
                return;
            }
            else
            {
                Msg.Show("当前检索到" + num + "条数据！");
            }
        }

        /// <summary>
        /// Same search and message as btnSeach_Click, triggered by Enter in the search box.
        /// </summary>
        private void txtSeach_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                int num = 0;
                foreach (TreeNode tn in tvConfigList.Nodes)
                {
                    num += SeachNodes(tn);
                }

                if (num == 0)
                {
                    Msg.Show("没有找到相关的数据！");
                    return;
                }
                else
                {
                    Msg.Show("当前检索到" + num + "条数据！");
                }
            }

        }

        private void tvConfigList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Any new selection leaves edit mode. After clicking Add or Update, the user must keep
            // the same node selected until Save.
            btnSave.Enabled = false;
            // Root nodes carry a module key instead of an ID, so they are handled before the ID
            // lookup. The Add button's state is left as it was.
            if (tvConfigList.SelectedNode.Level == 0)
            {
                btnDelDepConfig.Enabled = false;
                btnUpdateDepConfig.Enabled = false;
                txtConfigName.Text = string.Empty;
                txtDep.Text = string.Empty;
                txtParamValue.Text = string.Empty;
                txtDefaultValue.Text = string.Empty;
                txtNote.Text = string.Empty;
            }
            else
            {
                // Finds the config by comparing its ID with the node Tag as strings. Indexing [0]
                // assumes the node came from the current configsList.
                var config = configsList.Where(a => a.ID.ToString() == tvConfigList.SelectedNode.Tag.ToString()).ToList()[0];
                txtConfigName.Text = config.InputStr;
                txtDep.Text = config.DepartmentName;
                txtParamValue.Text = config.ParamValue;

                txtDefaultValue.Text = config.DefaultValue;
                txtNote.Text = config.Note;

                if (tvConfigList.SelectedNode.Level == 1)
                {
                    btnAddDepConfig.Enabled = true;//新增科室配置按钮启用
                    btnDelDepConfig.Enabled = false;//删除配置按钮不可用
                    btnUpdateDepConfig.Enabled = false;//修改配置按钮不可用
                }
                if (tvConfigList.SelectedNode.Level == 2)
                {
                    btnAddDepConfig.Enabled = false;//新增科室配置按钮不可用
                    btnDelDepConfig.Enabled = true;//删除配置按钮启用
                    btnUpdateDepConfig.Enabled = true;//修改配置按钮启用
                }
            }
        }

        /// <summary>
        /// Adding a department override starts from a hospital-wide (level 1) node. Save then sends
        /// that entry, with the chosen department and value, to InsertDepConfig.
        /// </summary>
        private void btnAddDepConfig_Click(object sender, EventArgs e)
        {
            if (tvConfigList.SelectedNode == null || tvConfigList.SelectedNode.Level != 1)
            {
                Msg.Show("请选择需要新增科室配置的全院配置节点进行操作！");
                return;
            }
            txtDep.Focus();
            txtDep.Text = string.Empty;
            btnSave.Enabled = true;
            isAdd = true;
        }

        private void btnDelDepConfig_Click(object sender, EventArgs e)
        {
            // The confirmation comes before the level check, so the user confirms first and may
            // then be told the node is the wrong level. The delete proceeds only when Msg.Show
            // returns DialogResult.OK.
            var ret = Msg.Show("确认删除该配置吗？");
            if (ret != DialogResult.OK) return;

            if (tvConfigList.SelectedNode == null || tvConfigList.SelectedNode.Level != 2)
            {
                Msg.Show("请确认选择的数据，只能删除科室的配置信息！");
                return;
            }
            var config = configsList.Where(a => a.ID.ToString() == tvConfigList.SelectedNode.Tag.ToString()).ToList()[0];
            var res = this.oCBfl.DelDepConfig(config);

            Msg.Show(res.Msg);
            if (res.IsSuccess)
            {
                // The list and tree are rebuilt from the source, so the deleted node disappears
                // and the detail fields are cleared.
                ConfigLoad();
                txtConfigName.Text = string.Empty;
                txtDep.Text = string.Empty;
                txtParamValue.Text = string.Empty;
                txtDefaultValue.Text = string.Empty;
                txtNote.Text = string.Empty;
            }
            btnDelDepConfig.Enabled = false;
        }

        private void btnUpdateDepConfig_Click(object sender, EventArgs e)
        {
            if (tvConfigList.SelectedNode == null || tvConfigList.SelectedNode.Level != 2)
            {
                Msg.Show("请确认选择的数据，只能修改科室的配置信息！");
                return;
            }
            btnSave.Enabled = true;
            isAdd = false;
        }
        /// <summary>
        /// Chooses Insert or Update in btnSave_Click. btnAddDepConfig_Click sets it true and
        /// btnUpdateDepConfig_Click sets it false; both also enable Save.
        /// </summary>
        bool isAdd = false;
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtDep.Text))
            {
                Msg.Show("请选择科室后重试！");
                return;
            }
            if (string.IsNullOrEmpty(txtParamValue.Text))
            {
                Msg.Show("配置值不能为空，请输入后重试！");
                return;
            }
            // The cached entry in configsList is changed in place before the call. On success,
            // ConfigLoad replaces the whole list.
            var config = configsList.Where(a => a.ID.ToString() == tvConfigList.SelectedNode.Tag.ToString()).ToList()[0];
            config.DepartmentName = txtDep.Text;
            config.DepartmentID = txtDep.SelectedValue.ToString();
            config.ParamValue = txtParamValue.Text;
            Reslut res = null;
            // When adding, the selected node is the hospital-wide entry, so its object carries the
            // new department and value into InsertDepConfig.
            if (isAdd)
            {
                res = oCBfl.InsertDepConfig(config);
            }
            else
            {
                res = oCBfl.UpdateDepConfig(config);
            }
            // All tree action buttons are disabled whatever the result. The user has to reselect a
            // node to act again.
            btnAddDepConfig.Enabled = false;//新增科室配置按钮不可用
            btnDelDepConfig.Enabled = false;//删除配置按钮不可用
            btnUpdateDepConfig.Enabled = false;//修改配置按钮不可用
            btnSave.Enabled = false;
            Msg.Show(res.Msg);
            if (res.IsSuccess)
            {
                ConfigLoad();
                txtConfigName.Text = string.Empty;
                txtDep.Text = string.Empty;
                txtParamValue.Text = string.Empty;
                txtDefaultValue.Text = string.Empty;
                txtNote.Text = string.Empty;
            }
        }
        #endregion

        #region 科室维护
        DepartmentMaintainBFL deptMaintainBFL = new DepartmentMaintainBFL();
        /// <summary>
        /// Last list fetched by GetDeptList. Search filters it in memory, and SetDeptValue reads it
        /// for the introduction and note checks.
        /// </summary>
        List<Department> DeptList = new List<Department>();
        /// <summary>
        /// Rebuilt by SetDeptValue as a one-item list holding the current grid row. It is passed to
        /// the edit dialog or to DeleteDeptList.
        /// </summary>
        List<Department> OperationDeptList = new List<Department>();
        private void btnAddDept_Click(object sender, EventArgs e)
        {
            frmInputDeptMaintain frm = new frmInputDeptMaintain();
            frm.IsChange = false;
            frm.ShowDialog();
            if (frm.IsSuccess)
            {
                Msg.Show("新增科室成功！");
                // The grid reloads only when the dialog reports success.
                GetDeptList();
            }
        }

        private void btnChangeDept_Click(object sender, EventArgs e)
        {
            if (dgDeptList.CurrentRow == null) return;
            SetDeptValue();
            frmInputDeptMaintain frm = new frmInputDeptMaintain();
            frm.DeptList = OperationDeptList;
            frm.IsChange = true;
            frm.ShowDialog();
            if (frm.IsSuccess)
            {
                Msg.Show("更新科室成功！");
                GetDeptList();
            }
        }

        private void btnDeleteDept_Click(object sender, EventArgs e)
        {
            if (dgDeptList.CurrentRow == null) return;
            SetDeptValue();
            // The delete runs without confirmation. Only success is reported, and the grid reloads
            // only then.
            var res = deptMaintainBFL.DeleteDeptList(OperationDeptList);
            if (res.IsSuccess)
            {
                Msg.Show("删除科室成功！");
                GetDeptList();
            }
        }

        private void btnDeptSearch_Click(object sender, EventArgs e)
        {
            List<Department> deptList = new List<Department>();
            string content = null;
            content = txtDeptSearch.Text;
            // Matches in memory on department name or ID with IndexOf. An empty box matches every
            // row whose name or ID is non-null.
            deptList = DeptList.Where(x => (x.DepartmentName != null && x.DepartmentName.IndexOf(content) >= 0) || (x.DepartmentID != null && x.DepartmentID.IndexOf(content) >= 0)).ToList();
            dgDeptList.DataSource = deptList;
        }

        private void btnDeptClear_Click(object sender, EventArgs e)
        {
            txtDeptSearch.Clear();
        }

        private void txtDeptSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter reuses the search handler. Neither argument is used there, so nulls are
                // passed.
                btnDeptSearch_Click(null, null);
            }
        }

        /// <summary>
        /// 显示科室列表
        /// </summary>
        private void metroTabItem6_Click(object sender, EventArgs e)
        {
            GetDeptList();
        }

        /// <summary>
        /// 获取科室列表
        /// </summary>
        private void GetDeptList()
        {
            dgDeptList.AutoGenerateColumns = false;
            // Only departments returned for the logged-in user's ID are listed.
            DeptList = deptMaintainBFL.GetByNurseID(new Param { EmployeeID = Config.LoginID });
            dgDeptList.DataSource = DeptList;
            // Row i is assumed to be DeptList[i], which holds right after binding. Type codes "1",
            // "2" and "3" are shown as text; any other code is left as bound.
            for (int i = 0; i < DeptList.Count; i++)
            {
                switch (DeptList[i].DepartmentType)
                {
                    case "1":
                        dgDeptList.Rows[i].Cells["ColDeptType"].Value = "门诊";
                        break;
                    case "2":
                        dgDeptList.Rows[i].Cells["ColDeptType"].Value = "医技";
                        break;
                    case "3":
                        dgDeptList.Rows[i].Cells["ColDeptType"].Value = "药房";
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// 设置科室参数值
        /// </summary>
        private void SetDeptValue()
        {
            var dept = new Department();
            OperationDeptList = new List<Department>();
            // The hidden ColID column supplies the record key that the dialog and delete call
            // need.
            dept.ID = int.Parse(dgDeptList.CurrentRow.Cells["ColID"].Value.ToString());
            dept.DepartmentID = dgDeptList.CurrentRow.Cells["ColDeptID"].Value.ToString();
            dept.DepartmentName = dgDeptList.CurrentRow.Cells["ColDeptName"].Value.ToString();
            // This reverses the mapping in GetDeptList, turning display text back into a type
            // code. Unknown text is kept as the raw type code.
            switch (dgDeptList.CurrentRow.Cells["ColDeptType"].Value.ToString())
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
                    dept.DepartmentType = dgDeptList.CurrentRow.Cells["ColDeptType"].Value.ToString();
                    break;
            }
            // The introduction and note cells are read only when the cached department with the
            // same DepartmentID has a non-null value. Otherwise the fields stay null.
            if (DeptList.Where(a => a.DepartmentID == dept.DepartmentID).FirstOrDefault().DepartIntroduction != null)
            {
                dept.DepartIntroduction = dgDeptList.CurrentRow.Cells["ColDeptIntroduction"].Value.ToString();
            }
            if (DeptList.Where(a => a.DepartmentID == dept.DepartmentID).FirstOrDefault().Note != null)
            {
                dept.Note = dgDeptList.CurrentRow.Cells["ColNote"].Value.ToString();
            }
            OperationDeptList.Add(dept);
        }

        #endregion

        #region 人员维护

        DoctorMaintainBFL doctorMaintainBFL = new DoctorMaintainBFL();
        List<Employee> EmployeeList = new List<Employee>();
        /// <summary>
        /// Rebuilt by SetEmployeeValue as a one-item list for the edit dialog or
        /// DeleteEmployeeList.
        /// </summary>
        List<Employee> OperationEmployeeList = new List<Employee>();
        private void btnAddEmployee_Click(object sender, EventArgs e)
        {
            frmInputDoctorMaintain frm = new frmInputDoctorMaintain();
            frm.IsChange = false;
            frm.ShowDialog();
            if (frm.IsSuccess)
            {
                Msg.Show("新增人员成功！");
                GetEmployeeList();
            }
        }

        private void btnChangeEmployee_Click(object sender, EventArgs e)
        {
            if (dgEmployeeList.CurrentRow == null) return;
            SetEmployeeValue();
            frmInputDoctorMaintain frm = new frmInputDoctorMaintain();
            frm.EmployeeList = OperationEmployeeList;
            frm.IsChange = true;
            frm.ShowDialog();
            if (frm.IsSuccess)
            {
                Msg.Show("更新人员成功！");
                GetEmployeeList();
            }
        }

        private void btnDeleteEmployee_Click(object sender, EventArgs e)
        {
            if (dgEmployeeList.CurrentRow == null) return;
            SetEmployeeValue();
            var res = doctorMaintainBFL.DeleteEmployeeList(OperationEmployeeList);
            if (res.IsSuccess)
            {
                Msg.Show("删除人员成功！");
                GetEmployeeList();
            }
        }

        private void btnEmployeeSearch_Click(object sender, EventArgs e)
        {
            List<Employee> employeeList = new List<Employee>();
            string content = null;
            content = txtEmployeeSearch.Text;
            // Matches department name, doctor name or doctor ID. An empty box matches every row
            // with any of these non-null.
            employeeList = EmployeeList.Where(x => (x.DepartmentName != null && x.DepartmentName.IndexOf(content) >= 0) || (x.DoctorName != null && x.DoctorName.IndexOf(content) >= 0) || (x.DoctorID != null && x.DoctorID.IndexOf(content) >= 0)).ToList();
            dgEmployeeList.DataSource = employeeList;
        }

        private void btnEmployeeClear_Click(object sender, EventArgs e)
        {
            txtEmployeeSearch.Clear();
        }

        private void txtEmployeeSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnEmployeeSearch_Click(null, null);
            }
        }

        /// <summary>
        /// 显示人员列表
        /// </summary>
        private void metroTabItem7_Click(object sender, EventArgs e)
        {
            GetEmployeeList();
        }

        /// <summary>
        /// 获取人员列表
        /// </summary>
        private void GetEmployeeList()
        {
            dgEmployeeList.AutoGenerateColumns = false;
            // Unlike the department and room lists, this fetch takes no login filter.
            EmployeeList = doctorMaintainBFL.GetEmployeeList();
            dgEmployeeList.DataSource = EmployeeList;
            for (int i = 0; i < EmployeeList.Count; i++)
            {
                // "01" shows as 医生, and any other code shows as 护士. SetEmployeeValue reverses
                // this.
                dgEmployeeList.Rows[i].Cells["ColEmployeeType"].Value = EmployeeList[i].EmployeeType == "01" ? "医生" : "护士";
            }
        }

        /// <summary>
        /// 设置人员参数值
        /// </summary>
        private void SetEmployeeValue()
        {
            var employee = new Employee();
            OperationEmployeeList = new List<Employee>();
            var row = dgEmployeeList.CurrentRow;
            // The hidden ID, password and IsVisit columns carry these values, so the dialog and
            // delete call get the full record.
            employee.ID = SafeConvert.ObjectToIntDef(row.Cells["ColEmployeeID"].Value, 0);
            employee.DoctorID = Convert.ToString(row.Cells["ColDoctorID"].Value);
            employee.DoctorName = Convert.ToString(row.Cells["ColDoctorName"].Value);
            employee.DoctorSex = Convert.ToString(row.Cells["ColDoctorSex"].Value);
            employee.DepartmentID = Convert.ToString(row.Cells["ColDepartmentID"].Value);
            employee.DepartmentName = Convert.ToString(row.Cells["ColDepartmentName"].Value);
            employee.DoctorTitle = Convert.ToString(row.Cells["ColDoctorTitle"].Value);
            employee.DoctorIntroduction = Convert.ToString(row.Cells["ColDoctorIntroduction"].Value);
            employee.Note = Convert.ToString(row.Cells["ColEmployeeNote"].Value);
            // The reverse mapping writes "02" for anything but 医生. For example, a stored type "03"
            // is shown as 护士 and comes back as "02".
            employee.EmployeeType = Convert.ToString(row.Cells["ColEmployeeType"].Value) == "医生" ? "01" : "02";
            employee.Password = Convert.ToString(row.Cells["ColPassword"].Value);
            // If the IsVisit cell cannot be converted, 3 is passed to SafeConvert as the fallback
            // value.
            employee.IsVisit = SafeConvert.ObjectToIntDef(row.Cells["ColIsVisit"].Value, 3);
            OperationEmployeeList.Add(employee);
        }

        #endregion

        #region 诊室维护

        RoomMaintainBFL roomMaintainBFL = new RoomMaintainBFL();
        List<Room> RoomList = new List<Room>();
        List<Room> OperationRoomList = new List<Room>();
        private void btnAddRoom_Click(object sender, EventArgs e)
        {
            frmInputRoomMaintain frm = new frmInputRoomMaintain();
            frm.IsChange = false;
            frm.ShowDialog();
            if (frm.IsSuccess)
            {
                Msg.Show("新增诊室成功！");
                GetRoomList();
            }
        }

        private void btnChangeRoom_Click(object sender, EventArgs e)
        {
            // The guard checks that the grid has rows instead of checking CurrentRow, and
            // SetRoomValue then reads CurrentRow.
            if(dgRoomList.Rows.Count > 0)
            {
                SetRoomValue();
                frmInputRoomMaintain frm = new frmInputRoomMaintain();
                frm.RoomList = OperationRoomList;
                frm.IsChange = true;
                frm.ShowDialog();
                if (frm.IsSuccess)
                {
                    Msg.Show("更新诊室成功！");
                    GetRoomList();
                }
            }
        }

        private void btnDeleteRoom_Click(object sender, EventArgs e)
        {
            if(dgRoomList.Rows.Count > 0)
            {
                SetRoomValue();
                var res = roomMaintainBFL.DeleteRoomList(OperationRoomList);
                if (res.IsSuccess)
                {
                    Msg.Show("删除诊室成功！");
                    GetRoomList();
                }
            }
        }

        private void btnRoomSearch_Click(object sender, EventArgs e)
        {
            List<Room> roomList = new List<Room>();
            string content = null;
            content = txtRoomSearch.Text;
            roomList = RoomList.Where(x => (x.RoomName != null && x.RoomName.IndexOf(content) >= 0) || (x.DepartmentName != null && x.DepartmentName.IndexOf(content) >= 0)).ToList();
            dgRoomList.DataSource = roomList;
            // The four display columns are unbound, so rebinding leaves them blank. This loop
            // refills them for the filtered rows.
            for (int i = 0; i < roomList.Count; i++)
            {
                dgRoomList.Rows[i].Cells["ColRoomModelID"].Value = roomList[i].ModelID == 1 ? "医生模式" : "诊室模式";
                dgRoomList.Rows[i].Cells["ColRoomStopFlag"].Value = roomList[i].StopFlag == 0 ? "开诊" : "停诊";
                dgRoomList.Rows[i].Cells["ColRoomIsShowOrdinary"].Value = roomList[i].IsShowOrdinary == 0 ? "不显示" : "显示";
                dgRoomList.Rows[i].Cells["ColCallItem"].Value = roomList[i].CallItem == 1 ? "显示" : "不显示";
            }
        }

        private void btnRoomClear_Click(object sender, EventArgs e)
        {
            txtRoomSearch.Clear();
        }

        private void txtRoomSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnRoomSearch_Click(null, null);
            }
        }

        /// <summary>
        /// 显示诊室列表
        /// </summary>
        private void metroTabItem8_Click(object sender, EventArgs e)
        {
            GetRoomList();
        }

        /// <summary>
        /// 获取诊室列表
        /// </summary>
        private void GetRoomList()
        {
            dgRoomList.AutoGenerateColumns = false;
            // Only rooms returned for the logged-in user's ID are listed.
            RoomList = roomMaintainBFL.GetRoomByNurseID(Config.LoginID);
            dgRoomList.DataSource = RoomList;
            for (int i = 0; i < RoomList.Count; i++)
            {
                // ModelID 1 shows 医生模式 and any other value 诊室模式. StopFlag 0 shows 开诊, otherwise
                // 停诊. IsShowOrdinary 0 shows 不显示, otherwise 显示. CallItem 1 shows 显示, otherwise
                // 不显示.
                dgRoomList.Rows[i].Cells["ColRoomModelID"].Value = RoomList[i].ModelID == 1 ? "医生模式" : "诊室模式";
                dgRoomList.Rows[i].Cells["ColRoomStopFlag"].Value = RoomList[i].StopFlag == 0 ? "开诊" : "停诊";
                dgRoomList.Rows[i].Cells["ColRoomIsShowOrdinary"].Value = RoomList[i].IsShowOrdinary == 0 ? "不显示" : "显示";
                dgRoomList.Rows[i].Cells["ColCallItem"].Value = RoomList[i].CallItem == 1 ? "显示" : "不显示";
            }
        }

        /// <summary>
        /// 设置诊室参数值
        /// </summary>
        private void SetRoomValue()
        {
            var room = new Room();
            OperationRoomList = new List<Room>();
            room.ID = int.Parse(dgRoomList.CurrentRow.Cells["ColIDRoom"].Value.ToString());
            room.RoomID = dgRoomList.CurrentRow.Cells["ColRoomID"].Value == null ? "" : dgRoomList.CurrentRow.Cells["ColRoomID"].Value.ToString();
            room.RoomName = dgRoomList.CurrentRow.Cells["ColRoomName"].Value == null ? "" : dgRoomList.CurrentRow.Cells["ColRoomName"].Value.ToString();
            room.DepartmentID = dgRoomList.CurrentRow.Cells["ColRoomDeptID"].Value == null ? "" : dgRoomList.CurrentRow.Cells["ColRoomDeptID"].Value.ToString();
            room.DepartmentName = dgRoomList.CurrentRow.Cells["ColRoomDeptName"].Value == null ? "" : dgRoomList.CurrentRow.Cells["ColRoomDeptName"].Value.ToString();
            room.HisRoomNo = dgRoomList.CurrentRow.Cells["ColRoomAddress"].Value == null ? "" : dgRoomList.CurrentRow.Cells["ColRoomAddress"].Value.ToString();
            // The flags are rebuilt from the display text. Anything but 开诊, including a blank
            // cell, gives StopFlag 1.
            room.StopFlag = (dgRoomList.CurrentRow.Cells["ColRoomStopFlag"].Value == null ? "" : dgRoomList.CurrentRow.Cells["ColRoomStopFlag"].Value.ToString()) == "开诊" ? 0 : 1;
            room.Note = dgRoomList.CurrentRow.Cells["ColRoomNote"].Value == null ? "" : dgRoomList.CurrentRow.Cells["ColRoomNote"].Value.ToString();
            // Any mode text other than 医生模式 gives ModelID 2, even if the stored value was another
            // number.
            room.ModelID = dgRoomList.CurrentRow.Cells["ColRoomModelID"].Value.ToString() == "医生模式" ? 1 : 2;
            room.IsShowOrdinary = (dgRoomList.CurrentRow.Cells["ColRoomIsShowOrdinary"].Value == null ? "" : dgRoomList.CurrentRow.Cells["ColRoomIsShowOrdinary"].Value.ToString()) == "不显示" ? 0 : 1;
            // These four fields come from the cached RoomList entry with the same hidden RoomID,
            // not from the grid. The grid's "address" column is bound to HisRoomNo, which is read
            // above.
            room.RoomNo = RoomList.Where(a => a.RoomID == room.RoomID).FirstOrDefault().RoomNo;
            room.LEDRoomNo = RoomList.Where(a => a.RoomID == room.RoomID).FirstOrDefault().LEDRoomNo;
            room.RoomAddress = RoomList.Where(a => a.RoomID == room.RoomID).FirstOrDefault().RoomAddress;
            room.CallItem = RoomList.Where(a => a.RoomID == room.RoomID).FirstOrDefault().CallItem;
            OperationRoomList.Add(room);
        }

        #endregion
    }
}
