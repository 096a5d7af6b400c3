using System;
using System.Web;
using NORTATRO.PELDEZA.Server.BLL;

namespace NORTATRO.PELDEZA.Server.Responder.PELDEZA
{
    /// <summary>
    /// Global.asax: at the web application's start, the queue history (Queue_History and its transfer thread).
    /// </summary>
    public class Global : HttpApplication
    {
        protected void Application_Start(object sender, EventArgs e)
        {
            QueueHistoryBLL.InitQueueHistory();
        }
    }
}
