/*
 * Turns nurse-station operations on the remote service into plain method calls. Each method sends
 * its own name, read by reflection, to NurseBLL with its arguments, and parses the JSON reply.
 * Because of this, the names of these methods are part of the wire contract. The list queries
 * check IsSuccess and throw with the server message. The command methods hand back their Reslut or
 * TReslut for the caller to inspect. Calls that carry HelpModel data use the two-string
 * DoPeldezaMethodAndHelpStr, and GetAllDept uses the variant that sends no payload.
 */
using System;
using System.Collections.Generic;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.PELDEZAService;
using NORTATRO.PELDEZA.Model.DB;
using NORTATRO.PELDEZA.Model.View;
using System.Reflection;
using NORTATRO.PELDEZA.Model.BLL;
using NORTATRO.PELDEZA.Model.Call;

namespace NORTATRO.PELDEZA.Client.BFL
{
    /// <summary>
    /// 护士站相关业务层
    /// </summary>
    public class NurseBFL
    {
        /// <summary>
        /// One service proxy is created with each NurseBFL instance and shared by every method of
        /// that instance.
        /// </summary>
        PELDEZAService.PELDEZAService ser = new PELDEZAService.PELDEZAService();

        /// <summary>
        /// 根据科室ID获取病患数
        /// </summary>
        /// <param name="param">COM参数类</param>
        /// <returns></returns>
        public List<PatientSumModel> GetPatientSumByDepId(Param param)
        {
            // GetCurrentMethod().Name yields "GetPatientSumByDepId", so renaming this method
            // changes which server method runs. The Param is serialized to JSON as the single
            // payload.
            TReslut<PatientSumModel>
           TReslut = JsonHelper.ParseFormByJson<TReslut<PatientSumModel>>(ser.DoPeldezaMethod(BllList.NurseBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<Param>(param)));
            // A failed reply becomes an Exception holding the server's Msg, so a caller gets
            // either the list or an exception, never a failed result object.
            if (!TReslut.IsSuccess)
            {
                throw new Exception(TReslut.Msg);
            }

            return TReslut.TList;
        }

        /// <summary>
        /// 根据证件号获取病人姓名
        /// </summary>
        /// <returns></returns>
        public Search_Data_exchange_pati GetPatiNameByCardID(string cardNo)
        {
          // Unlike the list queries, the card number goes out as a raw string rather than JSON.
          // The reply is parsed straight into one Search_Data_exchange_pati with no TReslut
          // wrapper, so nothing here checks for success.
          return JsonHelper.ParseFormByJson<Search_Data_exchange_pati>(ser.DoPeldezaMethod(BllList.NurseBLL, MethodBase.GetCurrentMethod().Name, cardNo));
           
        }


        /// <summary>
        /// 根据人员获取进行中的排队信息
        /// </summary>
        /// <param name="param">COM参数类</param>
        /// <returns></returns>
        public List<Queue> GetSeachQueue(Param param)
        {
            // The server side is looked up by the exact name GetSeachQueue, so the spelling must
            // match on both ends. The Param identifies the person whose active queue entries are
            // wanted.
            TReslut<Queue>
           TReslut = JsonHelper.ParseFormByJson<TReslut<Queue>>(ser.DoPeldezaMethod(BllList.NurseBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<Param>(param)));
            // Same failure rule as the other list queries: IsSuccess false throws, otherwise TList
            // is returned as parsed.
            if (!TReslut.IsSuccess)
            {
                throw new Exception(TReslut.Msg);
            }

            return TReslut.TList;
        }


        /// <summary>
        /// 根据人员ID获取医生信息
        /// </summary>
        /// <param name="param">COM参数类</param>
        /// <returns></returns>
        public List<V_DoctorVisitInfo> GetDoctorVisitInfoByNurseID(Param param)
        {
            // Returns V_DoctorVisitInfo rows for the nurse named in the Param, and throws on a
            // failed reply.
            TReslut<V_DoctorVisitInfo>
           TReslut = JsonHelper.ParseFormByJson<TReslut<V_DoctorVisitInfo>>(ser.DoPeldezaMethod(BllList.NurseBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<Param>(param)));
            if (!TReslut.IsSuccess)
            {
                throw new Exception(TReslut.Msg);
            }

            return TReslut.TList;
        }

        /// <summary>
        /// 根据医生获取排队队列
        /// </summary>
        /// <param name="DoctorVisitInfo">医生出诊信息</param>
        /// <returns></returns>
        public List<Queue> GetQueue(V_DoctorVisitInfo DoctorVisitInfo)
        {
            // V_DoctorVisitInfo is the element type that GetDoctorVisitInfoByNurseID returns, so
            // one of its entries can be passed here directly to load that doctor's queue. The
            // whole record is serialized as the query.
            TReslut<Queue>
           TReslut = JsonHelper.ParseFormByJson<TReslut<Queue>>(ser.DoPeldezaMethod(BllList.NurseBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<V_DoctorVisitInfo>(DoctorVisitInfo)));
            if (!TReslut.IsSuccess)
            {
                throw new Exception(TReslut.Msg);
            }

            return TReslut.TList;
        }

        /// <summary>
        /// 批量呼叫就诊
        /// </summary>
        /// <param name="param">COM参数类</param>
        /// <returns></returns>
        public TReslut<Queue> BatchCheckIn(Param param,HelpModel helpModel)
        {
            // The HelpModel travels as a second JSON string through DoPeldezaMethodAndHelpStr. The
            // TReslut is returned unchecked, so the caller must inspect IsSuccess itself.
            return JsonHelper.ParseFormByJson<TReslut<Queue>>(ser.DoPeldezaMethodAndHelpStr(BllList.NurseBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<Param>(param),JsonHelper.GetJSON<HelpModel>(helpModel)));
        }

        /// <summary>
        /// 呼叫就诊
        /// </summary>
        /// <param name="oQueue">Queue类</param>
        /// <returns></returns>
        public Reslut CheckIn(Queue oQueue, HelpModel helpModel)
        {
            // The single Queue and the HelpModel go out as two separate JSON strings. The Reslut
            // is returned without any check, so a failed call-in shows only in the result the
            // caller reads.
            return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethodAndHelpStr(BllList.NurseBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<Queue>(oQueue), JsonHelper.GetJSON<HelpModel>(helpModel)));
        }

        /// <summary>
        /// 呼叫就诊(护士站)
        /// </summary>
        /// <param name="oQueue">Queue类</param>
        /// <returns></returns>
        public Reslut HNuresCheckIn(Queue oQueue)
        {
            // This nurse-station variant sends only the Queue, through the one-payload
            // DoPeldezaMethod, with no HelpModel.
            return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethod(BllList.NurseBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<Queue>(oQueue)));
        }

        /// <summary>
        /// 过号回笼
        /// </summary>
        /// <param name="queue">Queue类集合</param>
        /// <returns></returns>
        public Reslut PassReturn(List<Queue> queue, List<HelpModel> helpModel)
        {
            // The Queue list and the HelpModel list are serialized independently, and this method
            // does no length or order check between them.
            return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethodAndHelpStr(BllList.NurseBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<List<Queue>>(queue),JsonHelper.GetJSON<List<HelpModel>>(helpModel)));
        }

         /// <summary>
        /// 处置就诊
        /// </summary>
        /// <param name="queue">Queue类集合</param>
        /// <returns></returns>

        public Reslut TreatmentCheckIn(List<Queue> queue, List<HelpModel> helpModel)
        {
            // Same two-list payload as PassReturn; only the method name sent, TreatmentCheckIn,
            // selects a different server operation.
            return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethodAndHelpStr(BllList.NurseBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<List<Queue>>(queue), JsonHelper.GetJSON<List<HelpModel>>(helpModel)));
        }

        /// <summary>
        /// 追踪转诊
        /// </summary>
        /// <param name="queue">Queue类集合</param>
        /// <returns></returns>
        public Reslut Referral(List<Queue> queue, List<HelpModel> helpModel)
        {
            // Differs from PassReturn and TreatmentCheckIn only in the method name it sends. The
            // result is likewise returned unchecked.
            return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethodAndHelpStr(BllList.NurseBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<List<Queue>>(queue), JsonHelper.GetJSON<List<HelpModel>>(helpModel)));
        }

        /// <summary>
        /// 得到所有科室
        /// </summary>
        /// <returns></returns>
        public List<Department> GetAllDept()
        {
            // DoPeldezaMethodNoParam sends the method name alone, because this query takes no
            // input.
            TReslut<Department>
           TReslut = JsonHelper.ParseFormByJson<TReslut<Department>>(ser.DoPeldezaMethodNoParam(BllList.NurseBLL, MethodBase.GetCurrentMethod().Name));
            if (!TReslut.IsSuccess)
            {
                throw new Exception(TReslut.Msg);
            }

            return TReslut.TList;
        }

        /// <summary>
        /// 根据查询条件，查询转诊候诊需要的数据
        /// </summary>
        /// <param name="referra"></param>
        /// <returns></returns>
        public List<Referra> GetGetReferraBy(Referra referra)
        {
            // The Referra argument carries the query conditions. The server method name
            // GetGetReferraBy comes from this method's own name, so both sides must use that exact
            // spelling.
            TReslut<Referra>
           TReslut = JsonHelper.ParseFormByJson<TReslut<Referra>>(ser.DoPeldezaMethod(BllList.NurseBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<Referra>(referra)));
            if (!TReslut.IsSuccess)
            {
                throw new Exception(TReslut.Msg);
            }

            return TReslut.TList;
        }

        /// <summary>
        /// 插入转诊候诊列表
        /// </summary>
        /// <returns></returns>
        public Reslut InsertReferraList(List<Referra> ReferraList)
        {
            // The whole list travels in one request as a single JSON payload, and one Reslut
            // answers for the batch.
            return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethod(BllList.NurseBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<List<Referra>>(ReferraList)));
        }

        /// <summary>
        /// 取消指定转诊列表
        /// </summary>
        /// <returns></returns>
        public Reslut DeleteReferraList(List<Referra> ReferraList)
        {
            // Sends the same kind of Referra list as InsertReferraList; only the method name
            // decides between insert and cancel.
            return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethod(BllList.NurseBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<List<Referra>>(ReferraList)));
        }

        /// <summary>
        /// 获取护士有权限科室(诊室)
        /// </summary>
        /// <param name="room"></param>
        /// <returns></returns>
        public List<Room> GetRoomByDepId(Room room)
        {
         
               // Sends a Room as the filter and returns the rooms the server gives back for it,
               // throwing when IsSuccess is false.
               TReslut<Room>
           TReslut = JsonHelper.ParseFormByJson<TReslut<Room>>(ser.DoPeldezaMethod(BllList.NurseBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<Room>(room)));
            if (!TReslut.IsSuccess)
            {
                throw new Exception(TReslut.Msg);
            }

            return TReslut.TList;

        }

        /// <summary>
        /// 取消排队
        /// </summary>
        /// <param name="queue">Queue类集合</param>
        /// <returns></returns>
        public Reslut CancelQueue(List<Queue> queue, List<HelpModel> helpModel)
        {
            // CancelQueue and CancelCheckIn share this payload shape, a queue list plus a
            // HelpModel list, and differ only in the method name sent.
            return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethodAndHelpStr(BllList.NurseBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<List<Queue>>(queue), JsonHelper.GetJSON<List<HelpModel>>(helpModel)));
        }

        /// <summary>
        /// 取消就诊
        /// </summary>
        /// <param name="queue">Queue类集合</param>
        /// <returns></returns>
        public Reslut CancelCheckIn(List<Queue> queue, List<HelpModel> helpModel)
        {
            // Returned unchecked like CancelQueue, so the caller must read the Reslut to learn
            // whether the cancellation succeeded.
            return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethodAndHelpStr(BllList.NurseBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<List<Queue>>(queue), JsonHelper.GetJSON<List<HelpModel>>(helpModel)));
        }

        /// <summary>
        /// 指定转诊
        /// </summary>
        /// <param name="queue">Queue类集合</param>
        /// <returns></returns>
        public Reslut DesignatedReferral(List<Queue> queue)
        {
            // DesignatedReferral and DesignatedReferralinsert send identical Queue-list payloads.
            // The server tells them apart only by the method name.
            return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethod(BllList.NurseBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<List<Queue>>(queue)));
        }

        /// <summary>
        /// 指定转诊
        /// </summary>
        /// <param name="queue">Queue类集合</param>
        /// <returns></returns>
        public Reslut DesignatedReferralinsert(List<Queue> queue)
        {
            return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethod(BllList.NurseBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<List<Queue>>(queue)));
        }

        /// <summary>
        /// 取消延后
        /// </summary>
        /// <param name="queue"></param>
        /// <returns></returns>
        public Reslut CancelSuspend(List<Queue> queue)
        {
            // CancelSuspend and Suspend send the same Queue list; which operation runs depends
            // only on the method name.
            return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethod(BllList.NurseBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<List<Queue>>(queue)));
        }

        /// <summary>
        /// 延后
        /// </summary>
        /// <param name="queue"></param>
        /// <returns></returns>
        public Reslut Suspend(List<Queue> queue)
        {
            return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethod(BllList.NurseBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<List<Queue>>(queue)));
        }

        
        
        /// <summary>
        /// 绿色通道
        /// </summary>
        /// <param name="queue"></param>
        /// <returns></returns>
        public Reslut GreenChannel(List<Queue> queue)
        {
            // GreenChannel, Emergency, OldMan, Soldier and FullBladder each send a Queue list with
            // no HelpModel. They differ only in the method name, so each one maps to the server
            // operation of the same name.
            return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethod(BllList.NurseBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<List<Queue>>(queue)));
        }

        /// <summary>
        /// 危急
        /// </summary>
        /// <param name="queue"></param>
        /// <returns></returns>
        public Reslut Emergency(List<Queue> queue)
        {
            return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethod(BllList.NurseBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<List<Queue>>(queue)));
        }

        /// <summary>
        /// 老人
        /// </summary>
        /// <param name="queue"></param>
        /// <returns></returns>
        public Reslut OldMan(List<Queue> queue)
        {
            return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethod(BllList.NurseBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<List<Queue>>(queue)));
        }

        /// <summary>
        /// 军人
        /// </summary>
        /// <param name="queue"></param>
        /// <returns></returns>
        public Reslut Soldier(List<Queue> queue)
        {
            return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethod(BllList.NurseBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<List<Queue>>(queue)));
        }

        /// <summary>
        /// 膀胱充盈
        /// </summary>
        /// <param name="queue"></param>
        /// <returns></returns>
        public Reslut FullBladder(List<Queue> queue)
        {
            return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethod(BllList.NurseBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<List<Queue>>(queue)));
        }

        /// <summary>
        /// 提醒
        /// </summary>
        /// <param name="voicePlaybackModel"></param>
        /// <returns></returns>
        public Reslut Remind(VoicePlaybackModel voicePlaybackModel)
        {
            // The VoicePlaybackModel is serialized whole as the only payload, and the Reslut comes
            // back unchecked.
            return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethod(BllList.NurseBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<VoicePlaybackModel>(voicePlaybackModel)));
        }

        /// <summary>
        /// 根据条件查询需要功能列表数据
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public List<Queue> GetQueueBySerialNumber(Queue param)
        {
            // Sends a Queue as the query object and returns the matching Queue list, throwing with
            // the server message when IsSuccess is false.
            TReslut<Queue>
          TReslut = JsonHelper.ParseFormByJson<TReslut<Queue>>(ser.DoPeldezaMethod(BllList.NurseBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<Queue>(param)));
            if (!TReslut.IsSuccess)
            {
                throw new Exception(TReslut.Msg);
            }

            return TReslut.TList;
        }
        


        /// <summary>
        /// 取消全部检查
        /// </summary>
        public Reslut CancelQueueALL(Param param, HelpModel helpModel)
        {
            // Takes a Param plus one HelpModel, whereas CancelQueueSingle takes one Queue; both
            // return their Reslut unchecked.
            return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethodAndHelpStr(BllList.NurseBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<Param>(param), JsonHelper.GetJSON<HelpModel>(helpModel)));
        }

        /// <summary>
        /// 取消单项检查
        /// </summary>
        public Reslut CancelQueueSingle(Queue queue, HelpModel helpModel)
        {
            // One Queue and one HelpModel go as two JSON strings, the same shape as CheckIn.
            return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethodAndHelpStr(BllList.NurseBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<Queue>(queue), JsonHelper.GetJSON<HelpModel>(helpModel)));
        }

        /// <summary>
        /// 科室诊室是否开诊（按性别）
        /// </summary>
        public Reslut GetRoomOpenStateByDepIDandSex(Queue queue)
        {
            // Although this reads a state, the answer comes back as a plain Reslut rather than a
            // TReslut list, and no check is made here.
            return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethod(BllList.NurseBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<Queue>(queue)));
        }

        /// <summary>
        /// 憋尿归队
        /// </summary>
        public Reslut VrineReturn(Queue queue, HelpModel helpModel)
        {
            // Uses the single-Queue-plus-HelpModel shape through DoPeldezaMethodAndHelpStr; the
            // method name VrineReturn selects the server operation.
            return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethodAndHelpStr(BllList.NurseBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<Queue>(queue), JsonHelper.GetJSON<HelpModel>(helpModel)));
        }

        /// <summary>
        /// 指定项目日志
        /// </summary>
        public Reslut ZhiDingItemLog(Queue queue, HelpModel helpModel)
        {
            // Same payload shape again; the server dispatches on the name ZhiDingItemLog, so
            // renaming this method breaks the call.
            return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethodAndHelpStr(BllList.NurseBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<Queue>(queue), JsonHelper.GetJSON<HelpModel>(helpModel)));
        }
    }
}
