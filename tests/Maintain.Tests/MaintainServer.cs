using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Dapper;
using NORTATRO.PELDEZA.Client.BFL;
using NORTATRO.PELDEZA.Client.Common;
using SqlServerOnPostgres;
using Xunit;

namespace Maintain.Tests
{
    /// <summary>
    /// Serves 009's web application with the IIS stand-in on port 8039, on the databases that db.sh made, and
    /// points the client's SOAP proxy at it. The windows start behind the login (the registration check keeps
    /// every login refused): the Config fields that Login.exe fills are set as a nurse's login would.
    /// </summary>
    public class MaintainServer : IDisposable
    {
        const string Url = "http://127.0.0.1:8039/Services/";
        readonly Process host;

        public MaintainServer()
        {
            string repo = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(repo, "server.sh"))) repo = Path.GetDirectoryName(repo.TrimEnd(Path.DirectorySeparatorChar));
            string webHost = Path.Combine(repo, "stubs", "WebHost", "bin", "Debug", "net48", "WebHost.exe");
            string web = Path.Combine(repo, "009_NORTATROPELDEZAServerResponderPE", "web");
            host = Process.Start(new ProcessStartInfo("mono", "\"" + webHost + "\" \"" + web + "\" /Services http://127.0.0.1:8039/") { UseShellExecute = false });
            var settings = (SettingsBase)typeof(LoginBFL).Assembly.GetType("NORTATRO.PELDEZA.Client.BFL.Properties.Settings").GetProperty("Default").GetValue(null);
            settings["NORTATRO_PELDEZA_Client_BFL_PELDEZAService_PELDEZAService"] = Url + "PELDEZAService.asmx";
            for (int i = 0; ; i++)
            {
                try { new WebClient().DownloadString(Url + "PELDEZAService.asmx"); break; }
                catch (WebException) when (i < 120) { Thread.Sleep(500); }
            }
            Config.SessionID = "maintain-tests";
            Config.LoginID = "N" + NewId();
            Config.LoginName = "测试护士";
            Config.LoginDepID = "-1";
            Config.LoginDepName = Config.LoginRoomId = Config.LoginRoomName = "";
            Config.EmployeeType = "02";
        }

        public static string NewId() { return Guid.NewGuid().ToString("N").Substring(0, 10); }

        /// <summary>Writes rows straight to the database (the queue rows a check-in would make).</summary>
        public static void Sql(string sql, object param)
        {
            using (IDbConnection connection = TSqlFactory.Instance.CreateConnection())
            {
                connection.ConnectionString = "Host=127.0.0.1;Port=5432;Database=peldeza;Username=peldeza;Password=peldeza";
                connection.Open();
                connection.Execute(sql, param);
            }
        }

        /// <summary>Runs a window's own event handler.</summary>
        public static void Handler(Form form, string name, object args = null)
        {
            form.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new[] { null, args ?? EventArgs.Empty });
        }

        public static T Get<T>(Form form, string name) where T : Control { return (T)form.Controls.Find(name, true).Single(); }

        /// <summary>Makes the grid row whose column holds value the current row; its index.</summary>
        public static int Select(DataGridView grid, string column, string value)
        {
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[column].Value) == value);
            grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            return row.Index;
        }

        public static bool Has(DataGridView grid, string column, string value)
        {
            return grid.Rows.Cast<DataGridViewRow>().Any(r => Convert.ToString(r.Cells[column].Value) == value);
        }

        public void Dispose() { host.Kill(); }
    }

    [CollectionDefinition("maintain")]
    public class MaintainCollection : ICollectionFixture<MaintainServer> { }

    /// <summary>
    /// Answers the modal windows that a handler opens: a message box is recorded and confirmed (OK); a window of
    /// a type given to On is handed to the test, after the opening handler has gone back to the window's loop, and closed after.
    /// </summary>
    sealed class Dialogs : IDisposable
    {
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        readonly HashSet<Form> seen = new HashSet<Form>();
        readonly Dictionary<Type, Action<Form>> fillers = new Dictionary<Type, Action<Form>>();
        public readonly List<string> Messages = new List<string>();

        public Dialogs()
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && seen.Add(f)).ToList())
                {
                    Action<Form> fill;
                    if (fillers.TryGetValue(form.GetType(), out fill))
                    {
                        // A failure shows among the messages; the window is closed in any case.
                        form.BeginInvoke((Action)(() =>
                        {
                            try { fill(form); }
                            catch (Exception ex) { Messages.Add(ex.ToString()); }
                            finally { if (form.Visible) form.Close(); }
                        }));
                        continue;
                    }
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    Messages.Add(text == null ? form.Text : (string)text.GetValue(form));
                    form.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
        }

        public Dialogs On<T>(Action<T> fill) where T : Form
        {
            fillers[typeof(T)] = f => fill((T)f);
            return this;
        }

        public void Dispose() { timer.Dispose(); }
    }
}
