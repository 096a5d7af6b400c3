/*
 * Confirms a stop. OK sends Stop for the same visit queue that opening uses. On success the dialog
 * closes with DialogResult.OK; on failure it shows the server message and stays open. Cancel
 * returns DialogResult.Cancel through the button.
 */
using System;
using System.Windows.Forms;
using NORTATRO.PELDEZA.Client.BFL;
using NORTATRO.PELDEZA.Model;

namespace NORTATRO.PELDEZA.Client.Business
{
    /// <summary>
    /// 停诊确认：确定后本医生（诊室）停诊，返回 DialogResult.OK
    /// </summary>
    public partial class frmStopChange : Form
    {
        DoctorBFL oDBfl = new DoctorBFL();

        public frmStopChange()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Same queue as the doctor windows' 开诊 (DoctorCalls.OpenVisit).
            Reslut res = oDBfl.Stop(DoctorCalls.VisitQueue());
            if (!res.IsSuccess)
            {
                Msg.Show(res.Msg);
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
