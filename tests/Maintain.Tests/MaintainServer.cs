using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dapper;
using NORTATRO.PELDEZA.Client.Common;
using Server.Web.Tests;
using Xunit;

namespace Maintain.Tests
{
    /// <summary>
    /// The server (ServerFixture: 009's web application under the IIS stand-in on a free port, on the databases that db.sh
    /// made), with the client's SOAP proxy pointed at it. The windows start behind the login (the registration check keeps
    /// every login refused): the Config fields that Login.exe fills are set as a nurse's login would.
    /// </summary>
    public class MaintainServer : ServerFixture
    {
        public MaintainServer()
        {
            PointClient();
            Config.SessionID = "maintain-tests";
            Config.LoginID = "N" + NewId();
            Config.LoginName = "测试护士";
            Config.LoginDepID = "-1";
            Config.LoginDepName = Config.LoginRoomId = Config.LoginRoomName = "";
            Config.EmployeeType = "02";
        }

        public static new string NewId() { return Guid.NewGuid().ToString("N").Substring(0, 10); }

        /// <summary>Writes rows straight to the database (the queue rows a check-in would make).</summary>
        public static void Sql(string sql, object param)
        {
            Sql(connection => connection.Execute(sql, param));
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
    }

    [CollectionDefinition("maintain")]
    public class MaintainCollection : ICollectionFixture<MaintainServer> { }
}
