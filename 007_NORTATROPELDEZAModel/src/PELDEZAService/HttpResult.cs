/*
 * Wraps a service reply as text msg and code plus a typed result list, which starts empty rather
 * than null.
 */
using System.Collections.Generic;

namespace NORTATRO.PELDEZA.Model.PELDEZAService
{
    public class HttpResult<T>
    {
        public HttpResult()
        {
            this.result = new List<T>();
        }
        public string msg { get; set; }
        public string code { get; set; }
        public List<T> result { get; set; }
    }
}
