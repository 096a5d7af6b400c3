/*
 * Adds an employee or edits one in place. On Load it binds the department list to cboDepartment,
 * then either sets defaults or fills the controls from EmployeeList[0]. On save it requires ID,
 * name and a selected Department, copies the controls into that employee or into a new one, and
 * maps the type selection to "01" or "02". It then sends the one-item list to update or insert,
 * depending on IsChange, and passes the result to Saved.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NORTATRO.PELDEZA.Client.BFL;
using NORTATRO.PELDEZA.Model;

namespace NORTATRO.PELDEZA.Client.Business
{
    /// <summary>
    /// 人员维护录入：新增人员，或修改 EmployeeList 中的第一个人员
    /// </summary>
    public partial class frmInputDoctorMaintain : frmInputMaintain
    {
        DoctorMaintainBFL doctorMaintainBFL = new DoctorMaintainBFL();

        /// <summary>
        /// 要修改的人员（IsChange 为 true 时）
        /// </summary>
        public List<Employee> EmployeeList = new List<Employee>();

        /// <summary>
        /// 修改前的人员姓名
        /// </summary>
        public string employeename;

        public frmInputDoctorMaintain()
        {
            InitializeComponent();
        }

        private void frmInputDoctorMaintain_Load(object sender, EventArgs e)
        {
            // Binding happens before the mode check so that both modes get the list, and
            // ValueMember lets SelectedValue below match by DepartmentID.
            cboDepartment.DisplayMember = "DepartmentName";
            cboDepartment.ValueMember = "DepartmentID";
            cboDepartment.DataSource = doctorMaintainBFL.GetDeptList();
            if (!IsChange || EmployeeList.Count == 0)
            {
                this.Text = "新增人员";
                cboDoctorSex.SelectedIndex = 0;
                cboEmployeeType.SelectedIndex = 0;
                return;
            }
            Employee employee = EmployeeList[0];
            this.Text = "修改人员：" + (employeename ?? employee.DoctorName);
            txtDoctorID.Text = employee.DoctorID;
            txtDoctorID.ReadOnly = true;
            txtDoctorName.Text = employee.DoctorName;
            // Only "男" or "女" match an item; if no item is selected, Convert.ToString in
            // btnOK_Click turns the null SelectedItem into "".
            cboDoctorSex.SelectedItem = employee.DoctorSex;
            // A null DepartmentID is looked up as "" instead.
            cboDepartment.SelectedValue = employee.DepartmentID ?? "";
            txtDoctorTitle.Text = employee.DoctorTitle;
            // EmployeeType "01" is a doctor and every other code a nurse, as frmConfigs shows it.
            cboEmployeeType.SelectedIndex = employee.EmployeeType == "01" ? 0 : 1;
            txtPassword.Text = employee.Password;
            txtDoctorIntroduction.Text = employee.DoctorIntroduction;
            txtNote.Text = employee.Note;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // null when the bound list is empty or nothing is selected, which blocks the save.
            Department dept = cboDepartment.SelectedItem as Department;
            if (txtDoctorID.Text.Trim() == "" || txtDoctorName.Text.Trim() == "" || dept == null)
            {
                Msg.Show("工号、姓名和科室不能为空！");
                return;
            }
            Employee employee = IsChange && EmployeeList.Count > 0 ? EmployeeList[0] : new Employee();
            employee.DoctorID = txtDoctorID.Text.Trim();
            employee.DoctorName = txtDoctorName.Text.Trim();
            employee.DoctorSex = Convert.ToString(cboDoctorSex.SelectedItem);
            employee.DepartmentID = dept.DepartmentID;
            // Both the department ID and its name are taken from the bound Department.
            employee.DepartmentName = dept.DepartmentName;
            employee.DoctorTitle = txtDoctorTitle.Text;
            // Index 0 gives "01" and any other index gives "02", so a loaded code such as "03"
            // shows as a nurse and is saved as "02".
            employee.EmployeeType = cboEmployeeType.SelectedIndex == 0 ? "01" : "02";
            employee.Password = txtPassword.Text;
            employee.DoctorIntroduction = txtDoctorIntroduction.Text;
            employee.Note = txtNote.Text;
            List<Employee> list = new List<Employee> { employee };
            // IsChange alone chooses between update and insert.
            Reslut res = IsChange ? doctorMaintainBFL.UpdateEmployeeList(list) : doctorMaintainBFL.InsertEmployee(list);
            Saved(res);
        }
    }
}
