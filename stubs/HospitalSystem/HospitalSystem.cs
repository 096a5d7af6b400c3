// Stand-in for the hospital system's web services, a host outside this project, that the client
// NORTATRO.PELDEZA.Interface (Interface/) posts to at the URLs of the appSettings GLwebserviceUrl and
// BeforePrintForSelfMachineIntfUrl; the web host serves it as HospitalSystem.ashx. It holds no hospital
// data: the report lookup (service=GLwebservice) finds no report, and the check before a ticket is printed
// answers the data posted, unchanged. A plain stand-in, since a whole hospital information system would
// outgrow the two calls that reach it.
using System.IO;
using System.Security;
using System.Web;

namespace HospitalSystem
{
    public class HospitalSystem : IHttpHandler
    {
        public bool IsReusable
        {
            get { return true; }
        }

        public void ProcessRequest(HttpContext context)
        {
            string body = new StreamReader(context.Request.InputStream).ReadToEnd();
            if (context.Request.QueryString["service"] == "GLwebservice")
                context.Response.Write("<Response><resultcode>1</resultcode><bgxh></bgxh><resultmessage>" + SecurityElement.Escape(body) + " has no report</resultmessage></Response>");
            else
                context.Response.Write(body);
        }
    }
}
