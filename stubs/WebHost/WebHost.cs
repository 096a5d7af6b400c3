// Stand-in for IIS (Debian's xsp4 does not start on Debian's Mono): an HttpListener on 127.0.0.1 that
// hands each request to ASP.NET (ApplicationHost/HttpRuntime) running the web application folder, and passes
// the answer's Set-Cookie (the session's cookie) back.
//   mono WebHost.exe <web application folder> [virtual path, default /Services] [prefix, default http://127.0.0.1:8019/]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace WebHost
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string dir = Path.GetFullPath(args.Length > 0 ? args[0] : ".");
            string vpath = args.Length > 1 ? args[1] : "/Services";
            string prefix = args.Length > 2 ? args[2] : "http://127.0.0.1:8019/";
            // ASP.NET loads the Host class inside the application's domain from the application's bin folder.
            string self = typeof(Program).Assembly.Location, copy = Path.Combine(dir, "bin", Path.GetFileName(self));
            if (!File.Exists(copy) || !File.ReadAllBytes(copy).SequenceEqual(File.ReadAllBytes(self)))
                File.Copy(self, copy, true);
            Host host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), vpath, dir);
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            // The clients' configurations name the server as localhost.
            if (prefix.Contains("//127.0.0.1:"))
                listener.Prefixes.Add(prefix.Replace("//127.0.0.1:", "//localhost:"));
            listener.Start();
            Console.WriteLine("Serving " + dir + " at " + prefix.TrimEnd('/') + vpath);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Serve(host, context));
            }
        }

        static void Serve(Host host, HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            HttpListenerResponse response = context.Response;
            try
            {
                MemoryStream body = new MemoryStream();
                request.InputStream.CopyTo(body);
                string[] headers = request.Headers.AllKeys.SelectMany(k => new[] { k, request.Headers[k] }).ToArray();
                int status;
                string contentType;
                string[] cookies;
                byte[] answer = host.Process(request.HttpMethod, request.Url.AbsolutePath, request.Url.Query.TrimStart('?'), headers, body.ToArray(), out status, out contentType, out cookies);
                response.StatusCode = status;
                response.ContentType = contentType;
                foreach (string cookie in cookies) response.Headers.Add("Set-Cookie", cookie);
                response.OutputStream.Write(answer, 0, answer.Length);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
                response.StatusCode = 500;
            }
            response.Close();
        }
    }

    /// <summary>Lives in the application's domain and runs one request there.</summary>
    public class Host : MarshalByRefObject
    {
        public override object InitializeLifetimeService() { return null; }

        public byte[] Process(string verb, string path, string query, string[] headers, byte[] body, out int status, out string contentType, out string[] cookies)
        {
            Request request = new Request(verb, path, query, headers, body);
            HttpRuntime.ProcessRequest(request);
            request.Done.WaitOne();
            status = request.Status;
            contentType = request.ContentType;
            cookies = request.Cookies.ToArray();
            return request.Output.ToArray();
        }
    }

    class Request : SimpleWorkerRequest
    {
        readonly string verb, path;
        readonly Dictionary<string, string> headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        readonly byte[] body;
        public readonly MemoryStream Output = new MemoryStream();
        public readonly ManualResetEvent Done = new ManualResetEvent(false);
        public int Status = 200;
        public string ContentType = "text/html";
        /// <summary>The Set-Cookie headers (the session's cookie).</summary>
        public readonly List<string> Cookies = new List<string>();

        public Request(string verb, string path, string query, string[] headers, byte[] body)
            : base(path.Substring(HttpRuntime.AppDomainAppVirtualPath.TrimEnd('/').Length).TrimStart('/'), query, TextWriter.Null)
        {
            this.verb = verb;
            this.path = path;
            this.body = body;
            for (int i = 0; i + 1 < headers.Length; i += 2) this.headers[headers[i]] = headers[i + 1];
        }

        public override string GetHttpVerbName() { return verb; }
        public override string GetKnownRequestHeader(int index) { return GetUnknownRequestHeader(GetKnownRequestHeaderName(index)); }
        public override string GetUnknownRequestHeader(string name) { string v; return headers.TryGetValue(name, out v) ? v : null; }
        public override string[][] GetUnknownRequestHeaders()
        {
            return headers.Where(h => GetKnownRequestHeaderIndex(h.Key) < 0).Select(h => new[] { h.Key, h.Value }).ToArray();
        }
        public override byte[] GetPreloadedEntityBody() { return body; }
        public override bool IsEntireEntityBodyIsPreloaded() { return true; }
        public override void SendStatus(int statusCode, string statusDescription) { Status = statusCode; }
        public override void SendKnownResponseHeader(int index, string value)
        {
            // Only Content-Type and Set-Cookie are kept from the known response headers, so
            // headers such as Location or Cache-Control that IIS would send do not reach the
            // client.
            if (index == HeaderContentType) ContentType = value;
            if (index == HeaderSetCookie) Cookies.Add(value);
        }
        public override void SendResponseFromMemory(byte[] data, int length) { Output.Write(data, 0, length); }
        public override void SendResponseFromFile(string filename, long offset, long length)
        {
            using (FileStream file = File.OpenRead(filename))
            {
                file.Position = offset;
                byte[] data = new byte[length < 0 ? file.Length - offset : length];
                file.Read(data, 0, data.Length);
                Output.Write(data, 0, data.Length);
            }
        }
        public override void EndOfRequest() { Done.Set(); }
    }
}
