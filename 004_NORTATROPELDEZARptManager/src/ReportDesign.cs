/*
 * Form that drives FastRpt against HospitalCheckInReceiptRpt.frx. Each button rebuilds the
 * parameter dictionary from appSettings, creates a new FastRpt, calls Design or Print with no data
 * sets, and shows the return code and message in the text box. A fresh FastRpt is needed on every
 * click because each call disposes its report.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Configuration;

namespace NORTATRO.PELDEZA.RptManager
{
    public partial class ReportDesign : Form
    {
        /// <summary>
        /// Refilled by InitDictionaryParam before every Design or Print call.
        /// </summary>
        private Dictionary<string, string> DicStr;

        public ReportDesign()
        {
            InitializeComponent();
        }

        private void ReportDesign_Load(object sender, EventArgs e)
        {
            textResult.Text = "打印模块的返回值和提示信息显示区";
        }

        #region 打印参数注入字典
        /// <summary>
        /// Each value comes from appSettings under the same key, and a missing key gives a null
        /// value rather than an error. The keys must stay distinct because Add throws on a
        /// duplicate, and they reach the report as parameter names.
        /// </summary>
        private void InitDictionaryParam(out Dictionary<string, string> DicStr)
        {
            DicStr = new Dictionary<string, string>();
            DicStr.Add("Title", ConfigurationManager.AppSettings["Title"]);
            DicStr.Add("SerialNumber", ConfigurationManager.AppSettings["SerialNumber"]);
            DicStr.Add("PatiId", ConfigurationManager.AppSettings["PatiId"]);
            DicStr.Add("PrintQueueNo", ConfigurationManager.AppSettings["PrintQueueNo"]);
            DicStr.Add("PatiName", ConfigurationManager.AppSettings["PatiName"]);
            DicStr.Add("DepartmentName", ConfigurationManager.AppSettings["DepartmentName"]);
            DicStr.Add("RoomName", ConfigurationManager.AppSettings["RoomName"]);
            DicStr.Add("DoctorName", ConfigurationManager.AppSettings["DoctorName"]);
            DicStr.Add("WatingCount", ConfigurationManager.AppSettings["WatingCount"]);
            DicStr.Add("endtitle", ConfigurationManager.AppSettings["endtitle"]);


            DicStr.Add("Drugname", ConfigurationManager.AppSettings["Drugname"]);
            DicStr.Add("Diagnosis", ConfigurationManager.AppSettings["Diagnosis"]);
            DicStr.Add("Totalnumber", ConfigurationManager.AppSettings["Totalnumber"]);
            DicStr.Add("Executiontimes", ConfigurationManager.AppSettings["Executiontimes"]);
            DicStr.Add("Residuetimes", ConfigurationManager.AppSettings["Residuetimes"]);
          
        }
      
        #endregion

        private void btnDesign_Click(object sender, EventArgs e)
        {
            InitDictionaryParam(out DicStr);
            string Msg = "";
            int Rtn;
            FastRpt rpt = new FastRpt();                        
            // Passing null for the data sets means only parameters reach the report and no data is
            // registered.
            Rtn = rpt.Design("HospitalCheckInReceiptRpt.frx", DicStr, null, ref Msg);
            textResult.Text = "设计按钮完成" + Environment.NewLine + string.Format("打印模块返回值={0}{1}返回信息={2}", Rtn, Environment.NewLine, Msg);
        }

        private void btnPrintTest_Click(object sender, EventArgs e)
        {           
            InitDictionaryParam(out DicStr);
            string Msg = "";
            int Rtn;
            FastRpt rpt = new FastRpt();    
            Rtn = rpt.Print("HospitalCheckInReceiptRpt.frx", DicStr, null, ref Msg);           
            // Rtn is 0 on success or -1 on failure, in which case Msg holds the exception text.
            textResult.Text = "测试打印按钮完成" + Environment.NewLine + string.Format("打印模块返回值={0}{1} 返回信息={2}", Rtn, Environment.NewLine,Msg);         
        }
    }
}
