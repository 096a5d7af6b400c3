// NORTATRO.PELDEZA.Interface: the project's own client of the hospital system's web services
// that SelfBLL calls. Each call posts its argument to the URL of an appSettings key (pointed at
// this machine) and returns the answer text; it holds no hospital logic of its own.
using System.Configuration;
using System.Net;
using System.Text;

namespace NORTATRO.PELDEZA.Interface
{
    /// <summary>Report lookup of a patient (answers XML with resultcode, bgxh, resultmessage).</summary>
    public class GLwebservice
    {
        public string GetWebService(string patiInfoId)
        {
            return HospitalService.Post("GLwebserviceUrl", patiInfoId);
        }
    }

    /// <summary>The hospital's check before the self-service machine prints a ticket.</summary>
    public class BeforePrintForSelfMachineIntf
    {
        public string DoIntf(string jsonStr)
        {
            return HospitalService.Post("BeforePrintForSelfMachineIntfUrl", jsonStr);
        }
    }

    internal static class HospitalService
    {
        internal static string Post(string urlKey, string body)
        {
            using (WebClient client = new WebClient { Encoding = Encoding.UTF8 })
            {
                return client.UploadString(ConfigurationManager.AppSettings[urlKey], body ?? "");
            }
        }
    }
}
