/*
 * Reply envelope with a success flag, a message and a public JsonStr field that holds a list of T
 * objects, not text. The constructor creates that list empty, and IsSuccess reads false until it
 * is set.
 */
using System.Collections.Generic;
namespace NORTATRO.PELDEZA.Model.PELDEZAService
{
    public class XNQueueInterfaceModel<T>
    {
        /// <summary>
        /// 返回是否成功
        /// </summary>
        public bool IsSuccess { get; set; }

        /// <summary>
        /// 返回消息
        /// </summary>
        public string Msg { get; set; }

        /// <summary>
        /// 返回Json对象
        /// </summary>
        public List<T> JsonStr;

        public XNQueueInterfaceModel()
        {
            JsonStr = new List<T>();
        }
    }

}
