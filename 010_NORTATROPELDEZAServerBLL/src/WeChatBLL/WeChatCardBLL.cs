/*
 * Looks up the link between a WeChat OpenID and a patient record, in both directions, through
 * WeChatCardDAL. Each method returns its answer as a serialized TReslut<string> in the out
 * parameter instead of throwing. It fills TList on a hit and sets a user-facing failure message on
 * a miss or an exception. It always serializes at the end, so OutJson is set on every path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.PELDEZAService;
using NORTATRO.PELDEZA.Model.WeChat;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Server.DAL;
using NORTATRO.PELDEZA.Server.DAL.WeChatDAL;

namespace NORTATRO.PELDEZA.Server.BLL.WeChatBLL
{
    public class WeChatCardBLL
    {
        /// <summary>
        /// Shared helper that serializes every reply of this class.
        /// </summary>
        JsonHelper oJson = new JsonHelper();
        /// <summary>
        /// 根据微信卡号查询病人Id
        /// </summary>
        /// <param name="jsonStr">微信卡号OpenId</param>
        /// <param name="OutJson">人员信息表PatiId</param>
        public void GetPatiIDByOpenID(string jsonStr, out string OutJson)
        {
            TReslut<string> result = new TReslut<string>();
            try
            {
                WeChatCardDAL oWeChatCardDAL = new WeChatCardDAL();
                // The DAL returns one id string, and both null and empty count as no binding
                // found.
                string Msg = oWeChatCardDAL.GetPatiIDByOpenID(jsonStr);
                if (string.IsNullOrEmpty(Msg))
                {
                    result.IsSuccess = false;
                    result.Msg = "没有根据您的微信号查询到您的体检单信息，请核对后重试！";
                }
                else
                {
                    result.TList.Add(Msg);
                }
            }
            catch (Exception ex)
            {
                Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                result.IsSuccess = false;
                result.Msg = "出错了！请联系管理员后重试！";
            }
            // This runs after the try/catch, so the caller gets JSON both for a hit and for the
            // logged error case.
            OutJson = oJson.GetJSON<TReslut<string>>(result);
        }
        /// <summary>
        /// 根据病人Id查询微信卡号
        /// </summary>
        /// <param name="jsonStr">病人号PatiInfoID</param>
        /// <param name="OutJson">微信卡号OpenId</param>
        public void GetOpenIDByPatiID(string jsonStr, out string OutJson)
        {
            TReslut<string> result = new TReslut<string>();
            try
            {
                WeChatCardDAL oWeChatCardDAL = new WeChatCardDAL();
                // One patient can be bound to several OpenIDs, so all of them are copied into
                // TList. A null list would throw in Count and end in the catch branch.
                List<string> Msg = oWeChatCardDAL.GetOpenIDByPatiID(jsonStr);
                if (Msg.Count() == 0)
                {
                    result.IsSuccess = false;
                    result.Msg = "推送消息失败！没有查询到您绑定的微信号，请核对后重试！";
                }
                else
                {
                    result.TList.AddRange(Msg);
                }
            }
            catch (Exception ex)
            {
                Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                result.IsSuccess = false;
                result.Msg = "出错了！请联系管理员后重试！";
            }
            OutJson = oJson.GetJSON<TReslut<string>>(result);
        }
    }
}
