/*
 * Gives the ward intercom code its own MediaService proxy and SecurityHeader type in a separate
 * namespace, reusing the operations of CallInterface.WebReference.MediaServiceClient.
 * ResponseModel is the shape of the JSON the media server returns.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace NORTATRO.PELDEZA.Server.Responder.PELDEZA.WebReference
{
    /// <summary>
    /// 病区对讲（WardPatiInfoResponder）的 Web 引用：与 CallInterface.WebReference 同一媒体服务器
    /// </summary>
    [WebServiceBinding(Name = "MediaServiceSoap", Namespace = "http://tempuri.org/")]
    public class MediaService : CallInterface.WebReference.MediaServiceClient<SecurityHeader>
    {
    }

    /// <summary>
    /// 媒体服务器的 SOAP 身份头
    /// </summary>
    [XmlType(Namespace = "http://tempuri.org/")]
    [XmlRoot(Namespace = "http://tempuri.org/", IsNullable = false)]
    public class SecurityHeader : SoapHeader
    {
        public string UserID { get; set; }

        public string Password { get; set; }
    }

    /// <summary>
    /// 媒体服务器的应答：First 是否成功，Second 数据，Third 附加数据，Fourth 消息
    /// </summary>
    public class ResponseModel
    {
        public bool First { get; set; }

        /// <summary>
        /// Typed as object, so after JSON parsing it holds whatever structure the parser produced,
        /// and callers convert it themselves.
        /// </summary>
        public object Second { get; set; }

        public object Third { get; set; }

        public string Fourth { get; set; }
    }
}
