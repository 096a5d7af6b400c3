/*
 * Wraps a reply as IsSuccess and Msg text plus a typed JsonStr list. Success is stored as a
 * string, and the list starts empty rather than null.
 */
using System.Collections.Generic;

namespace NORTATRO.PELDEZA.Model.WebServiceSynchronization
{
    public class WebResult<T>
    {
        public WebResult()
        {
            this.JsonStr = new List<T>();
        }

        public string IsSuccess { get; set; }
        public string Msg { get; set; }
        public List<T> JsonStr { get; set; }
    }
}
