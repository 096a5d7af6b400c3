using System.Web;

namespace NORTATRO.PELDEZA.Server.Responder.PELDEZA
{
    /// <summary>
    /// PELDEZAResponder.ashx: hands the display screens' and terminals' requests (responderID, action, …) to PELDEZAResponder.
    /// </summary>
    public class PELDEZAResponderHandler : IHttpHandler, System.Web.SessionState.IRequiresSessionState
    {
        public bool IsReusable
        {
            get { return true; }
        }

        public void ProcessRequest(HttpContext context)
        {
            new PELDEZAResponder().DoPELDEZAMethod(context.Request, context.Response);
        }
    }
}
