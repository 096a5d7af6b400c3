/*
 * Fetches the list of operation-log types from the remote service. The current method name picks
 * the server method on DbOperationTypeBLL, and the JSON reply is parsed into a TReslut. A failed
 * reply is turned into an exception that carries the server message.
 */
using System;
using System.Collections.Generic;
using NORTATRO.PELDEZA.Model.DB;
using NORTATRO.PELDEZA.Model.PELDEZAService;
using System.Reflection;
using NORTATRO.PELDEZA.Model;

namespace NORTATRO.PELDEZA.Client.BFL
{
    public class DbOperationTypeBFL
    {
        PELDEZAService.PELDEZAService ser = new PELDEZAService.PELDEZAService();


        ///<summary>
        ///获取操作日志类型列表
        ///</summary>
        public List<DbOperationType> GetperationTypeList()
        {
            TReslut<DbOperationType> tReslut = JsonHelper.ParseFormByJson<TReslut<DbOperationType>>(ser.DoPeldezaMethod(BllList.DbOperationTypeBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<List<DbOperationType>>("")));
            if (!tReslut.IsSuccess)
            {
                throw new Exception(tReslut.Msg);
            }
            return tReslut.TList;
        }
       
    }
}
