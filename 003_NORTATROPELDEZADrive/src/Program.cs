/*
 * Entry point that starts a Windows Forms message loop on an STA thread with FrmTest as its
 * window; args is unused.
 */
using System;
using System.Windows.Forms;

namespace NORTATRO.PELDEZA.Drive
{
    class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmTest());
        }
    }
}
