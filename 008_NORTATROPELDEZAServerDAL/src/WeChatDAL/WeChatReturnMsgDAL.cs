/*
 * Stores reply messages in the WeChatReturnMsg table on the "mysql" key, addressed by MsgId.
 * GetReturnMsgByMsgId does not delete what it returns, unlike the reads in WeChatMsgDAL. Rows stay
 * readable until a caller removes them through Delete. Each method runs one statement and rethrows
 * any exception.
 */
#region 命名空间

using System;
using System.Collections.Generic;
using Dapper;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Model.WeChat;

#endregion

namespace NORTATRO.PELDEZA.Server.DAL.WeChatDAL
{
    public class WeChatReturnMsgDAL
    {
        /// <summary>
        /// 根据消息编号查询推送回发消息
        /// </summary>
        /// <param name="MsgId"></param>
        /// <returns></returns>
        public List<WeChatReturnMsg> GetReturnMsgByMsgId(string MsgId)
        {
            try
            {
                // Returns every row with this MsgId, so several replies to one message come back
                // together. The list is empty when none exist.
                string sql = "SELECT * FROM WeChatReturnMsg WHERE MsgId = @MsgId";
                DynamicParameters param = new DynamicParameters();
                param.Add("@MsgId", MsgId);
                return DB.ExecuteSql_ToList<WeChatReturnMsg>("mysql", sql, param);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 插入微信推送回发消息队列数据
        /// </summary>
        /// <param name="msg"></param>
        /// <returns></returns>
        public bool Insert(WeChatReturnMsg msg)
        {
            try
            {
                // MsgId is written exactly as the message carries it; nothing here generates it or
                // checks it against existing rows.
                string sql = @"INSERT INTO WeChatReturnMsg (MsgId, MsgType, MsgValue, MsgTime)
                               VALUES (@msgid, @msgtype, @msgvalue, @msgtime)";
               
                DynamicParameters param = new DynamicParameters();
                param.Add("@msgId", msg.MsgId);
                param.Add("@msgtype", msg.MsgType);
                param.Add("@msgvalue", msg.MsgValue);
                param.Add("@msgtime", msg.MsgTime);

                // True only when the insert reports more than 0 affected rows.
                return DB.ExecuteSql("mysql", sql, param) > 0;
             
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 删除微信推送回发消息队列数据
        /// </summary>
        /// <param name="msgId"></param>
        /// <returns></returns>
        public bool Delete(string msgId)
        {
            try
            {
                // Removes all rows sharing this MsgId in one statement, and returns false when
                // none existed.
                string sql = @"Delete FROM WeChatReturnMsg WHERE MsgId = @msgId";

                DynamicParameters param = new DynamicParameters();
                param.Add("@msgId", msgId);

                return DB.ExecuteSql("mysql", sql, param) > 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
    }
}
