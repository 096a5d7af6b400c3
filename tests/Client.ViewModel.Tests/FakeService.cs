using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security;
using System.Threading;
using System.Xml.Linq;

namespace Client.ViewModel.Tests
{
    /// <summary>
    /// Answers the client's SOAP calls (006's PELDEZAService proxy: DoPeldezaMethod and
    /// DoPeldezaMethodAndHelpStr) with what Answer gives for the BLL method and JSON asked, and notes
    /// each call, so that the view models run without the server.
    /// </summary>
    public sealed class FakeService : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        public readonly List<KeyValuePair<string, string>> Calls = new List<KeyValuePair<string, string>>();
        /// <summary>
        /// The default reply is JSON with IsSuccess true, for any method.
        /// </summary>
        public Func<string, string, string> Answer = (method, json) => "{\"IsSuccess\":true}";

        public FakeService()
        {
            // Binding port 0 lets the system choose a free loopback port, which is read and
            // released at once so HttpListener can take it.
            var port = new TcpListener(IPAddress.Loopback, 0);
            port.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)port.LocalEndpoint).Port + "/";
            port.Stop();
            // the proxies read the service address from 006's settings
            var settings = (ApplicationSettingsBase)Type.GetType("NORTATRO.PELDEZA.Client.BFL.Properties.Settings, NORTATRO.PELDEZA.Client.BFL")
                .GetProperty("Default").GetValue(null);
            settings["NORTATRO_PELDEZA_Client_BFL_PELDEZAService_PELDEZAService"] = url + "Services/PELDEZAService.asmx";
            listener.Prefixes.Add(url);
            listener.Start();
            // A background thread does not keep the test process alive.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        void Serve()
        {
            XNamespace t = "http://tempuri.org/", soap = "http://schemas.xmlsoap.org/soap/envelope/";
            while (listener.IsListening)
            {
                HttpListenerContext c;
                // Once Dispose closes the listener, GetContext throws and the thread returns.
                try { c = listener.GetContext(); } catch (HttpListenerException) { return; }
                var call = XDocument.Load(c.Request.InputStream).Root.Element(soap + "Body").Elements().First();
                // Casting a missing element gives null, so an operation without these children
                // records null.
                string method = (string)call.Element(t + "MethodName"), json = (string)call.Element(t + "jsonStr");
                string answer;
                // Answer runs inside the same lock that guards Calls, so each reply is computed
                // after its call is recorded.
                lock (Calls)
                {
                    Calls.Add(new KeyValuePair<string, string>(method, json));
                    answer = Answer(method, json);
                }
                string name = call.Name.LocalName;
                // The operation name supplies the Response and Result element names, and
                // SecurityElement.Escape turns XML special characters in the JSON into entities.
                var body = "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><"
                    + name + "Response xmlns=\"http://tempuri.org/\"><" + name + "Result>" + SecurityElement.Escape(answer) + "</" + name + "Result></"
                    + name + "Response></soap:Body></soap:Envelope>";
                c.Response.ContentType = "text/xml; charset=utf-8";
                // Disposing the writer flushes and closes the output stream, which ends the
                // response.
                using (var w = new StreamWriter(c.Response.OutputStream)) w.Write(body);
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
