/*
 * Builds the doctor call form by running the designer's InitializeComponent, which creates its
 * controls and wires their events.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using System.Windows.Forms;
using System.Linq.Expressions;

namespace NORTATRO.PELDEZA.Client.Business.DoctorFrm
{
    public partial class frmDoctor_New : MetroAppForm
    {
        public frmDoctor_New()
        {
            // Every control field stays null until this call assigns it.
            InitializeComponent();
        }
    }
}
