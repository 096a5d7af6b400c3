/*
 * Stands in for the SOAP service on a fixed localhost port. The static constructor points the
 * client's URL setting at it. Each instance starts an HttpListener whose background task answers
 * every request with the same text, wrapped in an operation-named Response/Result envelope. It
 * also records each request's operation element for Sent to read.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using NORTATRO.PELDEZA.Client.BFL;

namespace Client.Tests
{
    /// <summary>
    /// Answers the SOAP proxy with a fixed result and records each request's operation element
    /// (ClassName, MethodName, jsonStr, HelpStr).
    /// </summary>
    sealed class RecordingService : IDisposable
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        public static readonly XNamespace Tempuri = "http://tempuri.org/";
        readonly HttpListener listener = new HttpListener();
        /// <summary>
        /// The operation element taken from each request Body, added by the listener task under a
        /// lock.
        /// </summary>
        public readonly List<XElement> Requests = new List<XElement>();

        /// <summary>
        /// A fixed port, so only one instance can listen at a time.
        /// </summary>
        const string Url = "http://localhost:8029/Services/";

        static RecordingService()
        {
            // The service URL setting, as the client program's configuration gives it (Mono's test
            // host reads no configuration file of the test assembly).
            var settings = (SettingsBase)typeof(LoginBFL).Assembly.GetType("NORTATRO.PELDEZA.Client.BFL.Properties.Settings").GetProperty("Default").GetValue(null);
            // The proxy reads its URL from this setting, and the static constructor runs before
            // the first instance exists.
            settings["NORTATRO_PELDEZA_Client_BFL_PELDEZAService_PELDEZAService"] = Url + "PELDEZAService.asmx";
        }

        public RecordingService(string answer)
        {
            listener.Prefixes.Add(Url);
            listener.Start();
            Task.Run(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    // Dispose closes the listener, so GetContext throws and the task returns.
                    try { context = listener.GetContext(); } catch (HttpListenerException) { return; } catch (ObjectDisposedException) { return; }
                    var operation = XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
                    lock (Requests) Requests.Add(operation);
                    var name = operation.Name.LocalName;
                    var reply = new XElement(Soap + "Envelope", new XElement(Soap + "Body",
                        new XElement(Tempuri + (name + "Response"), new XElement(Tempuri + (name + "Result"), answer))));
                    var bytes = Encoding.UTF8.GetBytes(reply.ToString());
                    context.Response.ContentType = "text/xml; charset=utf-8";
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    context.Response.Close();
                }
            });
        }

        /// <summary>
        /// Single throws unless exactly one request was recorded, and Element is looked up in the
        /// tempuri namespace.
        /// </summary>
        public string Sent(string part) { return Requests.Single().Element(Tempuri + part).Value; }

        public void Dispose() { listener.Close(); }
    }
}
