namespace NORTATRO.PELDEZA.Client.Business
{
    partial class frmInputDoctorMaintain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblDoctorID = new System.Windows.Forms.Label();
            this.txtDoctorID = new System.Windows.Forms.TextBox();
            this.lblDoctorName = new System.Windows.Forms.Label();
            this.txtDoctorName = new System.Windows.Forms.TextBox();
            this.lblDoctorSex = new System.Windows.Forms.Label();
            this.cboDoctorSex = new System.Windows.Forms.ComboBox();
            this.lblDepartment = new System.Windows.Forms.Label();
            this.cboDepartment = new System.Windows.Forms.ComboBox();
            this.lblDoctorTitle = new System.Windows.Forms.Label();
            this.txtDoctorTitle = new System.Windows.Forms.TextBox();
            this.lblEmployeeType = new System.Windows.Forms.Label();
            this.cboEmployeeType = new System.Windows.Forms.ComboBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblDoctorIntroduction = new System.Windows.Forms.Label();
            this.txtDoctorIntroduction = new System.Windows.Forms.TextBox();
            this.lblNote = new System.Windows.Forms.Label();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblDoctorID
            // 
            this.lblDoctorID.Location = new System.Drawing.Point(20, 23);
            this.lblDoctorID.Name = "lblDoctorID";
            this.lblDoctorID.Size = new System.Drawing.Size(80, 20);
            this.lblDoctorID.Text = "工号";
            // 
            // txtDoctorID
            // 
            this.txtDoctorID.Location = new System.Drawing.Point(105, 20);
            this.txtDoctorID.Name = "txtDoctorID";
            this.txtDoctorID.Size = new System.Drawing.Size(205, 20);
            this.txtDoctorID.TabIndex = 0;
            // 
            // lblDoctorName
            // 
            this.lblDoctorName.Location = new System.Drawing.Point(20, 58);
            this.lblDoctorName.Name = "lblDoctorName";
            this.lblDoctorName.Size = new System.Drawing.Size(80, 20);
            this.lblDoctorName.Text = "姓名";
            // 
            // txtDoctorName
            // 
            this.txtDoctorName.Location = new System.Drawing.Point(105, 55);
            this.txtDoctorName.Name = "txtDoctorName";
            this.txtDoctorName.Size = new System.Drawing.Size(205, 20);
            this.txtDoctorName.TabIndex = 1;
            // 
            // lblDoctorSex
            // 
            this.lblDoctorSex.Location = new System.Drawing.Point(20, 93);
            this.lblDoctorSex.Name = "lblDoctorSex";
            this.lblDoctorSex.Size = new System.Drawing.Size(80, 20);
            this.lblDoctorSex.Text = "性别";
            // 
            // cboDoctorSex
            // 
            this.cboDoctorSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDoctorSex.Location = new System.Drawing.Point(105, 90);
            this.cboDoctorSex.Name = "cboDoctorSex";
            this.cboDoctorSex.Size = new System.Drawing.Size(205, 20);
            this.cboDoctorSex.TabIndex = 2;
            this.cboDoctorSex.Items.AddRange(new object[] { "男", "女" });
            // 
            // lblDepartment
            // 
            this.lblDepartment.Location = new System.Drawing.Point(20, 128);
            this.lblDepartment.Name = "lblDepartment";
            this.lblDepartment.Size = new System.Drawing.Size(80, 20);
            this.lblDepartment.Text = "科室";
            // 
            // cboDepartment
            // 
            this.cboDepartment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDepartment.Location = new System.Drawing.Point(105, 125);
            this.cboDepartment.Name = "cboDepartment";
            this.cboDepartment.Size = new System.Drawing.Size(205, 20);
            this.cboDepartment.TabIndex = 3;
            // 
            // lblDoctorTitle
            // 
            this.lblDoctorTitle.Location = new System.Drawing.Point(20, 163);
            this.lblDoctorTitle.Name = "lblDoctorTitle";
            this.lblDoctorTitle.Size = new System.Drawing.Size(80, 20);
            this.lblDoctorTitle.Text = "职称";
            // 
            // txtDoctorTitle
            // 
            this.txtDoctorTitle.Location = new System.Drawing.Point(105, 160);
            this.txtDoctorTitle.Name = "txtDoctorTitle";
            this.txtDoctorTitle.Size = new System.Drawing.Size(205, 20);
            this.txtDoctorTitle.TabIndex = 4;
            // 
            // lblEmployeeType
            // 
            this.lblEmployeeType.Location = new System.Drawing.Point(20, 198);
            this.lblEmployeeType.Name = "lblEmployeeType";
            this.lblEmployeeType.Size = new System.Drawing.Size(80, 20);
            this.lblEmployeeType.Text = "人员类别";
            // 
            // cboEmployeeType
            // 
            this.cboEmployeeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEmployeeType.Location = new System.Drawing.Point(105, 195);
            this.cboEmployeeType.Name = "cboEmployeeType";
            this.cboEmployeeType.Size = new System.Drawing.Size(205, 20);
            this.cboEmployeeType.TabIndex = 5;
            this.cboEmployeeType.Items.AddRange(new object[] { "医生", "护士" });
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(20, 233);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(80, 20);
            this.lblPassword.Text = "密码";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(105, 230);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(205, 20);
            this.txtPassword.TabIndex = 6;
            this.txtPassword.UseSystemPasswordChar = true;
            // 
            // lblDoctorIntroduction
            // 
            this.lblDoctorIntroduction.Location = new System.Drawing.Point(20, 268);
            this.lblDoctorIntroduction.Name = "lblDoctorIntroduction";
            this.lblDoctorIntroduction.Size = new System.Drawing.Size(80, 20);
            this.lblDoctorIntroduction.Text = "人员介绍";
            // 
            // txtDoctorIntroduction
            // 
            this.txtDoctorIntroduction.Location = new System.Drawing.Point(105, 265);
            this.txtDoctorIntroduction.Multiline = true;
            this.txtDoctorIntroduction.Name = "txtDoctorIntroduction";
            this.txtDoctorIntroduction.Size = new System.Drawing.Size(205, 60);
            this.txtDoctorIntroduction.TabIndex = 7;
            // 
            // lblNote
            // 
            this.lblNote.Location = new System.Drawing.Point(20, 343);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(80, 20);
            this.lblNote.Text = "备注";
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(105, 340);
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(205, 20);
            this.txtNote.TabIndex = 8;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(130, 380);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 30);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "保存";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(225, 380);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 30);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "取消";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // frmInputDoctorMaintain
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(330, 425);
            this.Controls.Add(this.lblDoctorID);
            this.Controls.Add(this.txtDoctorID);
            this.Controls.Add(this.lblDoctorName);
            this.Controls.Add(this.txtDoctorName);
            this.Controls.Add(this.lblDoctorSex);
            this.Controls.Add(this.cboDoctorSex);
            this.Controls.Add(this.lblDepartment);
            this.Controls.Add(this.cboDepartment);
            this.Controls.Add(this.lblDoctorTitle);
            this.Controls.Add(this.txtDoctorTitle);
            this.Controls.Add(this.lblEmployeeType);
            this.Controls.Add(this.cboEmployeeType);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lblDoctorIntroduction);
            this.Controls.Add(this.txtDoctorIntroduction);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.txtNote);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInputDoctorMaintain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "人员维护";
            this.Load += new System.EventHandler(this.frmInputDoctorMaintain_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblDoctorID;
        private System.Windows.Forms.TextBox txtDoctorID;
        private System.Windows.Forms.Label lblDoctorName;
        private System.Windows.Forms.TextBox txtDoctorName;
        private System.Windows.Forms.Label lblDoctorSex;
        private System.Windows.Forms.ComboBox cboDoctorSex;
        private System.Windows.Forms.Label lblDepartment;
        private System.Windows.Forms.ComboBox cboDepartment;
        private System.Windows.Forms.Label lblDoctorTitle;
        private System.Windows.Forms.TextBox txtDoctorTitle;
        private System.Windows.Forms.Label lblEmployeeType;
        private System.Windows.Forms.ComboBox cboEmployeeType;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label lblDoctorIntroduction;
        private System.Windows.Forms.TextBox txtDoctorIntroduction;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.TextBox txtNote;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
