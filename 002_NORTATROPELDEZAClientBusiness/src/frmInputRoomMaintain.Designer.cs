namespace NORTATRO.PELDEZA.Client.Business
{
    partial class frmInputRoomMaintain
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
            this.lblDepartment = new System.Windows.Forms.Label();
            this.cboDepartment = new System.Windows.Forms.ComboBox();
            this.lblRoomID = new System.Windows.Forms.Label();
            this.txtRoomID = new System.Windows.Forms.TextBox();
            this.lblRoomName = new System.Windows.Forms.Label();
            this.txtRoomName = new System.Windows.Forms.TextBox();
            this.lblHisRoomNo = new System.Windows.Forms.Label();
            this.txtHisRoomNo = new System.Windows.Forms.TextBox();
            this.lblModelID = new System.Windows.Forms.Label();
            this.cboModelID = new System.Windows.Forms.ComboBox();
            this.lblStopFlag = new System.Windows.Forms.Label();
            this.cboStopFlag = new System.Windows.Forms.ComboBox();
            this.lblIsShowOrdinary = new System.Windows.Forms.Label();
            this.cboIsShowOrdinary = new System.Windows.Forms.ComboBox();
            this.lblCallItem = new System.Windows.Forms.Label();
            this.cboCallItem = new System.Windows.Forms.ComboBox();
            this.lblNote = new System.Windows.Forms.Label();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblDepartment
            // 
            this.lblDepartment.Location = new System.Drawing.Point(20, 23);
            this.lblDepartment.Name = "lblDepartment";
            this.lblDepartment.Size = new System.Drawing.Size(80, 20);
            this.lblDepartment.Text = "科室";
            // 
            // cboDepartment
            // 
            this.cboDepartment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDepartment.Location = new System.Drawing.Point(105, 20);
            this.cboDepartment.Name = "cboDepartment";
            this.cboDepartment.Size = new System.Drawing.Size(205, 20);
            this.cboDepartment.TabIndex = 0;
            // 
            // lblRoomID
            // 
            this.lblRoomID.Location = new System.Drawing.Point(20, 58);
            this.lblRoomID.Name = "lblRoomID";
            this.lblRoomID.Size = new System.Drawing.Size(80, 20);
            this.lblRoomID.Text = "诊室编号";
            // 
            // txtRoomID
            // 
            this.txtRoomID.Location = new System.Drawing.Point(105, 55);
            this.txtRoomID.Name = "txtRoomID";
            this.txtRoomID.Size = new System.Drawing.Size(205, 20);
            this.txtRoomID.TabIndex = 1;
            // 
            // lblRoomName
            // 
            this.lblRoomName.Location = new System.Drawing.Point(20, 93);
            this.lblRoomName.Name = "lblRoomName";
            this.lblRoomName.Size = new System.Drawing.Size(80, 20);
            this.lblRoomName.Text = "诊室名称";
            // 
            // txtRoomName
            // 
            this.txtRoomName.Location = new System.Drawing.Point(105, 90);
            this.txtRoomName.Name = "txtRoomName";
            this.txtRoomName.Size = new System.Drawing.Size(205, 20);
            this.txtRoomName.TabIndex = 2;
            // 
            // lblHisRoomNo
            // 
            this.lblHisRoomNo.Location = new System.Drawing.Point(20, 128);
            this.lblHisRoomNo.Name = "lblHisRoomNo";
            this.lblHisRoomNo.Size = new System.Drawing.Size(80, 20);
            this.lblHisRoomNo.Text = "HIS诊室编号";
            // 
            // txtHisRoomNo
            // 
            this.txtHisRoomNo.Location = new System.Drawing.Point(105, 125);
            this.txtHisRoomNo.Name = "txtHisRoomNo";
            this.txtHisRoomNo.Size = new System.Drawing.Size(205, 20);
            this.txtHisRoomNo.TabIndex = 3;
            // 
            // lblModelID
            // 
            this.lblModelID.Location = new System.Drawing.Point(20, 163);
            this.lblModelID.Name = "lblModelID";
            this.lblModelID.Size = new System.Drawing.Size(80, 20);
            this.lblModelID.Text = "叫号模式";
            // 
            // cboModelID
            // 
            this.cboModelID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboModelID.Location = new System.Drawing.Point(105, 160);
            this.cboModelID.Name = "cboModelID";
            this.cboModelID.Size = new System.Drawing.Size(205, 20);
            this.cboModelID.TabIndex = 4;
            this.cboModelID.Items.AddRange(new object[] { "医生模式", "诊室模式" });
            // 
            // lblStopFlag
            // 
            this.lblStopFlag.Location = new System.Drawing.Point(20, 198);
            this.lblStopFlag.Name = "lblStopFlag";
            this.lblStopFlag.Size = new System.Drawing.Size(80, 20);
            this.lblStopFlag.Text = "状态";
            // 
            // cboStopFlag
            // 
            this.cboStopFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStopFlag.Location = new System.Drawing.Point(105, 195);
            this.cboStopFlag.Name = "cboStopFlag";
            this.cboStopFlag.Size = new System.Drawing.Size(205, 20);
            this.cboStopFlag.TabIndex = 5;
            this.cboStopFlag.Items.AddRange(new object[] { "开诊", "停诊" });
            // 
            // lblIsShowOrdinary
            // 
            this.lblIsShowOrdinary.Location = new System.Drawing.Point(20, 233);
            this.lblIsShowOrdinary.Name = "lblIsShowOrdinary";
            this.lblIsShowOrdinary.Size = new System.Drawing.Size(80, 20);
            this.lblIsShowOrdinary.Text = "显示普通号";
            // 
            // cboIsShowOrdinary
            // 
            this.cboIsShowOrdinary.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIsShowOrdinary.Location = new System.Drawing.Point(105, 230);
            this.cboIsShowOrdinary.Name = "cboIsShowOrdinary";
            this.cboIsShowOrdinary.Size = new System.Drawing.Size(205, 20);
            this.cboIsShowOrdinary.TabIndex = 6;
            this.cboIsShowOrdinary.Items.AddRange(new object[] { "不显示", "显示" });
            // 
            // lblCallItem
            // 
            this.lblCallItem.Location = new System.Drawing.Point(20, 268);
            this.lblCallItem.Name = "lblCallItem";
            this.lblCallItem.Size = new System.Drawing.Size(80, 20);
            this.lblCallItem.Text = "显示呼叫项目";
            // 
            // cboCallItem
            // 
            this.cboCallItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCallItem.Location = new System.Drawing.Point(105, 265);
            this.cboCallItem.Name = "cboCallItem";
            this.cboCallItem.Size = new System.Drawing.Size(205, 20);
            this.cboCallItem.TabIndex = 7;
            this.cboCallItem.Items.AddRange(new object[] { "不显示", "显示" });
            // 
            // lblNote
            // 
            this.lblNote.Location = new System.Drawing.Point(20, 303);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(80, 20);
            this.lblNote.Text = "备注";
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(105, 300);
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(205, 20);
            this.txtNote.TabIndex = 8;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(130, 340);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 30);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "保存";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(225, 340);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 30);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "取消";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // frmInputRoomMaintain
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(330, 385);
            this.Controls.Add(this.lblDepartment);
            this.Controls.Add(this.cboDepartment);
            this.Controls.Add(this.lblRoomID);
            this.Controls.Add(this.txtRoomID);
            this.Controls.Add(this.lblRoomName);
            this.Controls.Add(this.txtRoomName);
            this.Controls.Add(this.lblHisRoomNo);
            this.Controls.Add(this.txtHisRoomNo);
            this.Controls.Add(this.lblModelID);
            this.Controls.Add(this.cboModelID);
            this.Controls.Add(this.lblStopFlag);
            this.Controls.Add(this.cboStopFlag);
            this.Controls.Add(this.lblIsShowOrdinary);
            this.Controls.Add(this.cboIsShowOrdinary);
            this.Controls.Add(this.lblCallItem);
            this.Controls.Add(this.cboCallItem);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.txtNote);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInputRoomMaintain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "诊室维护";
            this.Load += new System.EventHandler(this.frmInputRoomMaintain_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblDepartment;
        private System.Windows.Forms.ComboBox cboDepartment;
        private System.Windows.Forms.Label lblRoomID;
        private System.Windows.Forms.TextBox txtRoomID;
        private System.Windows.Forms.Label lblRoomName;
        private System.Windows.Forms.TextBox txtRoomName;
        private System.Windows.Forms.Label lblHisRoomNo;
        private System.Windows.Forms.TextBox txtHisRoomNo;
        private System.Windows.Forms.Label lblModelID;
        private System.Windows.Forms.ComboBox cboModelID;
        private System.Windows.Forms.Label lblStopFlag;
        private System.Windows.Forms.ComboBox cboStopFlag;
        private System.Windows.Forms.Label lblIsShowOrdinary;
        private System.Windows.Forms.ComboBox cboIsShowOrdinary;
        private System.Windows.Forms.Label lblCallItem;
        private System.Windows.Forms.ComboBox cboCallItem;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.TextBox txtNote;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
