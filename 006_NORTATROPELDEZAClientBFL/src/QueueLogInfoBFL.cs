using System;
using System.Collections.Generic;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.PELDEZAService;
using System.Reflection;
using NORTATRO.PELDEZA.Model.DB;


namespace NORTATRO.PELDEZA.Client.BFL
{
    /// <summary>
    /// 排队日志的业务层
    /// </summary>
    public class QueueLogInfoBFL
    {
      
        /// <summary>
        /// Each instance creates its own service proxy.
        /// </summary>
        PELDEZAService.PELDEZAService ser = new PELDEZAService.PELDEZAService();

        #region 查询日志表名
        ///<summary>
        ///查询日志表名
        ///</summary>
        public List<QueueLogInfo> GetQueueLogTableNameAll(Param model)
        {
            // The server method is QueueLogBLL.GetQueueLogInfo, and a failed reply becomes an
            // exception with the server message.
            TReslut<QueueLogInfo> tReslut = JsonHelper.ParseFormByJson<TReslut<QueueLogInfo>>(ser.DoPeldezaMethod(BllList.QueueLogBLL, "GetQueueLogInfo", JsonHelper.GetJSON<Param>(model)));
            if (!tReslut.IsSuccess)
            {
                throw new Exception(tReslut.Msg);
            }
            return tReslut.TList;
        }
        #endregion

    }
}
