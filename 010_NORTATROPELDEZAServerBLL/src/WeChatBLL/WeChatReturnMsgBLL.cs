/*
 * Stores one feedback record from the WeChat side through WeChatReturnMsgDAL and answers with a
 * serialized Reslut.
 */
using System;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.WeChat;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Server.DAL;
using NORTATRO.PELDEZA.Server.DAL.WeChatDAL;

namespace NORTATRO.PELDEZA.Server.BLL.WeChatBLL
{
    public class WeChatReturnMsgBLL
    {
        JsonHelper oJson = new JsonHelper();
        /// <summary>
        /// 主界面（复诊）
        /// </summary>
        /// <param name="jsonStr">输入问题反馈Json</param>
        /// <param name="OutJson"></param>
        public void InsertWeChatReturnMsg(string jsonStr, out string OutJson)
        {
            Reslut model = new Reslut();
            try
            {
                WeChatReturnMsg WeChatReturnMsgModel = oJson.ParseFormByJson<WeChatReturnMsg>(jsonStr);
                WeChatReturnMsgDAL oWeChatReturnMsgDAL = new WeChatReturnMsgDAL();
                // The DAL's boolean result becomes the success flag directly. A false return
                // therefore reports failure without the message text set below, which only an
                // exception produces.
                model.IsSuccess = oWeChatReturnMsgDAL.Insert(WeChatReturnMsgModel);
            }
            catch (Exception ex)
            {
                Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                model.Msg = "复诊失败，请联系管理员后重试！";
            }
            OutJson = oJson.GetJSON<Reslut>(model);
        }
    }
}
