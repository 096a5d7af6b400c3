using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NORTATRO.PELDEZA.Client.BFL;
using NORTATRO.PELDEZA.Client.Common;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.BLL;
using NORTATRO.PELDEZA.Model.View;

namespace NORTATRO.PELDEZA.Client.Business
{
    /// <summary>
    /// 指定转诊：从本诊室配置的转诊地址中选择一个，转出所给患者
    /// </summary>
    public partial class frmReferralInfo : Form
    {
        DoctorBFL oDBfl = new DoctorBFL();

        /// <summary>
        /// 要转出的患者
        /// </summary>
        public List<Queue> CallList = new List<Queue>();

        /// <summary>
        /// 本诊室配置的转诊地址
        /// </summary>
        public List<V_ReferralInfo> ReferralInfoList = new List<V_ReferralInfo>();

        public frmReferralInfo()
        {
            InitializeComponent();
        }

        private void frmReferralInfo_Load(object sender, EventArgs e)
        {
            foreach (V_ReferralInfo info in ReferralInfoList)
            {
                // referraltype 0 转入科室, 1 转入诊室, 2 转入医生
                lstReferral.Items.Add(info.referraltype == "0" ? info.toDepartmentName : string.Format("{0} - {1}", info.toDepartmentName, info.toReferralName));
            }
            if (lstReferral.Items.Count > 0)
            {
                lstReferral.SelectedIndex = 0;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (lstReferral.SelectedIndex < 0 || CallList.Count == 0)
            {
                return;
            }
            V_ReferralInfo info = ReferralInfoList[lstReferral.SelectedIndex];
            ReferralHelpModel model = new ReferralHelpModel();
            model.queueList.AddRange(CallList);
            model.ReferralInfo = info;
            HelpModel help = OperationHelp.For(CallList[0], OperationType.转诊);
            help.TransferTreatment_DepID = info.toDepartmentID;
            help.TransferTreatment_DepName = info.toDepartmentName;
            help.TransferTreatment_RoomID = info.referraltype == "1" ? info.toReferralID : null;
            help.TransferTreatment_RoomName = info.referraltype == "1" ? info.toReferralName : null;
            help.TransferTreatment_DoctorID = info.referraltype == "2" ? info.toReferralID : null;
            help.TransferTreatment_DoctorName = info.referraltype == "2" ? info.toReferralName : null;
            Reslut reslut = oDBfl.Referral(model, help);
            if (!reslut.IsSuccess)
            {
                Msg.Show(reslut.Msg);
                return;
            }
            Msg.Show(string.Format("患者{0}转入{1}成功！", CallList[0].PatiInfoName, lstReferral.SelectedItem));
            this.DialogResult = DialogResult.OK;
        }
    }
}
