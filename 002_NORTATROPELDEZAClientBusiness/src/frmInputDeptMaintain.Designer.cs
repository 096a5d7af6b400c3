namespace NORTATRO.PELDEZA.Client.Business
{
    partial class frmInputDeptMaintain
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
            this.lblDepartmentID = new System.Windows.Forms.Label();
            this.txtDepartmentID = new System.Windows.Forms.TextBox();
            this.lblDepartmentName = new System.Windows.Forms.Label();
            this.txtDepartmentName = new System.Windows.Forms.TextBox();
            this.lblDepartmentType = new System.Windows.Forms.Label();
            this.cboDepartmentType = new System.Windows.Forms.ComboBox();
            this.lblDepartIntroduction = new System.Windows.Forms.Label();
            this.txtDepartIntroduction = new System.Windows.Forms.TextBox();
            this.lblNote = new System.Windows.Forms.Label();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblDepartmentID
            // 
            this.lblDepartmentID.Location = new System.Drawing.Point(20, 23);
            this.lblDepartmentID.Name = "lblDepartmentID";
            this.lblDepartmentID.Size = new System.Drawing.Size(80, 20);
            this.lblDepartmentID.Text = "科室编号";
            // 
            // txtDepartmentID
            // 
            this.txtDepartmentID.Location = new System.Drawing.Point(105, 20);
            this.txtDepartmentID.Name = "txtDepartmentID";
            this.txtDepartmentID.Size = new System.Drawing.Size(205, 20);
            this.txtDepartmentID.TabIndex = 0;
            // 
            // lblDepartmentName
            // 
            this.lblDepartmentName.Location = new System.Drawing.Point(20, 58);
            this.lblDepartmentName.Name = "lblDepartmentName";
            this.lblDepartmentName.Size = new System.Drawing.Size(80, 20);
            this.lblDepartmentName.Text = "科室名称";
            // 
            // txtDepartmentName
            // 
            this.txtDepartmentName.Location = new System.Drawing.Point(105, 55);
            this.txtDepartmentName.Name = "txtDepartmentName";
            this.txtDepartmentName.Size = new System.Drawing.Size(205, 20);
            this.txtDepartmentName.TabIndex = 1;
            // 
            // lblDepartmentType
            // 
            this.lblDepartmentType.Location = new System.Drawing.Point(20, 93);
            this.lblDepartmentType.Name = "lblDepartmentType";
            this.lblDepartmentType.Size = new System.Drawing.Size(80, 20);
            this.lblDepartmentType.Text = "科室类别";
            // 
            // cboDepartmentType
            // 
            this.cboDepartmentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDepartmentType.Location = new System.Drawing.Point(105, 90);
            this.cboDepartmentType.Name = "cboDepartmentType";
            this.cboDepartmentType.Size = new System.Drawing.Size(205, 20);
            this.cboDepartmentType.TabIndex = 2;
            this.cboDepartmentType.Items.AddRange(new object[] { "门诊", "医技", "药房" });
            // 
            // lblDepartIntroduction
            // 
            this.lblDepartIntroduction.Location = new System.Drawing.Point(20, 128);
            this.lblDepartIntroduction.Name = "lblDepartIntroduction";
            this.lblDepartIntroduction.Size = new System.Drawing.Size(80, 20);
            this.lblDepartIntroduction.Text = "科室介绍";
            // 
            // txtDepartIntroduction
            // 
            this.txtDepartIntroduction.Location = new System.Drawing.Point(105, 125);
            this.txtDepartIntroduction.Multiline = true;
            this.txtDepartIntroduction.Name = "txtDepartIntroduction";
            this.txtDepartIntroduction.Size = new System.Drawing.Size(205, 60);
            this.txtDepartIntroduction.TabIndex = 3;
            // 
            // lblNote
            // 
            this.lblNote.Location = new System.Drawing.Point(20, 203);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(80, 20);
            this.lblNote.Text = "备注";
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(105, 200);
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(205, 20);
            this.txtNote.TabIndex = 4;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(130, 240);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 30);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "保存";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(225, 240);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 30);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "取消";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // frmInputDeptMaintain
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(330, 285);
            this.Controls.Add(this.lblDepartmentID);
            this.Controls.Add(this.txtDepartmentID);
            this.Controls.Add(this.lblDepartmentName);
            this.Controls.Add(this.txtDepartmentName);
            this.Controls.Add(this.lblDepartmentType);
            this.Controls.Add(this.cboDepartmentType);
            this.Controls.Add(this.lblDepartIntroduction);
            this.Controls.Add(this.txtDepartIntroduction);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.txtNote);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInputDeptMaintain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "科室维护";
            this.Load += new System.EventHandler(this.frmInputDeptMaintain_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblDepartmentID;
        private System.Windows.Forms.TextBox txtDepartmentID;
        private System.Windows.Forms.Label lblDepartmentName;
        private System.Windows.Forms.TextBox txtDepartmentName;
        private System.Windows.Forms.Label lblDepartmentType;
        private System.Windows.Forms.ComboBox cboDepartmentType;
        private System.Windows.Forms.Label lblDepartIntroduction;
        private System.Windows.Forms.TextBox txtDepartIntroduction;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.TextBox txtNote;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
