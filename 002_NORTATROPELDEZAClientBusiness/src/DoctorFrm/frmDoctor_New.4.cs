using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro;
using JalroNex.ReportTool;
using System.Net.NetworkInformation;
using System.Windows;
using System.Windows.Forms;
using NORTATRO.PELDEZA.Client.BFL.API;
using NORTATRO.PELDEZA.Client.BFL.Service;
using NORTATRO.PELDEZA.Client.Business.DoctorFrm.InspectionNoteFrm;
using NORTATRO.PELDEZA.Client.Business.DoctorFrm.PayInspectFrm;
using NORTATRO.PELDEZA.Client.Business.DoctorFrm.RepetitAdviceFrm;
using NORTATRO.PELDEZA.Client.Business.PatientsFrm;
using NORTATRO.PELDEZA.Client.Business.QueueFrm;
using NORTATRO.PELDEZA.Client.Common.Common;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.RptManager;
using Clipboard = System.Windows.Clipboard;
using MessageBox = System.Windows.MessageBox;
using NORTATRO.PELDEZA.Client.BFL.Common;

namespace NORTATRO.PELDEZA.Client.Business.DoctorFrm
{
    public partial class frmDoctor_New : MetroAppForm
    {
        /// <summary>
        /// 常规异步委托
        /// </summary>
        public delegate void AsyncMethodCaller();
    }
}
