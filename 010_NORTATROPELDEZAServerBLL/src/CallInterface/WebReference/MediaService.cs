/*
 * A SOAP client for the media server that manages playback terminals. Callers set Url and
 * SecurityHeaderValue on an instance, then call GetAllPlayers to read the registered terminals or
 * SendExchangeQueueType to push one item to a terminal. The operations live in the generic
 * MediaServiceClient, so each web-reference namespace can reuse them with its own SecurityHeader
 * type; MediaService here only fixes the binding name and namespace. Every call goes through
 * SoapHttpClientProtocol.Invoke and returns the server's reply as a string.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace NORTATRO.PELDEZA.Server.CallInterface.WebReference
{
    /// <summary>
    /// 媒体服务器（MediaService，播放终端的管理主机）的 SOAP 客户端代理；
    /// 地址由调用方从配置 0100001 设入 Url。
    /// </summary>
    [WebServiceBinding(Name = "MediaServiceSoap", Namespace = "http://tempuri.org/")]
    public class MediaService : MediaServiceClient<SecurityHeader>
    {
    }

    /// <summary>
    /// 媒体服务器 SOAP 代理的操作；THeader 为代理所在 Web 引用的身份头类型
    /// </summary>
    public class MediaServiceClient<THeader> : SoapHttpClientProtocol where THeader : SoapHeader
    {
        /// <summary>
        /// 随每个请求发送的身份头
        /// </summary>
        public THeader SecurityHeaderValue { get; set; }

        /// <summary>
        /// 取媒体服务器登记的全部播放终端（ResponseModel 的 JSON，Second 为终端列表）
        /// </summary>
        [SoapHeader("SecurityHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/GetAllPlayers", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetAllPlayers()
        {
            // Invoke returns the wrapped response values as an object array. Element 0 is the
            // operation's string result, which callers parse themselves.
            return (string)Invoke("GetAllPlayers", new object[0])[0];
        }

        /// <summary>
        /// 向一台终端推送一条数据（type 数据类型，subType 子类型，isCall 是否呼叫，callTimes 呼叫次数，content 内容）
        /// </summary>
        [SoapHeader("SecurityHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/SendExchangeQueueType", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string SendExchangeQueueType(string deviceId, int type, int subType, int isCall, int callTimes, string content)
        {
            // The argument array must follow the order of this method's parameters, because Invoke
            // pairs the values with the parameters by position.
            return (string)Invoke("SendExchangeQueueType", new object[] { deviceId, type, subType, isCall, callTimes, content })[0];
        }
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
}
