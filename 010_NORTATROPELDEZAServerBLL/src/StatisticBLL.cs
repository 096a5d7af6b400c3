/*
 * Serves three queue statistics lookups. Each method turns a JSON request into a ViewQueue filter
 * and passes chosen fields of it to the matching ViewQueueDAL query. It then serializes the rows
 * inside a TReslut envelope and returns that through an out string. Failures in parsing or
 * querying are logged and turned into a failed envelope instead of an exception, so callers get
 * JSON back.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.DB;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Server.DAL;
using NORTATRO.PELDEZA.Model.PELDEZAService;

namespace NORTATRO.PELDEZA.Server.BLL
{
    public class StatisticBLL
    {
        /// <summary>
        /// All three methods use this one instance, both to parse the request and to serialize the
        /// reply.
        /// </summary>
        JsonHelper oJson = new JsonHelper();
        /// <summary>
        /// 获取叫号统计信息(科室、诊室)
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson">返回json字串</param>
        public void GetStatisticDataByDeptOrRoom(string jsonStr, out string OutJson)
        {
            TReslut<ViewQueue> tresult = new TReslut<ViewQueue>();
            try
            {
                // Only the time range and the department and room ids of the parsed filter are
                // read here. If parsing yields no object, reading these members throws and ends up
                // in the catch.
                ViewQueue Model = oJson.ParseFormByJson<ViewQueue>(jsonStr);
                ViewQueueDAL DAL = new ViewQueueDAL();
                tresult.TList.AddRange(DAL.GetStatisticDataByDeptOrRoom(Model.StartTime, Model.EndTime, Model.DepartmentID, Model.RoomID));
            }
            catch (Exception ex)
            {
                // Reflection supplies the running method's name. For example, the log entry starts
                // with "GetStatisticDataByDeptOrRoom():" and is followed by the full exception
                // text, including the stack trace.
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                tresult.Msg = "出错了！请联系管理员后重试！";
                tresult.IsSuccess = false;
            }
            // This runs after the try/catch, so OutJson is set on both paths. On failure, the list
            // gets no rows from the failed call, and the message and flag describe the error.
            OutJson = oJson.GetJSON<TReslut<ViewQueue>>(tresult);
        }

        /// <summary>
        /// 获取叫号统计信息(患者、医生)
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson">返回json字串</param>
        public void GetStatisticDataByPatiOrDoc(string jsonStr, out string OutJson)
        {
            TReslut<ViewQueue> tresult = new TReslut<ViewQueue>();
            try
            {
                ViewQueue Model = oJson.ParseFormByJson<ViewQueue>(jsonStr);
                ViewQueueDAL DAL = new ViewQueueDAL();
                // This query filters by doctor and by patient, each by both id and name, within
                // the time range.
                tresult.TList.AddRange(DAL.GetStatisticDataByPatiOrDoc(Model.StartTime, Model.EndTime, Model.DoctorID, Model.DoctorName, Model.PatiInfoID, Model.PatiInfoName));
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                tresult.Msg = "出错了！请联系管理员后重试！";
                tresult.IsSuccess = false;
            }
            OutJson = oJson.GetJSON<TReslut<ViewQueue>>(tresult);
        }

        /// <summary>
        /// 获取统计信息
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson">返回json字串</param>
        public void GetStatisticData(string jsonStr, out string OutJson)
        {
            TReslut<ViewQueue> tresult = new TReslut<ViewQueue>();
            try
            {
                ViewQueue Model = oJson.ParseFormByJson<ViewQueue>(jsonStr);
                ViewQueueDAL DAL = new ViewQueueDAL();
                // The broadest query takes eight filter fields by position, so this argument order
                // must match the DAL method's parameter order.
                tresult.TList.AddRange(DAL.GetStatisticData(Model.Number, Model.DepartmentID, Model.RoomID, Model.DoctorName, Model.PatiInfoName, Model.StateID, Model.StartTime, Model.EndTime));
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                tresult.Msg = "出错了！请联系管理员后重试！";
                tresult.IsSuccess = false;
            }
            OutJson = oJson.GetJSON<TReslut<ViewQueue>>(tresult);
        }
    }
}
