/*
 * Wraps an interface reply in a string return code, a message and a public list of T rows that the
 * constructor starts empty, not null.
 */
using System.Collections.Generic;
namespace NORTATRO.PELDEZA.Model.PELDEZAService
{
    /// <summary>
    /// 药房数据接口
    /// </summary>
    public class PharmacyInterface<T>
    {
        //接口调用返回标识,0:成功，1：无统方信息，>1:操作失败
        public string retCode { get; set; }
        //接口调用返回提示信息
        public string retMsg { get; set; }
        //接口调用返回数据
        public List<T> data;

        public PharmacyInterface()
        {
             data = new List<T>();
        }
    }
}
