namespace NORTATRO.PELDEZA.Client.Login
{
    partial class FrmLogin
    {
        private System.Windows.Forms.Label lblEmployeeID;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.Label lblDepartment;
        private System.Windows.Forms.Label lblRoom;
        private System.Windows.Forms.TextBox txtEmployeeID;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.ComboBox cboDepartment;
        private System.Windows.Forms.ComboBox cboRoom;
        private System.Windows.Forms.CheckBox chkRemember;
        private System.Windows.Forms.CheckBox chkAutoLogin;
        private System.Windows.Forms.Button btnLogin;
        private System.Windows.Forms.Button btnExit;

        private void InitializeComponent()
        {
            this.lblEmployeeID = new System.Windows.Forms.Label();
            this.lblPassword = new System.Windows.Forms.Label();
            this.lblDepartment = new System.Windows.Forms.Label();
            this.lblRoom = new System.Windows.Forms.Label();
            this.txtEmployeeID = new System.Windows.Forms.TextBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.cboDepartment = new System.Windows.Forms.ComboBox();
            this.cboRoom = new System.Windows.Forms.ComboBox();
            this.chkRemember = new System.Windows.Forms.CheckBox();
            this.chkAutoLogin = new System.Windows.Forms.CheckBox();
            this.btnLogin = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lblEmployeeID.Text = "工号";
            this.lblEmployeeID.SetBounds(20, 23, 60, 20);
            this.txtEmployeeID.SetBounds(90, 20, 200, 23);
            this.txtEmployeeID.Leave += new System.EventHandler(this.txtEmployeeID_Leave);
            this.lblPassword.Text = "密码";
            this.lblPassword.SetBounds(20, 58, 60, 20);
            this.txtPassword.SetBounds(90, 55, 200, 23);
            this.txtPassword.UseSystemPasswordChar = true;
            this.lblDepartment.Text = "科室";
            this.lblDepartment.SetBounds(20, 93, 60, 20);
            this.cboDepartment.SetBounds(90, 90, 200, 23);
            this.cboDepartment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDepartment.SelectedIndexChanged += new System.EventHandler(this.cboDepartment_SelectedIndexChanged);
            this.lblRoom.Text = "诊室";
            this.lblRoom.SetBounds(20, 128, 60, 20);
            this.cboRoom.SetBounds(90, 125, 200, 23);
            this.cboRoom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.chkRemember.Text = "记住密码";
            this.chkRemember.SetBounds(90, 160, 95, 23);
            this.chkAutoLogin.Text = "自动登录";
            this.chkAutoLogin.SetBounds(195, 160, 95, 23);
            this.btnLogin.Text = "登录";
            this.btnLogin.SetBounds(90, 195, 95, 30);
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            this.btnExit.Text = "退出";
            this.btnExit.SetBounds(195, 195, 95, 30);
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            this.AcceptButton = this.btnLogin;
            this.ClientSize = new System.Drawing.Size(320, 245);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblEmployeeID, this.txtEmployeeID, this.lblPassword, this.txtPassword,
                this.lblDepartment, this.cboDepartment, this.lblRoom, this.cboRoom,
                this.chkRemember, this.chkAutoLogin, this.btnLogin, this.btnExit });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "登录";
            this.Load += new System.EventHandler(this.FrmLogin_Load);
            this.ResumeLayout(false);
        }
    }
}
