/*
 * Issues doctor-side queue actions, such as calling, passing and referral, against the server's
 * DoctorBLL, and also runs queue and referral lookups. Each method serialises its Queue, queue
 * list, Param or other model to JSON and sends it with its own method name, found by reflection,
 * so the client method name must equal the server method name. Operations that also take a
 * HelpModel go through DoPeldezaMethodAndHelpStr with it as a second JSON string, while the rest
 * use DoPeldezaMethod. Lookups unwrap TReslut and throw on failure, while actions return the
 * Reslut unchecked for the caller to read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.BLL;
using NORTATRO.PELDEZA.Model.PELDEZAService;
using NORTATRO.PELDEZA.Model.View;
using NORTATRO.PELDEZA.Model.DB;

namespace NORTATRO.PELDEZA.Client.BFL
{
    /// <summary>
    /// 医生BLL
    /// </summary>
    public class DoctorBFL
    {
        /// <summary>
        /// There is one proxy per DoctorBFL instance, and every call below goes through it with the
        /// DoctorBLL type name.
        /// </summary>
        PELDEZAService.PELDEZAService ser = new PELDEZAService.PELDEZAService();

        /// <summary>
        /// 获得医生绑定的呼叫列表
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public List<DoctorBingCall> GetBingCallListByDoctorID(Param param)
        {
            // Reflection yields "GetBingCallListByDoctorID", the same name BingCallItemBFL uses,
            // but this goes to DoctorBLL and the reply is parsed into DoctorBingCall rather than
            // V_CallItemInfo.
            string resultjson = ser.DoPeldezaMethod(BllList.DoctorBLL, System.Reflection.MethodBase.GetCurrentMethod().Name,
                JsonHelper.GetJSON<Param>(param));

            var reply = JsonHelper.ParseFormByJson<TReslut<DoctorBingCall>>(resultjson);


            if (!reply.IsSuccess)
                throw new Exception(reply.Msg);

            // The list is sorted on the client by QueueNo, then CallDepID, RoomNo and
            // CallDoctorID. OrderBy is stable, so items equal on all four keys keep the server's
            // order. For example, entries with QueueNo 2 and 1 come back as 1 then 2, and two
            // entries with QueueNo 1 are then ordered by CallDepID. A successful reply with a null
            // TList makes OrderBy throw ArgumentNullException.
            return reply.TList.OrderBy(a => a.QueueNo).ThenBy(a => a.CallDepID).ThenBy(a => a.RoomNo).ThenBy(a => a.CallDoctorID).ToList();
        }
        /// <summary>
        /// 设置呼叫队列人员状态为启用
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public List<Queue> UpdateQueue(Param param)
        {
            // The reply is a TReslut of Queue rows, and the method returns them only after the
            // success check passes.
            string resultjson = ser.DoPeldezaMethod(BllList.DoctorBLL, System.Reflection.MethodBase.GetCurrentMethod().Name,
                JsonHelper.GetJSON<Param>(param));

            var reply = JsonHelper.ParseFormByJson<TReslut<Queue>>(resultjson);

            if (!reply.IsSuccess)
                throw new Exception(reply.Msg);

            return reply.TList;
        }

        /// <summary>
        /// 正式叫号
        /// </summary>
        /// <param name="DispenseQueue"></param>
        /// <returns></returns>
        public Reslut Dispense(Queue DispenseQueue)
        {
            // This is a single-argument action: the Queue goes as the only JSON string, with no
            // HelpModel, and the Reslut comes back unchecked.
            string resultjson = ser.DoPeldezaMethod(BllList.DoctorBLL, System.Reflection.MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<Queue>(DispenseQueue));
            return JsonHelper.ParseFormByJson<Reslut>(resultjson);
        }

        /// <summary>
        /// 重新呼叫
        /// </summary>
        /// <param name="queue"></param>
        /// <returns></returns>
        public Reslut CallAgain(Queue queue, HelpModel helpModel)
        {
            // The calling operations send a second JSON argument, HelpModel, through
            // DoPeldezaMethodAndHelpStr; swapping the two argument positions would send the payloads
            // to the wrong server parameters.
            string resultjson = ser.DoPeldezaMethodAndHelpStr(BllList.DoctorBLL, System.Reflection.MethodBase.GetCurrentMethod().Name,
                JsonHelper.GetJSON<Queue>(queue), JsonHelper.GetJSON<HelpModel>(helpModel));
            // The Reslut is returned without an IsSuccess check, so a failed recall reaches the
            // caller only through its fields.
            return JsonHelper.ParseFormByJson<Reslut>(resultjson);
        }

        /// <summary>
        /// 下班
        /// </summary>
        /// <returns></returns>
        public Reslut CloseDoctor(Queue queue)
        {
            // Only the Queue is sent here, with no HelpModel, and the outcome is left in the
            // returned Reslut.
            string resultjson = ser.DoPeldezaMethod(BllList.DoctorBLL, System.Reflection.MethodBase.GetCurrentMethod().Name,
                JsonHelper.GetJSON<Queue>(queue));
            return JsonHelper.ParseFormByJson<Reslut>(resultjson);
        }

        /// <summary>
        /// 手动选择病人叫下一号
        /// </summary>
        /// <param name="queue"></param>
        /// <returns></returns>
        public Reslut Call(Queue queue, HelpModel helpModel)
        {
            // Call and PreQueue share the same two-argument shape as CallAgain; the server tells
            // them apart only by the reflected method name.
            string resultjson = ser.DoPeldezaMethodAndHelpStr(BllList.DoctorBLL, System.Reflection.MethodBase.GetCurrentMethod().Name,
                JsonHelper.GetJSON<Queue>(queue), JsonHelper.GetJSON<HelpModel>(helpModel));
            return JsonHelper.ParseFormByJson<Reslut>(resultjson);
        }

        /// <summary>
        ///队列优先启用
        /// </summary>
        /// <param name="queue"></param>
        /// <returns></returns>
        public Reslut PreQueue(Queue queue, HelpModel helpModel)
        {
            string resultjson = ser.DoPeldezaMethodAndHelpStr(BllList.DoctorBLL, System.Reflection.MethodBase.GetCurrentMethod().Name,
                 JsonHelper.GetJSON<Queue>(queue), JsonHelper.GetJSON<HelpModel>(helpModel));
            return JsonHelper.ParseFormByJson<Reslut>(resultjson);
        }

        /// <summary>
        ///结束本次诊疗
        /// </summary>
        /// <param name="QueueList"></param>
        /// <returns></returns>
        public Reslut TreatmentEnd(List<Queue> QueueList, HelpModel helpModel)
        {
            // A whole list of Queue rows is sent as one JSON array together with the HelpModel, so
            // all rows travel in a single request.
            string resultjson = ser.DoPeldezaMethodAndHelpStr(BllList.DoctorBLL, System.Reflection.MethodBase.GetCurrentMethod().Name,
                 JsonHelper.GetJSON<List<Queue>>(QueueList), JsonHelper.GetJSON<HelpModel>(helpModel));
            return JsonHelper.ParseFormByJson<Reslut>(resultjson);
        }
        /// <summary>
        /// 药品区呼叫
        /// </summary>
        /// <param name="queue"></param>
        /// <returns></returns>
        public Reslut PharmacyCall(Queue queue)
        {
            // Pharmacy calls, like Stop, OpenVisit and Remind, send only the Queue through
            // DoPeldezaMethod.
            string resultjson = ser.DoPeldezaMethod(BllList.DoctorBLL, System.Reflection.MethodBase.GetCurrentMethod().Name,
                JsonHelper.GetJSON<Queue>(queue));
            return JsonHelper.ParseFormByJson<Reslut>(resultjson);
        }

        /// <summary>
        ///完成该病人
        /// </summary>
        /// <param name="QueueList"></param>
        /// <returns></returns>
        public Reslut PharmacyPass(List<Queue> QueueList)
        {
            // The pharmacy path uses plain DoPeldezaMethod with no HelpModel, unlike Pass.
            string resultjson = ser.DoPeldezaMethod(BllList.DoctorBLL, System.Reflection.MethodBase.GetCurrentMethod().Name,
                JsonHelper.GetJSON<List<Queue>>(QueueList));
            return JsonHelper.ParseFormByJson<Reslut>(resultjson);
        }
        /// <summary>
        ///完成该病人
        /// </summary>
        /// <param name="queue"></param>
        /// <returns></returns>
        public Reslut Pass(List<Queue> queue, HelpModel helpModel)
        {
            // Pass differs from PharmacyPass only in carrying the HelpModel and in its method
            // name, which selects a different server method.
            string resultjson = ser.DoPeldezaMethodAndHelpStr(BllList.DoctorBLL, System.Reflection.MethodBase.GetCurrentMethod().Name,
                JsonHelper.GetJSON<List<Queue>>(queue), JsonHelper.GetJSON<HelpModel>(helpModel));
            return JsonHelper.ParseFormByJson<Reslut>(resultjson);
        }

        /// <summary>
        ///回退
        /// </summary>
        /// <param name="queue"></param>
        /// <returns></returns>
        public Reslut Regression(List<Queue> queue, HelpModel helpModel)
        {
            // Regression sends the same list-plus-HelpModel pair as Pass; only the reflected name
            // "Regression" selects a different server method.
            string resultjson = ser.DoPeldezaMethodAndHelpStr(BllList.DoctorBLL, System.Reflection.MethodBase.GetCurrentMethod().Name,
                JsonHelper.GetJSON<List<Queue>>(queue), JsonHelper.GetJSON<HelpModel>(helpModel));
            return JsonHelper.ParseFormByJson<Reslut>(resultjson);
        }

        /// <summary>
        ///暂停
        /// </summary>
        /// <param name="queue"></param>
        /// <returns></returns>
        public Reslut Stop(Queue queue)
        {
            // This sends a single Queue payload without a HelpModel, and the outcome is available
            // only in the returned Reslut.
            string resultjson = ser.DoPeldezaMethod(BllList.DoctorBLL, System.Reflection.MethodBase.GetCurrentMethod().Name,
                JsonHelper.GetJSON<Queue>(queue));
            return JsonHelper.ParseFormByJson<Reslut>(resultjson);
        }
        /// <summary>
        ///重启看诊
        /// </summary>
        /// <param name="queue"></param>
        /// <returns></returns>
        public Reslut OpenVisit(Queue queue)
        {
            string resultjson = ser.DoPeldezaMethod(BllList.DoctorBLL, System.Reflection.MethodBase.GetCurrentMethod().Name,
                JsonHelper.GetJSON<Queue>(queue));
            return JsonHelper.ParseFormByJson<Reslut>(resultjson);
        }
        /// <summary>
        /// 催促
        /// </summary>
        /// <param name="queue"></param>
        /// <returns></returns>
        public Reslut Remind(Queue queue)
        {
            string resultjson = ser.DoPeldezaMethod(BllList.DoctorBLL, System.Reflection.MethodBase.GetCurrentMethod().Name,
                JsonHelper.GetJSON<Queue>(queue));
            return JsonHelper.ParseFormByJson<Reslut>(resultjson);
        }

        /// <summary>
        /// 转诊
        /// </summary>
        /// <param name="oReferralHelpModel"></param>
        /// <returns></returns>
        public Reslut Referral(ReferralHelpModel oReferralHelpModel, HelpModel helpModel)
        {
            // The first JSON string is the ReferralHelpModel, not a Queue, so the server's
            // Referral must read that shape in the first position.
            string resultjson = ser.DoPeldezaMethodAndHelpStr(BllList.DoctorBLL, System.Reflection.MethodBase.GetCurrentMethod().Name,
                JsonHelper.GetJSON<ReferralHelpModel>(oReferralHelpModel), JsonHelper.GetJSON<HelpModel>(helpModel));
            return JsonHelper.ParseFormByJson<Reslut>(resultjson);
        }

        /// <summary>
        /// 查看转诊记录
        /// </summary>
        /// <returns></returns>
        public List<V_ReferralInfo> GetV_ReferralInfoByRoomID(Param param)
        {
            // The room filter travels in Param, and a failed lookup is thrown as an Exception with
            // the server's message.
            string resultjson = ser.DoPeldezaMethod(BllList.DoctorBLL, System.Reflection.MethodBase.GetCurrentMethod().Name,
                JsonHelper.GetJSON<Param>(param));
            var temResult = JsonHelper.ParseFormByJson<TReslut<V_ReferralInfo>>(resultjson);

            if (!temResult.IsSuccess)
                throw new Exception(temResult.Msg);

            return temResult.TList;
        }


        /// <summary>
        /// 修改诊间轮训时间
        /// </summary>
        /// <param name="oMRoom"></param>
        /// <returns></returns>
        public Reslut UpadteMRoomRefreshTime(MRoom oMRoom)
        {
            // The whole MRoom object is sent. Because the server method is picked by this method's
            // exact name, renaming it would break the match.
            string resultjson = ser.DoPeldezaMethod(BllList.DoctorBLL, System.Reflection.MethodBase.GetCurrentMethod().Name,
                JsonHelper.GetJSON<MRoom>(oMRoom));
            return JsonHelper.ParseFormByJson<Reslut>(resultjson);
        }

        /// <summary>
        /// 按客户获取检查项目及排队信息
        /// </summary>
        public List<SearchQueue> GetSearchQueueInfobyPatiInfoID(Param param)
        {
            // The request, call and parse are nested in one expression, but
            // MethodBase.GetCurrentMethod() still runs inside this method, so the name sent is
            // "GetSearchQueueInfobyPatiInfoID".
            var temResult = JsonHelper.ParseFormByJson<TReslut<SearchQueue>>(ser.DoPeldezaMethod(BllList.DoctorBLL, MethodBase.GetCurrentMethod().Name,
                JsonHelper.GetJSON<Param>(param)));
            if (!temResult.IsSuccess)
                throw new Exception(temResult.Msg);
            return temResult.TList;
        }

        /// <summary>
        /// 按客户获取排队信息
        /// </summary>
        public List<Queue> GetQueuebyPatiInfoID(Param param)
        {
            // This follows the same pattern as above but parses into Queue rows; TList is returned
            // only after IsSuccess is confirmed.
            var temResult = JsonHelper.ParseFormByJson<TReslut<Queue>>(ser.DoPeldezaMethod(BllList.DoctorBLL, MethodBase.GetCurrentMethod().Name,
                JsonHelper.GetJSON<Param>(param)));
            if (!temResult.IsSuccess)
                throw new Exception(temResult.Msg);
            return temResult.TList;
        }

        /// <summary>
        /// 诊结日志
        /// </summary>
        public Reslut TreatmentEndLog(Queue queue, HelpModel helpModel)
        {
            // This sends the Queue and HelpModel pair like TreatmentEnd does, but as a single
            // Queue rather than a list.
            string resultjson = ser.DoPeldezaMethodAndHelpStr(BllList.DoctorBLL, MethodBase.GetCurrentMethod().Name,
                JsonHelper.GetJSON<Queue>(queue), JsonHelper.GetJSON<HelpModel>(helpModel));
            return JsonHelper.ParseFormByJson<Reslut>(resultjson);
        }

        /// <summary>
        /// 憋尿
        /// </summary>
        public Reslut HoldBackUrine(Queue queue)
        {
            // This sends a single Queue payload through DoPeldezaMethod, and the Reslut is handed
            // back without checking.
            string resultjson = ser.DoPeldezaMethod(BllList.DoctorBLL, MethodBase.GetCurrentMethod().Name,
                JsonHelper.GetJSON<Queue>(queue));
            return JsonHelper.ParseFormByJson<Reslut>(resultjson);
        }
    }
}
