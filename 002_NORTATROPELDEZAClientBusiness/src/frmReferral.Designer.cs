namespace NORTATRO.PELDEZA.Client.Business
{
    partial class frmReferral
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
            this.lblDept = new System.Windows.Forms.Label();
            this.lblRoom = new System.Windows.Forms.Label();
            this.cboDept = new System.Windows.Forms.ComboBox();
            this.cboRoom = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblDept
            // 
            this.lblDept.Location = new System.Drawing.Point(20, 23);
            this.lblDept.Name = "lblDept";
            this.lblDept.Size = new System.Drawing.Size(70, 20);
            this.lblDept.Text = "转入科室";
            // 
            // lblRoom
            // 
            this.lblRoom.Location = new System.Drawing.Point(20, 58);
            this.lblRoom.Name = "lblRoom";
            this.lblRoom.Size = new System.Drawing.Size(70, 20);
            this.lblRoom.Text = "转入诊室";
            // 
            // cboDept
            // 
            this.cboDept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDept.Location = new System.Drawing.Point(95, 20);
            this.cboDept.Name = "cboDept";
            this.cboDept.Size = new System.Drawing.Size(200, 20);
            this.cboDept.TabIndex = 0;
            this.cboDept.SelectedIndexChanged += new System.EventHandler(this.cboDept_SelectedIndexChanged);
            // 
            // cboRoom
            // 
            this.cboRoom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRoom.Location = new System.Drawing.Point(95, 55);
            this.cboRoom.Name = "cboRoom";
            this.cboRoom.Size = new System.Drawing.Size(200, 20);
            this.cboRoom.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(115, 95);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 30);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "转诊";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(210, 95);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 30);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // frmReferral
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(315, 140);
            this.Controls.Add(this.lblDept);
            this.Controls.Add(this.lblRoom);
            this.Controls.Add(this.cboDept);
            this.Controls.Add(this.cboRoom);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReferral";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "转诊";
            this.Load += new System.EventHandler(this.frmReferral_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblDept;
        private System.Windows.Forms.Label lblRoom;
        private System.Windows.Forms.ComboBox cboDept;
        private System.Windows.Forms.ComboBox cboRoom;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
