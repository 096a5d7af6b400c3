using System;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.Services;
using NORTATRO.PELDEZA.Model.PELDEZAService;
using NORTATRO.PELDEZA.Server.Common;

namespace NORTATRO.PELDEZA.Server.Responder.PELDEZA
{
    /// <summary>
    /// The clients' SOAP service (PELDEZAService.asmx): each call names a class of the server's BLL by
    /// its full name and one of its methods, which is run with the JSON given; its out parameter is the answer.
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    public class PELDEZAService : WebService
    {
        [WebMethod]
        public string DoPeldezaMethod(string ClassName, string MethodName, string jsonStr)
        {
            return Dispatch(ClassName, MethodName, jsonStr);
        }

        [WebMethod]
        public string DoPeldezaMethodAndHelpStr(string ClassName, string MethodName, string jsonStr, string HelpStr)
        {
            return Dispatch(ClassName, MethodName, jsonStr, HelpStr);
        }

        [WebMethod]
        public string DoPeldezaMethodNoParam(string ClassName, string MethodName)
        {
            return Dispatch(ClassName, MethodName);
        }

        /// <summary>
        /// 下载医生照片（opt\resources\doctor\医生编号.png），没有照片时为空
        /// </summary>
        [WebMethod]
        public byte[] DownloadFile(string doctorID)
        {
            string photo = FileHandler.PathUnder(HttpRuntime.AppDomainAppPath, "opt\\resources\\doctor\\" + doctorID + ".png");
            return System.IO.File.Exists(photo) ? System.IO.File.ReadAllBytes(photo) : null;
        }

        /// <summary>
        /// Runs void ClassName.MethodName(args…, out string OutJson) of the BLL; a failure answers as the
        /// BLL does, with a TReslut whose IsSuccess is false and whose Msg tells why.
        /// </summary>
        private static string Dispatch(string className, string methodName, params string[] args)
        {
            try
            {
                Type type = Assembly.Load("NORTATRO.PELDEZA.Server.BLL").GetType(className, true);
                Type[] types = args.Select(a => typeof(string)).Concat(new[] { typeof(string).MakeByRefType() }).ToArray();
                MethodInfo method = type.GetMethod(methodName, types);
                if (method == null)
                    throw new MissingMethodException(className, methodName);
                object[] parameters = args.Concat(new object[] { null }).ToArray();
                method.Invoke(Activator.CreateInstance(type), parameters);
                return (string)parameters[args.Length];
            }
            catch (Exception e)
            {
                Exception error = e is TargetInvocationException ? e.InnerException : e;
                Log.Error(className + "." + methodName + "(): " + error);
                return new JsonHelper().GetJSON(new TReslut<string> { IsSuccess = false, Msg = error.Message });
            }
        }
    }
}
