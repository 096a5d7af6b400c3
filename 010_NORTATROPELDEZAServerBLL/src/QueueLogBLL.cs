/*
 * Serves log queries for queue records and interface calls. Each public method follows the same
 * pattern: it parses the request JSON into a Param, asks QueueLogDAL for rows, copies them into a
 * TReslut list and serializes that wrapper back through the shared JsonHelper. On any exception
 * the error is logged under the method's name, a fixed user-facing message is set and IsSuccess is
 * made false, so callers always receive the same envelope shape.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using NORTATRO.PELDEZA.Server.DAL;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.DB;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Interface;
using NORTATRO.PELDEZA.Model.PELDEZAService;

namespace NORTATRO.PELDEZA.Server.BLL
{
    public class QueueLogBLL
    {
        /// <summary>
        /// One JsonHelper per instance handles both the parsing of requests and the serialization
        /// of responses for every method here.
        /// </summary>
        JsonHelper oJson = new JsonHelper();
        public void GetQueueLogInfo(string jsonStr, out string OutJson)
        {
            TReslut<QueueLogInfo> oReslut = new TReslut<QueueLogInfo>();
           
            try
            {
                Param oParam = oJson.ParseFormByJson<Param>(jsonStr);
                QueueLogDAL dal = new QueueLogDAL();
                oReslut.TList.AddRange(dal.GetQueueLogInfos(oParam));
            }
            catch (Exception ex)
            {
                NORTATRO.PELDEZA.Server.Common.Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                oReslut.Msg = "出错了！请联系管理员后重试！";
                oReslut.IsSuccess = false;
            }
            // This assignment sits after the try/catch, so OutJson is set on both the success and
            // the failure path.
            OutJson = oJson.GetJSON(oReslut);
        }

        public void GetInterfaceLogs(string jsonStr, out string OutJson)
        {
            TReslut<InterfaceLog> oReslut = new TReslut<InterfaceLog>();

            try
            {
                Param oParam = oJson.ParseFormByJson<Param>(jsonStr);
                QueueLogDAL dal = new QueueLogDAL();
                // Param's filter fields are passed separately, and IsOrdinary is turned into a
                // string because that is the form the DAL method takes it in.
                oReslut.TList.AddRange(dal.interfaceLogs(oParam.DateTimeBegin, oParam.DateTimeEnd, oParam.SerialNumber, oParam.IsOrdinary.ToString(), oParam.SeachText));
            }
            catch (Exception ex)
            {
                // Only the exception message and, when present, the inner exception's message are
                // logged here, so no stack trace is recorded, unlike GetQueueLogInfo.
                NORTATRO.PELDEZA.Server.Common.Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.Message.ToString()+(ex.InnerException!=null? ","+ex.InnerException.Message:""));
                oReslut.Msg = "出错了！请联系管理员后重试！";
                oReslut.IsSuccess = false;
            }
            OutJson = oJson.GetJSON(oReslut);
        }

        public void interfaceLogsbyMsg(string jsonStr, out string OutJson)
        {
            TReslut<InterfaceLog> oReslut = new TReslut<InterfaceLog>();

            try
            {
                Param oParam = oJson.ParseFormByJson<Param>(jsonStr);
                QueueLogDAL dal = new QueueLogDAL();
                oReslut.TList.AddRange(dal.interfaceLogsbyMsg());
            }
            catch (Exception ex)
            {
                NORTATRO.PELDEZA.Server.Common.Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.Message.ToString() + (ex.InnerException != null ? "," + ex.InnerException.Message : ""));
                oReslut.Msg = "出错了！请联系管理员后重试！";
                oReslut.IsSuccess = false;
            }
            OutJson = oJson.GetJSON(oReslut);
        }

    }
}
