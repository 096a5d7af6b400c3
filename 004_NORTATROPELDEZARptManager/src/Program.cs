/*
 * Starts the Windows Forms application with visual styles and runs the ReportDesign form until it
 * closes.
 */
using System;
using System.Windows.Forms;

namespace NORTATRO.PELDEZA.RptManager
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new ReportDesign());
        }
    }
}
