using System;
using System.Windows.Forms;
using NORTATRO.PELDEZA.Client.BFL;
using NORTATRO.PELDEZA.Client.Common;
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
            // Same keys as the doctor windows' 开诊 (OpenVisit): ShowQueueModel 1 stops the
            // doctor's queue, any other value the room's.
            Reslut res = oDBfl.Stop(new Queue
            {
                DepartmentID = Config.LoginDepID,
                DepartmentName = Config.LoginDepName,
                DoctorID = Config.ShowQueueModel == 1 ? Config.LoginID : null,
                RoomID = Config.ShowQueueModel == 1 ? null : Config.LoginRoomId,
                CallDoctorID = Config.LoginID,
                CallRoomID = Config.LoginRoomId,
                DoctorName = Config.LoginName,
                RoomName = Config.LoginRoomName
            });
            if (!res.IsSuccess)
            {
                Msg.Show(res.Msg);
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
