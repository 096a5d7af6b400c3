/*
 * Fetches nurse records for the client: each call passes a BllList server type name and its own
 * method name to the service proxy and parses the JSON reply into lists, while room lookup is
 * handed to QueueInputBFL.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using NORTATRO.PELDEZA.Model;

namespace NORTATRO.PELDEZA.Client.BFL
{
    public class AdminNurseBFL
    {
        PELDEZAService.PELDEZAService ser = new PELDEZAService.PELDEZAService();
        public List<Employee> GetAllNurse()
        {
            string resultjson = ser.DoPeldezaMethodNoParam(BllList.AdminNurseBLL, System.Reflection.MethodBase.GetCurrentMethod().Name);
            // Unlike the TReslut replies used elsewhere, the reply is parsed straight into a list
            // and no IsSuccess check is made.
            return JsonHelper.ParseFormByJson<List<Employee>>(resultjson);
        }

        public List<Employee> GetNurseByID(Param param)
        {
            string resultjson = ser.DoPeldezaMethod(BllList.AdminNurseBLL, System.Reflection.MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<Param>(param));
            return JsonHelper.ParseFormByJson<List<Employee>>(resultjson);
        }

        /// <summary>
        /// 根据科室ID获取诊室
        /// </summary>
        public List<Room> GetRoomByDepId(Param param)
        {
            // A new QueueInputBFL is created on every call, and its result is returned unchanged.
            return new QueueInputBFL().GetRoomByDepId(param);
        }
    }
}
