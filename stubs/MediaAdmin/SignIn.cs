// Stand-in for the sign-in of the media admin site, the host (outside this project) whose admin pages call
// the terminal responders: it signs the user in by account and name (parameters account, name) and puts the
// UserModel into Session["USER"], where TerminalResponder's DelBindMTerminal reads who unbinds. It holds no
// users and checks no password; the user's CreateTime is the sign-in's time. The web host serves it as SignIn.ashx.
using System;
using System.Web;
using System.Web.SessionState;
using RendaDex.Media.Model.DB;

namespace MediaAdmin
{
    public class SignIn : IHttpHandler, IRequiresSessionState
    {
        public bool IsReusable
        {
            get { return true; }
        }

        public void ProcessRequest(HttpContext context)
        {
            UserModel user = new UserModel { Account = context.Request.Params["account"], Name = context.Request.Params["name"], CreateTime = DateTime.Now };
            context.Session["USER"] = user;
            context.Response.Write(user.Account);
        }
    }
}
