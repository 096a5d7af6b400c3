/*
 * Sends fire-and-forget UDP datagrams to the call server named by the CallSocketServer setting.
 * SendMessageChat wraps a topic ID and text as message type 2, and Send serializes the whole
 * message and transmits it once.
 */
using System.Configuration;
using System.Net.Sockets;
using System.Text;
using NORTATRO.PELDEZA.Model.CallSocket;
using NORTATRO.PELDEZA.Server.Common;

namespace NORTATRO.PELDEZA.Server.CallInterface
{
    /// <summary>
    /// 呼叫终端的 UDP 通道：每条消息是一个 QueueCallDataMsg 的 JSON 报文，
    /// 发往配置项 CallSocketServer（"主机:端口"）。
    /// </summary>
    public static class CallSocket
    {
        /// <summary>
        /// 医生间消息：消息类型 2，内容为 {"TopicID":…,"TopicStr":…}
        /// </summary>
        public static void SendMessageChat(string topicId, string topicStr)
        {
            JsonHelper oJson = new JsonHelper();
            Send(new QueueCallDataMsg
            {
                type = 2,
                content = oJson.SerializeObject(new { TopicID = topicId, TopicStr = topicStr })
            });
        }

        private static void Send(QueueCallDataMsg msg)
        {
            // The setting must exist and hold host:port; otherwise Split or int.Parse throws to
            // the caller. No reply is awaited.
            string[] server = ConfigurationManager.AppSettings["CallSocketServer"].Split(':');
            byte[] data = Encoding.UTF8.GetBytes(new JsonHelper().SerializeObject(msg));
            using (UdpClient client = new UdpClient())
            {
                client.Send(data, data.Length, server[0], int.Parse(server[1]));
            }
        }
    }
}
