/*
 * Adds a department or edits one in place. On Load it either opens empty with the first type
 * selected, or fills the controls from DeptList[0] and locks the ID. On save, btnOK_Click checks
 * that ID and name are filled in and copies the controls into that department or into a new one.
 * It then sends it as a one-item list to update or insert, depending on IsChange, and hands the
 * result to Saved. Callers set IsChange, DeptList and optionally _departmentname before the form
 * loads.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NORTATRO.PELDEZA.Client.BFL;
using NORTATRO.PELDEZA.Model;

namespace NORTATRO.PELDEZA.Client.Business
{
    /// <summary>
    /// 科室维护录入：新增科室，或修改 DeptList 中的第一个科室
    /// </summary>
    public partial class frmInputDeptMaintain : frmInputMaintain
    {
        DepartmentMaintainBFL deptMaintainBFL = new DepartmentMaintainBFL();

        /// <summary>
        /// 要修改的科室（IsChange 为 true 时）
        /// </summary>
        public List<Department> DeptList = new List<Department>();

        /// <summary>
        /// 修改前的科室名称
        /// </summary>
        public string _departmentname;

        public frmInputDeptMaintain()
        {
            InitializeComponent();
        }

        private void frmInputDeptMaintain_Load(object sender, EventArgs e)
        {
            // An empty DeptList also opens in add mode, so DeptList[0] is never read from an empty
            // list.
            if (!IsChange || DeptList.Count == 0)
            {
                this.Text = "新增科室";
                // A new department therefore saves type "1" unless the user changes it.
                cboDepartmentType.SelectedIndex = 0;
                return;
            }
            Department dept = DeptList[0];
            // _departmentname, when set, takes precedence in the title; when it is null, the
            // stored name is used.
            this.Text = "修改科室：" + (_departmentname ?? dept.DepartmentName);
            txtDepartmentID.Text = dept.DepartmentID;
            // Read-only in edit mode, so the ID written back on save is the one that was loaded.
            txtDepartmentID.ReadOnly = true;
            txtDepartmentName.Text = dept.DepartmentName;
            // DepartmentType "1" 门诊, "2" 医技, "3" 药房, in the order of the list.
            int type;
            // For "2", TryParse gives 2 and the index is 1; "0", "4", null or non-numeric text
            // give -1, which leaves nothing selected.
            cboDepartmentType.SelectedIndex = int.TryParse(dept.DepartmentType, out type) && type >= 1 && type <= 3 ? type - 1 : -1;
            txtDepartIntroduction.Text = dept.DepartIntroduction;
            txtNote.Text = dept.Note;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Whitespace-only input counts as empty; the introduction and note are not checked or
            // trimmed.
            if (txtDepartmentID.Text.Trim() == "" || txtDepartmentName.Text.Trim() == "")
            {
                Msg.Show("科室编号和科室名称不能为空！");
                return;
            }
            // Department is a class, so in edit mode the caller's object is changed in place, even
            // if the save then fails.
            Department dept = IsChange && DeptList.Count > 0 ? DeptList[0] : new Department();
            dept.DepartmentID = txtDepartmentID.Text.Trim();
            dept.DepartmentName = txtDepartmentName.Text.Trim();
            // With no selection, DepartmentType keeps its loaded value, or the default of a new
            // Department.
            if (cboDepartmentType.SelectedIndex >= 0)
            {
                dept.DepartmentType = (cboDepartmentType.SelectedIndex + 1).ToString();
            }
            dept.DepartIntroduction = txtDepartIntroduction.Text;
            dept.Note = txtNote.Text;
            List<Department> list = new List<Department> { dept };
            Reslut res = IsChange ? deptMaintainBFL.UpdateDeptList(list) : deptMaintainBFL.InsertDeptList(list);
            Saved(res);
        }
    }
}
