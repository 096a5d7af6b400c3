/*
 * Runs the updater under mono in a temporary client folder against a copy of the web application
 * that a WebHost process serves, then checks what the updater did to the client's files. Each test
 * instance's constructor copies the web folder without its update folder, sets LgnoreFiles to
 * ignored.txt, copies the updater's build output, points the updater's config at a free loopback
 * port, starts WebHost and polls FileHandler.asmx until it answers. A test fills update and client
 * with Put, adds Login.exe, runs the updater and asserts on files; Dispose stops the server and
 * deletes everything.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace Update.Tests
{
    /// <summary>
    /// Runs the updater (001) in a client folder against the FileHandler service of the web
    /// application (009 web/), served on a free port by the IIS stand-in as server.sh serves it.
    /// </summary>
    public class UpdaterTests : IDisposable
    {
        /// <summary>
        /// The Guid gives each test instance its own folder, so tests share no files and Dispose
        /// can delete the whole tree.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "update-test-" + Guid.NewGuid().ToString("N"));
        readonly string client, update;
        readonly Process server;

        public UpdaterTests()
        {
            // the repository folder and this build's output folder (bin/<configuration>/net48)
            var output = new DirectoryInfo(Path.GetDirectoryName(new Uri(typeof(UpdaterTests).Assembly.CodeBase).LocalPath));
            // Walks up from the output folder until PELDEZA.slnx is found; if no ancestor has it,
            // root becomes null and the loop throws.
            var root = output;
            while (!File.Exists(Path.Combine(root.FullName, "PELDEZA.slnx"))) root = root.Parent;
            // For an output folder ending bin/Debug/net48 this gives bin/Debug/net48, so the
            // updater and WebHost are taken from the same configuration as the tests.
            string bin = Path.Combine("bin", output.Parent.Name, output.Name);

            string web = Path.Combine(dir, "web");
            // The prefix match skips every file whose relative path starts with "update", so the
            // server's update folder starts empty and only Put fills it.
            Copy(Path.Combine(root.FullName, "009_NORTATROPELDEZAServerResponderPE", "web"), web, "update");
            // Changes Web.config only if it holds exactly this empty LgnoreFiles entry; otherwise
            // the text is written back unchanged.
            File.WriteAllText(Path.Combine(web, "Web.config"), File.ReadAllText(Path.Combine(web, "Web.config"))
                .Replace("key=\"LgnoreFiles\" value=\"\"", "key=\"LgnoreFiles\" value=\"ignored.txt\""));
            update = Path.Combine(web, "update");
            client = Path.Combine(dir, "client");
            Copy(Path.Combine(root.FullName, "001_NORTATROPELDEZAUpdate", bin), client, null);

            // Binding to port 0 lets the system pick a free port, which is read and released for
            // WebHost to take.
            var port = new TcpListener(IPAddress.Loopback, 0);
            port.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)port.LocalEndpoint).Port + "/";
            port.Stop();
            string config = Path.Combine(client, "NORTATRO.PELDEZA.Update.exe.config");
            // The updater's configured address is replaced with the test server's address.
            File.WriteAllText(config, File.ReadAllText(config).Replace("http://localhost:8019/", url));
            server = Mono(Path.Combine(root.FullName, "stubs", "WebHost", bin, "WebHost.exe") + " " + web + " /Services " + url, dir);
            // Up to 61 tries one second apart; the last WebException is rethrown.
            for (int i = 0; ; i++)
            {
                try { new WebClient().DownloadString(url + "Services/FileHandler.asmx"); break; }
                catch (WebException) { if (i == 60) throw; Thread.Sleep(1000); }
            }
        }

        static void Copy(string from, string to, string except)
        {
            foreach (var f in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
            {
                var rel = f.Substring(from.Length + 1);
                // A null except copies every file.
                if (except != null && rel.StartsWith(except)) continue;
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(to, rel)));
                // File.Copy does not overwrite, so the target tree must not hold these files yet.
                File.Copy(f, Path.Combine(to, rel));
            }
        }

        static Process Mono(string args, string workDir)
        {
            var p = new ProcessStartInfo("mono", args) { UseShellExecute = false, WorkingDirectory = workDir };
            // Makes mono match file paths without regard to case.
            p.EnvironmentVariables["MONO_IOMAP"] = "all";
            return Process.Start(p);
        }

        void Put(string folder, string rel, string text)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(folder, rel)));
            File.WriteAllText(Path.Combine(folder, rel), text);
        }

        string Read(string rel) { return File.ReadAllText(Path.Combine(client, rel)); }

        void RunUpdater()
        {
            var p = Mono("NORTATRO.PELDEZA.Update.exe -u nurse", client);
            // Kills the updater after 60 seconds so a hung run doesn't outlive the test.
            if (!p.WaitForExit(60000)) { p.Kill(); throw new TimeoutException("the updater did not finish"); }
            Assert.Equal(0, p.ExitCode);
        }

        [Fact]
        public void ChangedAndNewFilesAreFetchedTheOldBackedUpEqualAndIgnoredLeft()
        {
            Put(update, "changed.txt", "server");
            Put(update, Path.Combine("lib", "new.txt"), "new");
            Put(update, "equal.txt", "same");
            Put(update, "ignored.txt", "server");
            Put(update, "local.txt", "server");
            Put(client, "changed.txt", "client");
            Put(client, "equal.txt", "same");
            Put(client, "ignored.txt", "client");
            Put(client, "local.txt", "client");
            // the client's own ignore list counts once Login.exe is among the client files
            Put(client, Path.Combine("XmlConfig", "lgnoreList.txt"), "local.txt");
            PutLogin();
            // Taken before the run so the test can show equal.txt was not rewritten.
            var equalTime = File.GetLastWriteTimeUtc(Path.Combine(client, "equal.txt"));

            RunUpdater();

            Assert.Equal("server", Read("changed.txt"));
            Assert.Equal("new", Read(Path.Combine("lib", "new.txt")));
            // Single requires exactly one backup subfolder, and only changed.txt, with its old
            // content, is in it.
            var backup = Directory.GetDirectories(Path.Combine(client, "Backup")).Single();
            Assert.Equal(new[] { "changed.txt" }, Directory.GetFiles(backup).Select(Path.GetFileName));
            Assert.Equal("client", File.ReadAllText(Path.Combine(backup, "changed.txt")));
            Assert.Equal(equalTime, File.GetLastWriteTimeUtc(Path.Combine(client, "equal.txt")));
            Assert.Equal("client", Read("ignored.txt"));
            Assert.Equal("client", Read("local.txt"));
            AssertDoneAndLoginStarted();
        }

        [Fact]
        public void NothingToUpdateStartsLoginAtOnce()
        {
            Put(update, "equal.txt", "same");
            Put(client, "equal.txt", "same");
            PutLogin();

            RunUpdater();

            Assert.False(Directory.Exists(Path.Combine(client, "Backup")));
            AssertDoneAndLoginStarted();
        }

        /// <summary>
        /// A Login.exe that notes the folder mono loads it from (where it looks for the DLLs beside it)
        /// and the arguments it was started with.
        /// </summary>
        void PutLogin()
        {
            // Login.exe writes started.txt by a relative path, so it lands in the working
            // directory it is started in; the assertions read it from the client folder.
            var built = new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromSource(
                new System.CodeDom.Compiler.CompilerParameters { GenerateExecutable = true, OutputAssembly = Path.Combine(client, "Login.exe") },
                "class Login { static void Main(string[] args) { System.IO.File.WriteAllLines(\"started.txt\", new[] { " +
                "System.AppDomain.CurrentDomain.BaseDirectory, string.Join(\" \", args) }); } }");
            Assert.Empty(built.Errors);
        }

        void AssertDoneAndLoginStarted()
        {
            Assert.Contains("key=\"updateFalg\" value=\"0\"", Read(Path.Combine("XmlConfig", "system.config")));
            // Waits up to five seconds, since Login.exe can still be running after the updater
            // exits.
            for (int i = 0; i < 50 && !File.Exists(Path.Combine(client, "started.txt")); i++) Thread.Sleep(100);
            // The first line is the base directory with its trailing separator, the second the
            // arguments the updater passed on.
            Assert.Equal(new[] { client + Path.DirectorySeparatorChar, "-u nurse" }, File.ReadAllLines(Path.Combine(client, "started.txt")));
        }

        public void Dispose()
        {
            server.Kill();
            // Waits for the server to exit before deleting the folder it serves from.
            server.WaitForExit();
            Directory.Delete(dir, true);
        }
    }
}
