using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using System.Windows.Forms;
using NORTATRO.PELDEZA.Client.BFL.Public;
using NORTATRO.PELDEZA.Client.Business.OutMzPatManageFrm;
using NORTATRO.PELDEZA.Client.Business.Public;
using NORTATRO.PELDEZA.Client.Common.Base;
using NORTATRO.PELDEZA.Client.Common.Common;
using NORTATRO.PELDEZA.Client.Common.Model;
using System.Linq.Expressions;
using NORTATRO.PELDEZA.Client.BFL.Dictionary;
using NORTATRO.PELDEZA.Client.BFL.Lis;
using NORTATRO.PELDEZA.Client.BFL.Report;
using NORTATRO.PELDEZA.Client.BFL.Triage;
using NORTATRO.PELDEZA.Client.Business.TriageFrm;
using NORTATRO.PELDEZA.Client.Common.Enums;
using NORTATRO.PELDEZA.Client.Common.StaticClass;
using NORTATRO.PELDEZA.Client.Common.FrmHelper;
using NORTATRO.PELDEZA.Client.Common.UI;
using NORTATRO.PELDEZA.Client.Business.Medicines;

namespace NORTATRO.PELDEZA.Client.Business.DoctorFrm
{
    public partial class frmDoctor_New : MetroAppForm
    {
        /// <summary>
        /// Window for calling outpatients; its queue tabs, buttons and grid handlers are wired in
        /// the designer file, so renaming a handler there breaks this partial class.
        /// </summary>
        public frmDoctor_New()
        {
            // Must run first so every designer control exists before any code touches it.
            InitializeComponent();
        }
    }
}
