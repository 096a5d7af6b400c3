/*
 * Reads the list of WeChat messages to send through WeChatSendMsgDAL and returns it as a
 * serialized TReslut<WeChatSendMsg>. On an exception it logs the error with the method name and
 * sets a generic failure message. It still serializes the reply, so OutJson is always set.
 */
using System;
using System.Collections.Generic;
using NORTATRO.PELDEZA.Model.PELDEZAService;
using NORTATRO.PELDEZA.Model.WeChat.DB;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Server.DAL.WeChatDAL;

namespace NORTATRO.PELDEZA.Server.BLL.WeChatBLL
{
    public class WeChatSendMsgBLL
    {
        JsonHelper oJson = new JsonHelper();
        /// <summary>
        /// 查询微信发送消息
        /// </summary>
        /// <param name="OutJson">发送消息列表</param>
        public void GetWeChatSendMsg(out string OutJson)
        {
            TReslut<WeChatSendMsg> result = new TReslut<WeChatSendMsg>();
            try
            {
                WeChatSendMsgDAL oWeChatSendMsgDAL = new WeChatSendMsgDAL();
                // The DAL decides which messages come back, and this method neither filters nor
                // orders them.
                result.TList.AddRange(oWeChatSendMsgDAL.GetWeChatSendMsg());
            }
            catch (Exception ex)
            {
                Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                result.Msg = "出错了！请联系管理员后重试！";
                result.IsSuccess = false;
            }
            OutJson = oJson.GetJSON<TReslut<WeChatSendMsg>>(result);
        }
    }
}
