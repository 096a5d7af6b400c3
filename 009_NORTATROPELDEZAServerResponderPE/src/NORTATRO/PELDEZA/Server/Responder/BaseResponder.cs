/*
 * Base for the responders: a shared NLog logger and two helpers that serialize a result to JSON
 * and write it to the current HTTP response. The ResponseModel overload can use iOS-style dates
 * and wrap the JSON in a JSONP callback. The object overload writes plain JSON.
 */
using NLog;
using RendaDex.Media.Model.Web;
using RendaDex.Media.Serialization;
using System.Web;
using System.Text.RegularExpressions;

namespace NORTATRO.PELDEZA.Server.Responder
{
    /// <summary>
    /// 响应者基类
    /// </summary>
    public abstract class BaseResponder
    {
        protected static NLog.Logger nlog = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// A callback is one or more identifiers joined by dots, such as "app.handlers.done". Text
        /// like "a(b)" or "a..b" does not match.
        /// </summary>
        private static readonly Regex CallbackNamePattern = new Regex(@"^[A-Za-z_$][\w$]*(\.[A-Za-z_$][\w$]*)*$", RegexOptions.CultureInvariant);

        private static bool IsValidCallbackName(string callback)
        {
            return callback.Length <= 128 && CallbackNamePattern.IsMatch(callback);
        }

        protected void ResponseWrite(ResponseModel rm, bool iosDateTime = false)
        {
            // The response comes from HttpContext.Current, so these helpers must run within a live
            // request.
            HttpRequest request = HttpContext.Current.Request;
            HttpResponse response = HttpContext.Current.Response;
            if (rm == null)
            {
                response.Write("{}");
            }
            else
            {
                string json = "";
                if (iosDateTime)
                {
                    json = JsonHelper.SerializeObjectIosDateTime(rm);
                }
                else
                {
                    json = JsonHelper.SerializeObject(rm);
                }
                string callback = request.Params.Get("callback");
                // A callback that is missing, longer than 128 characters or not matching the
                // pattern is ignored, and plain JSON is written.
                if (!string.IsNullOrEmpty(callback) && IsValidCallbackName(callback))
                    json = callback + "(" + json + ")";
                response.Write(json);
            }
        }

        /// <summary>
        /// This overload never applies a JSONP callback.
        /// </summary>
        protected void ResponseWrite(object obj)
        {
            HttpRequest request = HttpContext.Current.Request;
            HttpResponse response = HttpContext.Current.Response;
            if (obj == null)
            {
                response.Write("{}");
            }
            else
            {
                string json = "";
                json = JsonHelper.SerializeObject(obj);
                response.Write(json);
            }
        }
    }
}
