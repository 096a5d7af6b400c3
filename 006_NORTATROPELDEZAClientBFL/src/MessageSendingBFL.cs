/*
 * Client-side proxy for message sending. Each method calls the remote DoPeldezaMethod with the
 * MessageSendingBLL target, its own method name read by reflection, and a payload, then parses the
 * JSON reply.
 */
using System.Collections.Generic;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.DB;
using NORTATRO.PELDEZA.Model.PELDEZAService;
using System.Reflection;


namespace NORTATRO.PELDEZA.Client.BFL
{
    public class MessageSendingBFL
    {
        PELDEZAService.PELDEZAService ser = new PELDEZAService.PELDEZAService();
        /// <summary>
        /// 消息发送
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public Reslut MessageSending(Param param)
        {
            // The parameter is sent as JSON and the Reslut comes back unchecked, so the caller
            // must test its outcome.
            return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethod(BllList.MessageSendingBLL, MethodInfo.GetCurrentMethod().Name, JsonHelper.GetJSON<Param>(param)));
        }

        /// <summary>
        /// 根据DoctorID获取获取医生端支持消息发送的人员列表，用于发送消息时选择接收人
        /// </summary>
        /// <param name="DoctorID"></param>
        public List<NORTATRO.PELDEZA.Model.Employee> GetEmployeeListByDoctorID(string DoctorID)
        {
            // DoctorID is sent as the raw string, not JSON-encoded, and a failed reply is raised
            // as an Exception carrying its Msg.
            TReslut<NORTATRO.PELDEZA.Model.Employee> result = JsonHelper.ParseFormByJson<TReslut<NORTATRO.PELDEZA.Model.Employee>>(ser.DoPeldezaMethod(BllList.MessageSendingBLL, MethodInfo.GetCurrentMethod().Name, DoctorID));
            if (!result.IsSuccess)
            {
                throw new System.Exception(result.Msg);
            }
            return result.TList;
        }

    }
}
