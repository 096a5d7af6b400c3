using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.Model;
using NORTATRO.PELDEZA.Client.BFL;
using NORTATRO.PELDEZA.RptManager.ReportPages;
using NORTATRO.PELDEZA.Client.Business;
using NORTATRO.PELDEZA.Common;
using NORTATRO.PELDEZA.Client.ClientPlugIn.CACHE;
using NORTATRO.PELDEZA.Client.ClientPlugIn.SpecificProject;
using NORTATRO.PELDEZA.Client.ClientPlugIn;
using NORTATRO.PELDEZA.DrugConsultationClient;
using DoctorStructuredDocumentation;
using NORTATRO.PELDEZA.Model.View;
using NORTATRO.PELDEZA.RptManager;
using NORTATRO.PELDEZA.Utility.Common;
using NORTATRO.PELDEZA.PatiMedRecord.Checkup;
using System.Transactions;
using NORTATRO.PELDEZA.PrintPlugIn.Attribute;
using NORTATRO.PELDEZA.Client.Common;
using NORTATRO.PELDEZA.Client.Business.Checkup;
using NORTATRO.PELDEZA.Client.Business.Phys;
using NORTATRO.PELDEZA.Common.CacheSystem;
using NORTATRO.PELDEZA.CallSystemControl.Message;
using System.Xml.Serialization;
using NORTATRO.PELDEZA.RealTimeMessage;
using System.IO.Ports;
using NORTATRO.PELDEZA.Drive.UnionModule;
using NORTATRO.PELDEZA.Drive;
using NORTATRO.PELDEZA.Client.Business.Check;
using NORTATRO.PELDEZA.Client.Business.Editor;
using Utility;
using NORTATRO.PELDEZA.Client.ClientPlugIn.WebHelper;
using NORTATRO.PELDEZA.Client.UserControls.CRInfo;
using System.Windows.Controls;
using NORTATRO.PELDEZA.Client.CommonForm;
using NORTATRO.PELDEZA.Model.Dict;
using DevComponents.Editors.ComboItem;
using System.IO.Compression;
using NORTATRO.PELDEZA.Client.ClientPlugIn.View;
using NORTATRO.PELDEZA.Client.ClientPlugIn.Dispose;
using System.Windows.Threading;

namespace NORTATRO.PELDEZA.Client.Business
{
    public partial class Nurse : MetroAppForm
    {
        /// <summary>
        /// 异步方法
        /// </summary>
        public delegate void AsyncMethodCaller();
    }
}
