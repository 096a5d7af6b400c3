/*
 * Reads every operation-type row through DbOperationTypeDAL and returns the rows as JSON inside a
 * TReslut envelope. On any exception it logs the error, sets a user-facing message and IsSuccess
 * to false, and serializes that envelope instead, so OutJson is assigned on both paths.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using NORTATRO.PELDEZA.Server.DAL;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.DB;

namespace NORTATRO.PELDEZA.Server.BLL
{
    using PELDEZAService = NORTATRO.PELDEZA.Model.PELDEZAService;

    /// <summary>
    /// 手术类型BLL
    /// </summary>
    public class DbOperationTypeBLL
    {
        /// <summary>
        /// Serializer owned by this instance and reused for both the success and the error
        /// response.
        /// </summary>
        private JsonHelper oJson = new JsonHelper();

        /// <summary>
        /// 获得手术类型列表
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void GetperationTypeList(string jsonStr, out string OutJson)
        {
            PELDEZAService.TReslut<NORTATRO.PELDEZA.Model.DB.DbOperationType> oTReslut = new PELDEZAService.TReslut<NORTATRO.PELDEZA.Model.DB.DbOperationType>();

            try
            {
                NORTATRO.PELDEZA.Server.DAL.DbOperationTypeDAL oDbOperationTypeDAL = new NORTATRO.PELDEZA.Server.DAL.DbOperationTypeDAL();
                // jsonStr is never read, so no filter is applied and every row the DAL returns
                // goes into TList.
                oTReslut.TList.AddRange(oDbOperationTypeDAL.Get());

                OutJson = oJson.GetJSON<PELDEZAService.TReslut<NORTATRO.PELDEZA.Model.DB.DbOperationType>>(oTReslut);
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "()" + ":" + ex.ToString());
                //如果返回异常给前台提示
                oTReslut.Msg = "出错了！请联系管理员后重试！";
                // If the exception came from the serialization call above, TList already holds the
                // rows, and they are sent again with IsSuccess false.
                oTReslut.IsSuccess = false;
                OutJson = oJson.GetJSON<PELDEZAService.TReslut<NORTATRO.PELDEZA.Model.DB.DbOperationType>>(oTReslut);
            }
        }
    }
}
