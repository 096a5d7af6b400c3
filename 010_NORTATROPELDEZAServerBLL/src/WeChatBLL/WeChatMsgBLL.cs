/*
 * Serves WeChat message rows through WeChatMsgDAL. GetMsgByHospitalId returns the messages for one
 * hospital id, and GetWeChatServiceMsg returns a list with no filter from this side. Both wrap the
 * rows in TReslut<WeChatMsg> and log any exception with the method name. On an exception they set
 * a generic failure message and still serialize the reply.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using NORTATRO.PELDEZA.Model.PELDEZAService;
using NORTATRO.PELDEZA.Model.WeChat;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Server.DAL.WeChatDAL;

namespace NORTATRO.PELDEZA.Server.BLL.WeChatBLL
{
    public class WeChatMsgBLL
    {
        JsonHelper oJson = new JsonHelper();

        public void GetMsgByHospitalId(string HospitalId, out string OutJson)
        {
            TReslut<WeChatMsg> result = new TReslut<WeChatMsg>();
            try
            {
                WeChatMsgDAL oWeChatMsgDAL = new WeChatMsgDAL();
                // The id goes to the DAL exactly as received, and nothing here checks it for
                // empty.
                result.TList.AddRange(oWeChatMsgDAL.GetMsgByHospitalId(HospitalId));
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                result.Msg = "出错了！请联系管理员后重试！";
                result.IsSuccess = false;
            }
            OutJson = oJson.GetJSON<TReslut<WeChatMsg>>(result);
        }
        public void GetWeChatServiceMsg(out string OutJson) 
        {
            TReslut<WeChatMsg> result = new TReslut<WeChatMsg>();
            try
            {
                WeChatMsgDAL oWeChatMsgDAL = new WeChatMsgDAL();
                result.TList.AddRange(oWeChatMsgDAL.GetWeChatServiceMsg());
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                result.Msg = "出错了！请联系管理员后重试！";
                result.IsSuccess = false;
            }
            OutJson = oJson.GetJSON<TReslut<WeChatMsg>>(result);
        }
    }
}
