using System;
using System.Text;
using System.Windows.Forms;
using NORTATRO.PELDEZA.Drive.AxRead;
using NORTATRO.PELDEZA.Drive.BaseIntf;

namespace NORTATRO.PELDEZA.Drive
{
    /// <summary>
    /// 读卡器测试窗口: choose a reader, open it (ReaderBase.CreateReader runs its Init), ask for a
    /// card, read it and close it. XYCardId is also called by frmQueueInput's polling thread on a
    /// window that is never shown, so it touches no control.
    /// </summary>
    public partial class FrmTest : Form
    {
        private IReadCard reader;

        public FrmTest()
        {
            InitializeComponent();
            cboReader.Items.AddRange(new object[] {
                ReaderSwitchDefinition.Reader_v81_Test,
                ReaderSwitchDefinition.Decard_D8_GaoYi_JMJKK,
                ReaderSwitchDefinition.Decard_Qiangshi_T6_4442,
                ReaderSwitchDefinition.Decard_Qiangshi_T6_SBK,
                ReaderSwitchDefinition.YX_ID_100 });
            cboReader.SelectedIndex = 0;
        }

        /// <summary>
        /// 读XY卡的卡号(Type A)。无卡或读卡失败时返回""
        /// </summary>
        public string XYCardId()
        {
            if (AxReadXYDev.ReadMsCard(0) != 0)
                return "";
            StringBuilder cardNo = new StringBuilder(50);
            return AxReadXYDev.GetMsCardNo(ref cardNo) == 0 ? cardNo.ToString().Trim() : "";
        }

        private void btnInit_Click(object sender, EventArgs e)
        {
            try
            {
                ReaderBase.CreateReader(ref reader, cboReader.Text);
                ShowResult("初始化成功", reader.ReaderType() + Environment.NewLine + reader.GetToolTipStr());
            }
            catch (Exception ex)
            {
                ShowResult("初始化失败", ex.Message);
            }
        }

        private void btnHaveCard_Click(object sender, EventArgs e)
        {
            string err = "";
            Run(() => ShowResult("是否有卡", reader.HaveCardInside(ref err, true) + " " + err));
        }

        private void btnReadCard_Click(object sender, EventArgs e)
        {
            Run(() =>
            {
                ReaderModel rm = reader.ReadCard();
                ShowResult("读卡", string.Format("ResultCode: {0}\r\nErrorMsg: {1}\r\nName: {2}\r\nSex: {3}\r\nIDCardNo: {4}\r\nBirthday: {5:yyyy-MM-dd}\r\nPhoneNo: {6}\r\nSourceStr: {7}",
                    rm.ResultCode, rm.ErrorMsg, rm.Name, rm.Sex, rm.IDCardNo, rm.Birthday, rm.PhoneNo, rm.SourceStr));
            });
        }

        private void btnDestory_Click(object sender, EventArgs e)
        {
            string err = "";
            Run(() => ShowResult("销毁", reader.Destory(ref err) + " " + err));
        }

        private void btnXYCardId_Click(object sender, EventArgs e)
        {
            Run(() => ShowResult("XY读卡号", "[" + XYCardId() + "]"));
        }

        /// <summary>
        /// Runs a button's reader call and shows a driver error, or that no reader is open yet.
        /// </summary>
        private void Run(Action action)
        {
            try
            {
                action();
            }
            catch (NullReferenceException) when (reader == null)
            {
                ShowResult("异常", "请先初始化读卡器");
            }
            catch (Exception ex)
            {
                ShowResult("异常", ex.Message);
            }
        }

        private void ShowResult(string title, string text)
        {
            textResult.Text = title + "：" + Environment.NewLine + text;
        }
    }
}
