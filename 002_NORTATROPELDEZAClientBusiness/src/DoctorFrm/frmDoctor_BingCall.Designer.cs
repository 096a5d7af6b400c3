using System;
using System.Drawing;
using System.Windows.Forms;
using NORTATRO.PELDEZA.Client.BFL;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Client.Common;

namespace NORTATRO.PELDEZA.Client.Business.DoctorFrm
{
    public partial class frmDoctor_BingCall : DevComponents.DotNetBar.Metro.MetroAppForm
    {
        public void FrmInit()
        {
            DrawBackTimer.Interval = 3;
            DrawBackTimer.Tick += (vi
             , sp
             ) =>
            {
                try
                {
                    DrawBackTimer.Stop();
                    DrawBack();
                    Point p = this.PointToClient(Control.MousePosition);
                    if (p.X > 308 && p.X <= 500 && p.Y < 527 && p.Y > 185)
                    {

                    }

                    else
                    {
                        panelEx1.Visible = false;
                        panelEx3.Visible = false;
                    }
                    lblText.ForeColor = Color.Red;
                    txtCall.ForeColor = Color.Red;
                    label3.ForeColor = Color.Red;
                    btnOpenCallItem.ForeColor = Color.Navy;
                    txtQueueCallItem.ForeColor = Color.Olive;


                }
                catch { }
                finally
                {
                    DrawBackTimer.Start();
                }


            };
            DrawBackTimer.Start();
        }
        public void DrawBack()
        {


            if (this.WindowState != FormWindowState.Minimized)
            {
                int x = Control.MousePosition.X;
                int y = Control.MousePosition.Y;

                if (this.Top == 3 - this.Height && (x <= this.Left + this.Width && x >= this.Left && y <= 3))
                {
                    this.Top = 0;
                }
                if (this.Left == 3 - this.Width && (y <= this.Top + this.Height && y >= this.Top && x <= 3))
                {
                    this.Left = 0;
                }
                if (this.Left == Screen.PrimaryScreen.WorkingArea.Width - 3 && (y <= this.Top + this.Height && y >= this.Top && x > Screen.PrimaryScreen.WorkingArea.Width - 3))
                {
                    this.Left = Screen.PrimaryScreen.WorkingArea.Width - this.Width;
                }

                if (this.Top <= 0)
                {
                    if (x > this.Left + this.Width || x < this.Left || y > this.Height)
                    {
                        this.Top = 3 - this.Height;
                    }
                }
                else if (this.Left <= 0)
                {
                    if (!(y <= this.Top + this.Height && y >= this.Top && x <= this.Width))
                    {
                        this.Left = 3 - this.Width;
                    }
                }
                else if (this.Left >= Screen.PrimaryScreen.WorkingArea.Width - this.Width)
                {
                    if (y <= this.Top + this.Height && y >= this.Top && x > Screen.PrimaryScreen.WorkingArea.Width - this.Width)
                    {

                    }
                    else
                    {
                        this.Left = Screen.PrimaryScreen.WorkingArea.Width - 3;
                    }
                }


            }
        }
        private void dgCheckIn_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

            if (e == null || e.RowIndex == -1)
                return;
            DevComponents.DotNetBar.Controls.DataGridViewX dgCheckIn = (DevComponents.DotNetBar.Controls.DataGridViewX)sender;

            if (dgCheckIn.Name == "dgCheckIn")
            {
                if (e.ColumnIndex == dgCheckIn.Columns["dataGridViewLabelXColumn21"].Index)
                {

                    if (e.Value != null)
                        e.Value = Convert.ToDateTime(e.Value).ToString("MM-dd HH:mm:ss");
                }
                if (e.ColumnIndex == dgCheckIn.Columns["dgIndex1"].Index)
                {
                    e.Value = e.RowIndex + 1;

                }
            }
            if (dgCheckIn.Name == "dgQueueOld")
            {

                if (e.ColumnIndex == dgCheckIn.Columns["dataGridViewLabelXColumn32"].Index)
                {

                    if (e.Value != null)
                        e.Value = Convert.ToDateTime(e.Value).ToString("MM-dd HH:mm:ss");
                }
                if (e.ColumnIndex == dgCheckIn.Columns["dgIndex2"].Index)
                {
                    e.Value = e.RowIndex + 1;

                }
            }
            if (dgCheckIn.Name == "dgQueuePass")
            {

                if (e.ColumnIndex == dgCheckIn.Columns["dataGridViewLabelXColumn48"].Index)
                {

                    if (e.Value != null)
                        e.Value = Convert.ToDateTime(e.Value).ToString("MM-dd HH:mm:ss");
                }
                if (e.ColumnIndex == dgCheckIn.Columns["dgIndex3"].Index)
                {
                    e.Value = e.RowIndex + 1;

                }

            }






        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
