/*
 * Client calls for the surgery schedule, each routed to OperationScheduleBLL under its own method
 * name with an OperationSchedule serialized as JSON. The list query throws when the reply reports
 * failure. The two state-change calls return their Reslut unchecked for the caller.
 */
using System;
using System.Collections.Generic;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.PELDEZAService;
using NORTATRO.PELDEZA.Model.View;
using System.Reflection;
using NORTATRO.PELDEZA.Model.DB;

namespace NORTATRO.PELDEZA.Client.BFL
{
    /// <summary>
    /// 手术排片相关业务层
    /// </summary>
    public class OperationScheduleBFL
    {
        PELDEZAService.PELDEZAService ser = new PELDEZAService.PELDEZAService();


        /// <summary>
        /// 根据科室ID获取手术排片列表
        /// </summary>
        /// <returns></returns>
        public List<OperationSchedule> GetViewOperationScheduleListByDepartmentID(OperationSchedule param)
        {
            // The OperationSchedule argument is the query object, and the method name picks
            // GetViewOperationScheduleListByDepartmentID on the server.
            TReslut<OperationSchedule>
            TReslut = JsonHelper.ParseFormByJson<TReslut<OperationSchedule>>(ser.DoPeldezaMethod(BllList.OperationScheduleBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<OperationSchedule>(param)));
            if (!TReslut.IsSuccess)
            {
                throw new Exception(TReslut.Msg);
            }

            return TReslut.TList;
        }

        /// <summary>
        /// 手术状态前进
        /// </summary>
        /// <returns></returns>
        public Reslut ModifyOperationScheduleByDotorOrderNextStep(OperationSchedule param)
        {

            // The forward and backward steps send the same OperationSchedule payload; only the
            // method name sent decides the direction.
            return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethod(BllList.OperationScheduleBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<OperationSchedule>(param)));
            
        }

        /// <summary>
        /// 手术状态回退
        /// </summary>
        /// <returns></returns>
        public Reslut ModifyOperationScheduleByDotorOrderLastStep(OperationSchedule param)
        {
            return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethod(BllList.OperationScheduleBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<OperationSchedule>(param)));
        }
    }
}
