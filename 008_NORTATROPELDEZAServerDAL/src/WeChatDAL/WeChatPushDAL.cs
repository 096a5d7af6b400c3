/*
 * Polls the WeChatPush table on the "sql" key for rows whose PushSign is '0'. A row is marked
 * pushed by setting PushSign to '1' and PushTime to the database server's time. GetMsg marks
 * nothing itself, so the caller must call UpdateMsg for each row it has sent, or that row comes
 * back on the next poll.
 */
#region 命名空间

using System;
using System.Collections.Generic;
using Dapper;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Model.WeChat.DB;

#endregion

namespace NORTATRO.PELDEZA.Server.DAL.WeChatDAL
{
    public class WeChatPushDAL
    {
        /// <summary>
        /// 获取消息
        /// </summary>
        /// <returns></returns>
        public List<WeChatPush> GetMsg()
        {
            try
            {
                List<WeChatPush> msgList = new List<WeChatPush>();

                string sql = "SELECT * FROM WeChatPush WHERE PushSign = '0'";

                return DB.ExecuteSql_ToList<WeChatPush>("sql", sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 更新队列消息
        /// </summary>
        /// <param name="weChatPush"></param>
        /// <returns></returns>
        public bool UpdateMsg(WeChatPush weChatPush)
        {
            try
            {
                // A row is matched by SerialNumber and PushType together. A row with the same
                // SerialNumber but a different PushType stays at PushSign '0'.
                string sql = @"UPDATE WeChatPush 
                                      set PushSign = '1', PushTime = getdate() 
                                      WHERE SerialNumber = @SerialNumber AND PushType = @PushType";

                DynamicParameters param = new DynamicParameters();
                param.Add("@SerialNumber", weChatPush.SerialNumber);
                param.Add("@PushType", weChatPush.PushType);

                // True for any non-negative result, including 0 when no row matches.
                return DB.ExecuteSql("sql", sql, param) >= 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
