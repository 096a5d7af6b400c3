/*
 * Lets the user tick patients from SelectQeueList, then either hands them to frmReferralInfo for
 * referral or pre-calls each through DoctorBFL.PreQueue, depending on operationType. Load adds one
 * checked item per queue in list order. btnOK_Click relies on that order to map checked indices
 * back to SelectQeueList, so the list must not change after the form loads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NORTATRO.PELDEZA.Client.BFL;
using NORTATRO.PELDEZA.Client.Common;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.View;

namespace NORTATRO.PELDEZA.Client.Business
{
    /// <summary>
    /// 批量操作：勾选患者后批量预约叫号或批量转诊
    /// </summary>
    public partial class frmQueueBatch : Form
    {
        DoctorBFL oDBfl = new DoctorBFL();

        /// <summary>
        /// 可供选择的患者，由医生窗口按当前页签填入
        /// </summary>
        public List<Queue> SelectQeueList = new List<Queue>();

        /// <summary>
        /// 批量操作类型
        /// </summary>
        public OperationType operationType;

        public frmQueueBatch()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Three operation types count as referral; every other type takes the pre-call path.
        /// </summary>
        bool IsReferral
        {
            get { return operationType == OperationType.Referral || operationType == OperationType.转诊 || operationType == OperationType.BatchChange; }
        }

        private void frmQueueBatch_Load(object sender, EventArgs e)
        {
            this.Text = IsReferral ? "批量转诊" : "批量预约叫号";
            foreach (Queue queue in SelectQeueList)
            {
                clbQueue.Items.Add(string.Format("{0}  {1}", queue.QueueNO, queue.PatiInfoName), true);
            }
        }

        /// <summary>
        /// Sets every item to the box's state; the box starts checked to match the items. Ticking
        /// single items does not update the box.
        /// </summary>
        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < clbQueue.Items.Count; i++)
            {
                clbQueue.SetItemChecked(i, chkAll.Checked);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            List<Queue> checkedList = clbQueue.CheckedIndices.Cast<int>().Select(i => SelectQeueList[i]).ToList();
            if (checkedList.Count == 0)
            {
                Msg.Show("没有勾选到可以操作的患者，请确认后重试！");
                return;
            }
            if (IsReferral)
            {
                // The referral targets configured for this room; the choice and the referral
                // itself are made in frmReferralInfo.
                List<V_ReferralInfo> list = oDBfl.GetV_ReferralInfoByRoomID(new Param() { RoomID = Config.LoginRoomId });
                if (list.Count == 0)
                {
                    Msg.Show("您没有配置转诊地址！");
                    return;
                }
                frmReferralInfo frm = new frmReferralInfo();
                frm.ReferralInfoList.AddRange(list);
                frm.CallList.AddRange(checkedList);
                // The batch dialog closes with OK only when the referral dialog does; otherwise it
                // stays open for another try.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.DialogResult = DialogResult.OK;
                }
                return;
            }
            // 护士站没有诊室：各患者预叫到自己的医生、诊室，如单个预叫
            bool fromNurse = Owner is Nurse;
            foreach (Queue queue in checkedList)
            {
                if (fromNurse)
                {
                    queue.CallDoctorID = queue.DoctorID;
                    queue.CallRoomID = queue.RoomID;
                }
                else
                {
                    queue.CallDoctorID = Config.LoginID;
                    queue.DoctorName = Config.LoginName;
                    queue.CallRoomID = Config.LoginRoomId;
                    queue.RoomName = Config.LoginRoomName;
                }
                var help = OperationHelp.For(queue, operationType);
                help.QueueType = Config.ShowQueueModel;
                // The loop stops at the first failed call and shows its message. Patients already
                // pre-called stay pre-called, and later ones are not tried.
                Reslut res = oDBfl.PreQueue(queue, help);
                if (!res.IsSuccess)
                {
                    Msg.Show(res.Msg);
                    break;
                }
            }
            // OK is set even after a failure, so the dialog closes once the loop has run.
            this.DialogResult = DialogResult.OK;
        }
    }
}
