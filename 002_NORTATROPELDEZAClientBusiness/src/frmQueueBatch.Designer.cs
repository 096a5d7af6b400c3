namespace NORTATRO.PELDEZA.Client.Business
{
    partial class frmQueueBatch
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
            this.clbQueue = new System.Windows.Forms.CheckedListBox();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // clbQueue
            // 
            this.clbQueue.CheckOnClick = true;
            this.clbQueue.Location = new System.Drawing.Point(12, 12);
            this.clbQueue.Name = "clbQueue";
            this.clbQueue.Size = new System.Drawing.Size(300, 260);
            this.clbQueue.TabIndex = 0;
            // 
            // chkAll
            // 
            this.chkAll.Checked = true;
            this.chkAll.Location = new System.Drawing.Point(12, 285);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(80, 24);
            this.chkAll.TabIndex = 1;
            this.chkAll.Text = "全选";
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(132, 282);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 30);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(227, 282);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 30);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // frmQueueBatch
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(324, 325);
            this.Controls.Add(this.clbQueue);
            this.Controls.Add(this.chkAll);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmQueueBatch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "批量操作";
            this.Load += new System.EventHandler(this.frmQueueBatch_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.CheckedListBox clbQueue;
        private System.Windows.Forms.CheckBox chkAll;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
