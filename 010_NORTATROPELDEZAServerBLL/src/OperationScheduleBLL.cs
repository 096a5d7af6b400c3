/*
 * Handles three operation-schedule requests. Each one deserializes jsonStr into an
 * OperationSchedule that serves only as a parameter carrier, passes one or two of its fields to
 * OperationScheduleDAL, and returns whatever rows the DAL gives back in a serialized TReslut.
 * Every method has the same shape: an exception is logged and becomes IsSuccess false with a
 * message specific to that method. Serialization runs after the try/catch, so exactly one JSON
 * string is produced whether or not the DAL call failed.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Server.DAL;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.View;
using NORTATRO.PELDEZA.Model.DB;

namespace NORTATRO.PELDEZA.Server.BLL
{
    using PELDEZAService = NORTATRO.PELDEZA.Model.PELDEZAService;

    /// <summary>
    /// 手术排程BLL
    /// </summary>
    public class OperationScheduleBLL
    {
        private JsonHelper oJson = new JsonHelper();
        /// <summary>
        /// One DAL instance is created per BLL object, and all three methods route through it.
        /// </summary>
        private OperationScheduleDAL oDepDal = new OperationScheduleDAL();
        private EmployeeDal oEmployeeDal = new EmployeeDal();

        /// <summary>
        /// 根据科室ID查询当前科室手术所有数据
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void GetViewOperationScheduleListByDepartmentID(string jsonStr, out string OutJson)
        {
            PELDEZAService.TReslut<OperationSchedule> oTReslut = new PELDEZAService.TReslut<OperationSchedule>();

            try
            {
                // Only DepartmentID is read from the parsed object. Malformed JSON throws here,
                // inside the try, so it is reported as a failed result rather than escaping the
                // method.
                var oParam = oJson.ParseFormByJson<OperationSchedule>(jsonStr);
                oTReslut.TList.AddRange(oDepDal.GetViewOperationScheduleListByDepartmentID(oParam.DepartmentID));
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "()" + ":" + ex.ToString());
                oTReslut.Msg = "查询当前科室手术所有数据出错！";
                oTReslut.IsSuccess = false;
            }
            // This line sits outside the try, so it serializes both the filled list and the error
            // envelope.
            OutJson = oJson.GetJSON<PELDEZAService.TReslut<OperationSchedule>>(oTReslut);
        }

        /// <summary>
        /// 修改对应状态字段回去上一步
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void ModifyOperationScheduleByDotorOrderNextStep(string jsonStr, out string OutJson)
        {
            PELDEZAService.TReslut<OperationSchedule> oTReslut = new PELDEZAService.TReslut<OperationSchedule>();

            try
            {
                var oParam = oJson.ParseFormByJson<OperationSchedule>(jsonStr);
                // Passes the doctor order together with the Status from the request to the DAL
                // method of the same name. The rows that method returns become the response list.
                oTReslut.TList.AddRange(oDepDal.ModifyOperationScheduleByDotorOrderNextStep(oParam.DotorOrder, oParam.Status));
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "()" + ":" + ex.ToString());
                oTReslut.Msg = "返回上一步出错！";
                oTReslut.IsSuccess = false;
            }
            OutJson = oJson.GetJSON<PELDEZAService.TReslut<OperationSchedule>>(oTReslut);
        }

        /// <summary>
        /// 修改对应状态字段进入下一步
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void ModifyOperationScheduleByDotorOrderLastStep(string jsonStr, out string OutJson)
        {
            PELDEZAService.TReslut<OperationSchedule> oTReslut = new PELDEZAService.TReslut<OperationSchedule>();

            try
            {
                var oParam = oJson.ParseFormByJson<OperationSchedule>(jsonStr);
                // This method differs from the previous one only in the DAL method it calls and in
                // its error message.
                oTReslut.TList.AddRange(oDepDal.ModifyOperationScheduleByDotorOrderLastStep(oParam.DotorOrder, oParam.Status));
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "()" + ":" + ex.ToString());
                oTReslut.Msg = "进入下一步出错！";
                oTReslut.IsSuccess = false;
            }
            OutJson = oJson.GetJSON<PELDEZAService.TReslut<OperationSchedule>>(oTReslut);
        }

    }
}
