using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro;
using System.Net.NetworkInformation;
using System.Windows;
using System.Windows.Forms;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.RptManager;
using Clipboard = System.Windows.Clipboard;
using MessageBox = System.Windows.MessageBox;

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
