namespace NORTATRO.PELDEZA.Client.Business
{
    partial class frmVoicePlayback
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
            this.lblVoice = new System.Windows.Forms.Label();
            this.cboVoice = new System.Windows.Forms.ComboBox();
            this.btnPlay = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblVoice
            // 
            this.lblVoice.Location = new System.Drawing.Point(12, 23);
            this.lblVoice.Name = "lblVoice";
            this.lblVoice.Size = new System.Drawing.Size(60, 20);
            this.lblVoice.Text = "提示内容";
            // 
            // cboVoice
            // 
            this.cboVoice.Location = new System.Drawing.Point(78, 20);
            this.cboVoice.Name = "cboVoice";
            this.cboVoice.Size = new System.Drawing.Size(300, 20);
            this.cboVoice.TabIndex = 0;
            // 
            // btnPlay
            // 
            this.btnPlay.Location = new System.Drawing.Point(198, 60);
            this.btnPlay.Name = "btnPlay";
            this.btnPlay.Size = new System.Drawing.Size(85, 30);
            this.btnPlay.TabIndex = 1;
            this.btnPlay.Text = "播放";
            this.btnPlay.Click += new System.EventHandler(this.btnPlay_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(293, 60);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 30);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "关闭";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmVoicePlayback
            // 
            this.AcceptButton = this.btnPlay;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(395, 105);
            this.Controls.Add(this.lblVoice);
            this.Controls.Add(this.cboVoice);
            this.Controls.Add(this.btnPlay);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVoicePlayback";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "语音提示";
            this.Load += new System.EventHandler(this.frmVoicePlayback_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblVoice;
        private System.Windows.Forms.ComboBox cboVoice;
        private System.Windows.Forms.Button btnPlay;
        private System.Windows.Forms.Button btnCancel;
    }
}
