/*
 * Exposes the hospital message push queue through WeChatPushDAL. GetMsg hands out the queued
 * entries, and UpdateMsg writes back the entries the caller has processed. GetMsg replies with a
 * bare JSON list, not a TReslut wrapper. UpdateMsg replies with a Reslut that carries a success
 * flag.
 */
using System;
using System.Collections.Generic;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.WeChat.DB;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Server.DAL;
using NORTATRO.PELDEZA.Server.DAL.WeChatDAL;

namespace NORTATRO.PELDEZA.Server.BLL.WeChatBLL
{
    public class WeChatPushBLL
    {
        JsonHelper oJson = new JsonHelper();
        /// <summary>
        /// 获取医院消息队列
        /// </summary>
        /// <param name="OutJson"></param>
        public void GetMsg(out string OutJson)
        {
            List<WeChatPush> model = new List<WeChatPush>();
            try
            {
                WeChatPushDAL oWeChatPushDAL = new WeChatPushDAL();
                model.AddRange(oWeChatPushDAL.GetMsg());
            }
            catch (Exception ex)
            {
                // After an error the list stays empty and is still serialized. A caller therefore
                // sees the same reply as for an empty queue, and the cause is only in the log.
                Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
            }
            OutJson = oJson.GetJSON<List<WeChatPush>>(model);
        }
        /// <summary>
        /// 更新医院消息队列
        /// </summary>
        /// <param name="jsonStr">输入消息队列Json</param>
        /// <param name="OutJson"></param>
        public void UpdateMsg(string jsonStr, out string OutJson)
        {
            Reslut model = new Reslut();
            try
            {
                List<WeChatPush> WeChatPushList = oJson.ParseFormByJson<List<WeChatPush>>(jsonStr);
                WeChatPushDAL oWeChatPushDAL = new WeChatPushDAL();
                foreach (WeChatPush item in WeChatPushList)
                {
                    // Items are written one at a time. A failure partway leaves the earlier items
                    // updated and the later ones untouched.
                    oWeChatPushDAL.UpdateMsg(item);
                }
                // This line is reached only when every item was written without an exception.
                model.IsSuccess = true;
            }
            catch (Exception ex)
            {
                Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                model.Msg = "标识失败！";
            }
            OutJson = oJson.GetJSON<Reslut>(model);
        }
    }
}
