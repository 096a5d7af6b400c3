/*
 * Keeps a message queue in the WeChatMsg table on the "mysql" key. Insert adds rows, and both read
 * methods consume them: they fetch the matching rows, then delete each one by MsgId through Delete
 * before returning the list. Reading is therefore destructive, and a row returned once is gone
 * from the table. Exceptions from any query are rethrown unchanged.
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
    public class WeChatMsgDAL
    {
        /// <summary>
        /// 通过医院编号查询消息
        /// </summary>
        /// <param name="HospitalId"></param>
        /// <returns></returns>
        public List<WeChatMsg> GetMsgByHospitalId(string HospitalId)
        {
            try
            {
                List<WeChatMsg> weChatMsgList = new List<WeChatMsg>();

                string sql = "SELECT * FROM WeChatMsg WHERE HospitalId = @HospitalId";
                DynamicParameters param = new DynamicParameters();
                param.Add("@HospitalId", HospitalId);
                weChatMsgList.AddRange(DB.ExecuteSql_ToList<WeChatMsg>("mysql", sql, param));

                //消费消息并删除
                foreach (var item in weChatMsgList)
                {
                    // Delete's boolean result is ignored. If a delete throws, the exception leaves
                    // this method and the list is not returned, but rows deleted before it stay
                    // deleted.
                    Delete(item.MsgId);
                }

                return weChatMsgList;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 获取公众服务平台推送的消息
        /// </summary>
        /// <returns></returns>
        public List<WeChatMsg> GetWeChatServiceMsg()
        {
            try
            {

                List<WeChatMsg> wechatserviceMsg = new List<WeChatMsg>();

                // There is no filter here. Rows of every hospital are read and all deleted,
                // including those that GetMsgByHospitalId would otherwise have returned.
                string sql = "SELECT * FROM WeChatMsg";
                wechatserviceMsg.AddRange(DB.ExecuteSql_ToList<WeChatMsg>("mysql", sql));

                //消费消息并删除
                foreach (var item in wechatserviceMsg)
                {
                    Delete(item.MsgId);
                }

                return wechatserviceMsg;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }


        /// <summary>
        /// 插入消息队列数据
        /// </summary>
        /// <param name="msg"></param>
        /// <returns></returns>
        public bool Insert(WeChatMsg msg)
        {
            try
            {
                string sql = @"INSERT INTO WeChatMsg (MsgId, HospitalId, MsgType, MsgValue, MsgTime)
                               VALUES (@msgid, @hospitalid, @msgtype, @msgvalue, @msgtime)";
               
                DynamicParameters param = new DynamicParameters();
                param.Add("@msgId", msg.MsgId);
                param.Add("@hospitalid", msg.HospitalId);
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
        /// 删除微信接口回发的消息队列数据
        /// </summary>
        /// <param name="msgId"></param>
        /// <returns></returns>
        public bool Delete(string msgId)
        {
            try
            {
                string sql = @"Delete FROM WeChatMsg WHERE MsgId = @msgId";

                DynamicParameters param = new DynamicParameters();
                param.Add("@msgId", msgId);

                // Returns false when no row has this msgId, for example one already removed by an
                // earlier read.
                return DB.ExecuteSql("mysql", sql, param) > 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

    }
}
