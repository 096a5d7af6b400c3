// Stand-in for the Media server: the host that commands the display players. It answers the
// SOAP calls of CallInterface.WebReference.MediaService (GetAllPlayers, SendExchangeQueueType)
// and keeps in memory the last data sent to each device; it drives no players.
// Host it as MediaService.asmx in the web application (see README, "Stand-ins").
using System.Collections.Concurrent;
using System.Linq;
using System.Web.Script.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace MediaServer
{
    [WebService(Namespace = "http://tempuri.org/")]
    public class MediaService : WebService
    {
        /// <summary>Last data sent to each device, by device id.</summary>
        public static readonly ConcurrentDictionary<string, object> Sent = new ConcurrentDictionary<string, object>();

        public SecurityHeader SecurityHeaderValue;

        /// <summary>The devices that have been sent data, as {First, Second: [{Id, Name, DeviceId, Attributes}]}.</summary>
        [WebMethod]
        [SoapHeader("SecurityHeaderValue")]
        public string GetAllPlayers()
        {
            var players = Sent.Keys.OrderBy(k => k).Select(k => new { Id = k, Name = k, DeviceId = k, Attributes = new object[0] });
            return new JavaScriptSerializer().Serialize(new { First = true, Second = players });
        }

        [WebMethod]
        [SoapHeader("SecurityHeaderValue")]
        public string SendExchangeQueueType(string deviceId, int type, int subType, int isCall, int callTimes, string content)
        {
            Sent[deviceId] = new { type, subType, isCall, callTimes, content };
            return new JavaScriptSerializer().Serialize(new { First = true });
        }
    }

    public class SecurityHeader : SoapHeader
    {
        public string UserID;
        public string Password;
    }
}
