/*
 * A notice dialog that closes on its button. On close it clears IsOpenQueueMsg on the doctor
 * window that opened it, so that window can show the notice again. Before showing it, the opener
 * passes its own class name and sets frm2 or frm3.
 */
using System;
using System.Windows.Forms;
using NORTATRO.PELDEZA.Client.Business.DoctorFrm;

namespace NORTATRO.PELDEZA.Client.Business
{
    /// <summary>
    /// 新患者报到提示：医生窗口在等待队列由空变为有人时打开
    /// </summary>
    public partial class frmQueueMsg : Form
    {
        /// <summary>
        /// 打开本窗口的医生窗口类名
        /// </summary>
        string formName;
        /// <summary>
        /// frm2 is used only when formName is "frmDoctor_MedicalTechnology" and frm2 is set; in
        /// every other case frm3 is used, if set.
        /// </summary>
        public frmDoctor_MedicalTechnology frm2;
        public frmDoctor_Clinic_Mini frm3;

        public frmQueueMsg(string formName)
        {
            InitializeComponent();
            this.formName = formName;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmQueueMsg_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The doctor window opens this message only while its IsOpenQueueMsg is false.
            if (formName == "frmDoctor_MedicalTechnology" && frm2 != null)
            {
                frm2.IsOpenQueueMsg = false;
            }
            else if (frm3 != null)
            {
                frm3.IsOpenQueueMsg = false;
            }
        }
    }
}
