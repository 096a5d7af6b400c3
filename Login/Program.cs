/*
 * Shows the login dialog modally and, after OK, loads the assembly and window type named by the
 * returned Entrance and runs that window as the main form. While it runs, a timer sends the saved
 * LoginParam to LoginBFL.UpdateClient every 30 seconds.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using NORTATRO.PELDEZA.Client.BFL;
using NORTATRO.PELDEZA.Client.Common;
using NORTATRO.PELDEZA.Model;

namespace NORTATRO.PELDEZA.Client.Login
{
    /// <summary>
    /// 客户端入口：登录后按服务端返回的 EntranceReflection 反射打开工作窗口
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            FrmLogin login = new FrmLogin();
            if (login.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            Form frm = OpenWindow(login.Entrance);
            if (frm == null)
            {
                MessageBox.Show("未找到登录窗口：" + login.Entrance.WindowsName, "登录");
                return;
            }
            // 服务端一分钟内未刷新的会话会被清除，窗口打开期间定时刷新
            Timer keepAlive = new Timer { Interval = 30000 };
            // A WinForms timer ticks on the UI thread inside Application.Run; errors are logged
            // and swallowed so that a failed refresh cannot end the message loop.
            keepAlive.Tick += (s, e) =>
            {
                try { new LoginBFL().UpdateClient(login.LoginParam); }
                catch (Exception ex) { Log.Error("UpdateClient():" + ex.Message); }
            };
            keepAlive.Start();
            Application.Run(frm);
            keepAlive.Stop();
        }

        /// <summary>
        /// 加载 LibraryName 指定的程序集并创建 WindowsName 指定的窗口
        /// </summary>
        public static Form OpenWindow(EntranceReflection entrance)
        {
            // A null result makes Main show the window name and exit.
            if (string.IsNullOrEmpty(entrance.LibraryName) || string.IsNullOrEmpty(entrance.WindowsName))
            {
                return null;
            }
            // The folder of Login.exe (in tests, of the test assembly, where the test host is elsewhere).
            Assembly assembly = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, entrance.LibraryName));
            // With ignoreCase false the full type name must match exactly; a type that is not
            // found gives null, which Main reports, and a type that is not a Form makes the cast
            // throw.
            return (Form)assembly.CreateInstance(entrance.WindowsName, false);
        }
    }
}
