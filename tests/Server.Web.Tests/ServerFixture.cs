using System;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Dapper;
using NORTATRO.PELDEZA.Client.BFL;
using NORTATRO.PELDEZA.Client.BFL.PELDEZAService;
using NORTATRO.PELDEZA.Server.Common;
using SqlServerOnPostgres;
using Xunit;

namespace Server.Web.Tests
{
    /// <summary>
    /// Serves 009's web application with the IIS stand-in (stubs/WebHost) on a free port, on the databases that db.sh made.
    /// The tests reach the database through the SQL Server stand-in directly: under Mono, System.Web's configuration
    /// takes over ConfigurationManager in a process that is no web application, so the test's own settings can't be read.
    /// </summary>
    public class ServerFixture : IDisposable
    {
        /// <summary>The web application's address, on a port that was free.</summary>
        public static readonly string Url = "http://127.0.0.1:" + FreePort() + "/Services/";
        private const string Database = "Host=127.0.0.1;Port=5432;Database=peldeza;Username=peldeza;Password=peldeza";
        private readonly Process host;

        /// <summary>The repository's folder (where server.sh is).</summary>
        public static readonly string Repo = FindRepo(AppDomain.CurrentDomain.BaseDirectory);

        /// <summary>The web application's folder.</summary>
        public static readonly string WebFolder = Path.Combine(Repo, "009_NORTATROPELDEZAServerResponderPE", "web");

        private static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private static string FindRepo(string folder)
        {
            return File.Exists(Path.Combine(folder, "server.sh")) ? folder : FindRepo(Path.GetDirectoryName(folder.TrimEnd(Path.DirectorySeparatorChar)));
        }

        public ServerFixture()
        {
            string webHost = Path.Combine(Repo, "stubs", "WebHost", "bin", "Debug", "net48", "WebHost.exe");
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + webHost + "\" \"" + WebFolder + "\" /Services " + Url.Replace("Services/", "")) { UseShellExecute = false };
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            host = Process.Start(start);
            for (int i = 0; ; i++)
            {
                try { Get("PELDEZAService.asmx"); return; }
                catch (WebException) when (i < 120) { Thread.Sleep(500); }
            }
        }

        /// <summary>The client's SOAP proxy, pointed at this server.</summary>
        public static PELDEZAService Service()
        {
            return new PELDEZAService { Url = Url + "PELDEZAService.asmx" };
        }

        /// <summary>Points the client's own calls (the BFL's service URL setting, as the client program's configuration gives it) at this server.</summary>
        public static void PointClient()
        {
            SettingsBase settings = (SettingsBase)typeof(LoginBFL).Assembly.GetType("NORTATRO.PELDEZA.Client.BFL.Properties.Settings").GetProperty("Default").GetValue(null);
            settings["NORTATRO_PELDEZA_Client_BFL_PELDEZAService_PELDEZAService"] = Url + "PELDEZAService.asmx";
        }

        public static string Get(string path)
        {
            using (WebClient web = new WebClient { Encoding = Encoding.UTF8 })
                return web.DownloadString(Url + path);
        }

        public static T Sql<T>(Func<IDbConnection, T> work)
        {
            using (IDbConnection connection = TSqlFactory.Instance.CreateConnection())
            {
                connection.ConnectionString = Database;
                connection.Open();
                return work(connection);
            }
        }

        /// <summary>Inserts a model's row as the DAL's DB.Insert does.</summary>
        public static void Insert(object row)
        {
            DynamicParameters param = new DynamicParameters();
            string sql = DB.InsertSql(row, param);
            Sql(c => c.Execute(sql, param));
        }

        public static string NewId() { return Guid.NewGuid().ToString("N").Substring(0, 12); }

        public void Dispose()
        {
            host.Kill();
        }
    }

    [CollectionDefinition("server")]
    public class ServerCollection : ICollectionFixture<ServerFixture>
    {
    }
}
