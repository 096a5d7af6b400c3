/*
 * Serves doctor-to-doctor chat. One method forwards a message through CallSocket, and the other
 * lists the other doctors of a department. Each returns its outcome as JSON in OutJson, and on any
 * exception it logs it and replies with a fixed error message and IsSuccess false.
 */
using System;
using System.Reflection;

namespace NORTATRO.PELDEZA.Server.BLL
{
    using NORTATRO.PELDEZA.Model;
    using NORTATRO.PELDEZA.Server.DAL;
    using NORTATRO.PELDEZA.Server.Common;
    using System.Collections.Generic;
    using NORTATRO.PELDEZA.Model.BLL;
    using PELDEZAService = NORTATRO.PELDEZA.Model.PELDEZAService;
    using NORTATRO.PELDEZA.Server.CallInterface;

    #region MessageSendingBLL

    /// <summary>
    /// 消息聊天（医生和医生交流）
    /// </summary>
    public class MessageSendingBLL
    {
        JsonHelper oJson = new JsonHelper();

        /// <summary>
        /// 消息聊天(发消息)
        /// </summary>
        /// <param name="jsonStr">topicID医生ID，topicStr医生发的消息内容</param>
        /// <param name="OutJson"></param>
        public void MessageSending(string jsonStr, out string OutJson)
        {
            Reslut oReslut = new Reslut();
            try
            {
                // TopicID and TopicStr are read from the parsed Param and passed to
                // SendMessageChat in that order.
                Param oParam = oJson.ParseFormByJson<Param>(jsonStr);
                string topicId = oParam.TopicID;
                string topicStr = oParam.TopicStr;
                
                CallSocket.SendMessageChat(topicId, topicStr);
                
                // Success means only that SendMessageChat returned without throwing.
                oReslut.IsSuccess = true;
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                oReslut.Msg = "（消息聊天）出错了！请联系管理员后重试！";
                oReslut.IsSuccess = false;
            }
            OutJson = oJson.GetJSON(oReslut);
        }

        /// <summary>
        /// 根据医生科室ID获取同科室下医院所有医生(除自己)
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void GetEmployeeListByDoctorID(string jsonStr, out string OutJson)
        {
            PELDEZAService.TReslut<Employee> oReslut = new PELDEZAService.TReslut<Employee>();

            try
            {
                EmployeeDal oDal = new EmployeeDal();
                // jsonStr is used as the raw employee ID, not parsed as JSON.
                string EmployeeID = jsonStr;
                // An empty string is passed as the DAL's second argument; the doctors it returns
                // are appended to TList.
                oReslut.TList.AddRange(oDal.GetDocListById(EmployeeID,""));

                OutJson = oJson.GetJSON(oReslut);
            }
            catch (Exception e)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + e.ToString());
                oReslut.Msg = "出错了！请联系管理员后重试！";
                oReslut.IsSuccess = false;
                OutJson = oJson.GetJSON(oReslut);
            }
        }
    }
    #endregion
}
