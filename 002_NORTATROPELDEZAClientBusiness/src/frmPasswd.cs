/*
 * Changes the logged-in employee's password. The new password must be non-empty and equal its
 * confirmation before UpPwdByPwd is called with the old and new values. Only a successful reply
 * sets DialogResult.OK, which closes the dialog; on failure it stays open.
 */
using System;
using System.Windows.Forms;
using NORTATRO.PELDEZA.Client.BFL;
using NORTATRO.PELDEZA.Client.Common;
using NORTATRO.PELDEZA.Model;

namespace NORTATRO.PELDEZA.Client.Business
{
    /// <summary>
    /// 修改密码：原密码、新密码、确认新密码
    /// </summary>
    public partial class frmPasswd : Form
    {
        PasswdBFL oPBfl = new PasswdBFL();

        public frmPasswd()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtNewPwd.Text))
            {
                Msg.Show("新密码不能为空！");
                return;
            }
            // The comparison is exact and untrimmed, so a trailing space in one box counts as a
            // mismatch. The old password is not checked on this side.
            if (txtNewPwd.Text != txtConfirmPwd.Text)
            {
                Msg.Show("两次输入的新密码不一致！");
                return;
            }
            // The server compares PassWord with the stored password and then stores Password.
            Reslut res = oPBfl.UpPwdByPwd(new Param { EmployeeID = Config.LoginID, PassWord = txtOldPwd.Text, Password = txtNewPwd.Text });
            if (!res.IsSuccess)
            {
                Msg.Show(string.IsNullOrEmpty(res.Msg) ? "密码修改失败！" : res.Msg);
                return;
            }
            Msg.Show("密码修改成功！");
            this.DialogResult = DialogResult.OK;
        }
    }
}
