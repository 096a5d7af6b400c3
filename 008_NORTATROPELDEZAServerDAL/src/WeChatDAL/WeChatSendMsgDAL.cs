/*
 * Drains the WeChatSendMsg outbox on the "sql" key. GetWeChatSendMsg reads rows with IsSend 0 and
 * marks each one as sent. Insert adds a new row under a freshly generated MsgID.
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
    public class WeChatSendMsgDAL
    {

        /// <summary>
        /// 获取微信推送队列数据
        /// </summary>
        /// <returns></returns>
        public List<WeChatSendMsg> GetWeChatSendMsg()
        {

            try
            {
                string sql = @"SELECT * FROM WeChatSendMsg 
                               WHERE IsSend = 0";

                List<WeChatSendMsg> weChatSendMsgList = DB.ExecuteSql_ToList<WeChatSendMsg>("sql", sql);
                string updatesql = @"UPDATE WeChatSendMsg 
                                          SET IsSend = 1, SendTime = getdate()
                                          WHERE MsgID = @MsgID";

                // Right after the read, each row gets IsSend = 1 and the server time, one UPDATE
                // per row, before the list is returned. The returned objects keep the values as
                // read, not the new flag.
                foreach (var item in weChatSendMsgList)
                {
                    DynamicParameters param = new DynamicParameters();
                    param.Add("@MsgID", item.MsgID);

                    DB.ExecuteSql("sql", updatesql, param);
                }

                return weChatSendMsgList;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool Insert(WeChatSendMsg msg)
        {
            try
            {
                // Overwrites any MsgID the caller set. The caller's object holds the new GUID
                // string afterwards.
                msg.MsgID = Guid.NewGuid().ToString();
                return DB.Insert("sql", msg);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
    }
}
