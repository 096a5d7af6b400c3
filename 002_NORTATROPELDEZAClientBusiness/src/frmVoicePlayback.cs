/*
 * Plays a short spoken notice in the logged-in room. The caller sets isNurseCall before showing
 * the dialog. Load offers the configured phrases, and the combo box also accepts typed text. Play
 * sends the trimmed text with the login user, department and room to NurseBFL.Remind. It closes on
 * success; on failure it shows the message and stays open.
 */
using System;
using System.Windows.Forms;
using NORTATRO.PELDEZA.Client.BFL;
using NORTATRO.PELDEZA.Client.Common;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.Call;

namespace NORTATRO.PELDEZA.Client.Business
{
    /// <summary>
    /// 语音提示：选择或输入一句提示语，在本诊室播放
    /// </summary>
    public partial class frmVoicePlayback : Form
    {
        NurseBFL oNBfl = new NurseBFL();

        /// <summary>
        /// 是否是护士呼叫医生（1 通知医生），随播放请求发送
        /// </summary>
        public int isNurseCall;

        public frmVoicePlayback()
        {
            InitializeComponent();
        }

        private void frmVoicePlayback_Load(object sender, EventArgs e)
        {
            // 语音播报1-3 are the configured phrases offered for choice.
            foreach (string text in new[] { Config.VoicePlay1(), Config.VoicePlay2(), Config.VoicePlay3() })
            {
                // Empty phrases are skipped, so with none configured the box starts blank and the
                // user must type one.
                if (!string.IsNullOrEmpty(text))
                {
                    cboVoice.Items.Add(text);
                }
            }
            if (cboVoice.Items.Count > 0)
            {
                cboVoice.SelectedIndex = 0;
            }
        }

        private void btnPlay_Click(object sender, EventArgs e)
        {
            // The text is trimmed first, so text of spaces alone is rejected too.
            if (string.IsNullOrEmpty(cboVoice.Text.Trim()))
            {
                Msg.Show("请输入提示内容！");
                return;
            }
            Reslut res = oNBfl.Remind(new VoicePlaybackModel
            {
                CallNurseID = Config.LoginID,
                CallDepID = Config.LoginDepID,
                CallRoomID = Config.LoginRoomId,
                CallStr = cboVoice.Text.Trim(),
                IsNurseCall = isNurseCall
            });
            if (!res.IsSuccess)
            {
                Msg.Show(res.Msg);
                return;
            }
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
