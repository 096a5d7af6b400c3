/*
 * Generic result holding a session id, success flag, message and list of T. IsSuccess starts true,
 * so a result counts as successful unless code sets it false, and TList starts as an empty list.
 */
using System.Collections.Generic;
namespace NORTATRO.PELDEZA.Model.PELDEZAService
{
    /// <summary>
    /// 返回结果类
    /// </summary>
    /// <typeparam name="T">泛型</typeparam>
    public class TReslut<T>
    {
        //会话ID
        public string SessionID { get; set; }
        //是否成功
        private bool _isSuccess = true;

        public bool IsSuccess
        {
            get { return _isSuccess; }
            set { _isSuccess = value; }
        }

        //结果消息提示
        public string Msg { get; set; }

        //返回的对象结果
        public List<T> TList { get; set; }

        public TReslut()
        {
            TList = new List<T>();
        }
    }

}
