/*
 * Sends check-up item and department queries and edits to a remote service, and turns the JSON
 * replies into model objects. Each method calls the shared service proxy with the same BLL key,
 * its own method name taken by reflection, and an argument that is either a raw ID or JSON from
 * JsonHelper. The two list queries throw when the reply reports failure, the write and log methods
 * return the parsed Reslut unchecked, and the department-name lookup returns the reply string
 * unparsed.
 */
using System;
using System.Collections.Generic;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.BLL;
using NORTATRO.PELDEZA.Model.DB;
using NORTATRO.PELDEZA.Model.PELDEZAService;

namespace NORTATRO.PELDEZA.Client.BFL
{
    /// <summary>
    ///检验检查项目实体
    /// </summary>
    public class CheckUpItemMaintainBFL
    {
        /// <summary>
        /// One proxy is created with each instance and used by every call, so all requests from an
        /// instance go through it.
        /// </summary>
        private PELDEZAService.PELDEZAService ser = new PELDEZAService.PELDEZAService();

        /// <summary>
        /// 科室项目获取服务
        /// </summary>
        /// <param name="DepartmentID">科室ID</param>
        /// <returns>科室项目列表</returns>
        public List<CheckUpItem> GetCheckUpItemByDepID(string DepartmentID)
        {
            // GetCurrentMethod().Name sends "GetCheckUpItemByDepID" as the operation name, so
            // renaming this method changes which remote operation is requested; the ID goes as a
            // plain string, not JSON.
            TReslut<CheckUpItem> list = JsonHelper.ParseFormByJson<TReslut<CheckUpItem>>(ser.DoPeldezaMethod(BllList.CheckUpItemMaintainBLL, System.Reflection.MethodBase.GetCurrentMethod().Name, DepartmentID));
            // A failed reply becomes an exception carrying the service's message, so callers get
            // either a list or an exception.
            if (!list.IsSuccess)
            {
                throw new Exception(list.Msg);
            }
            return list.TList;
        }

        /// <summary>
        /// 根据科室ID获取科室名称
        /// </summary>
        /// <param name="DepID">科室ID</param>
        /// <returns>科室名称</returns>
        public string GetDepartmentNameByDepID(string DepID)
        {
            // The reply is returned as-is, with no JSON parsing or success check.
            return ser.DoPeldezaMethod(BllList.CheckUpItemMaintainBLL, System.Reflection.MethodBase.GetCurrentMethod().Name, DepID);
        }

        /// <summary>
        /// 根据科室ID与项目ID获取科室项目服务
        /// </summary>
        /// <param name="checkUpItem">项目实体列表</param>
        /// <returns>列表</returns>
        public List<CheckUpItem> GetCheckUpItemByDepIDandItemID(List<CheckUpItem> checkUpItem)
        {
            // The whole list is serialized into one JSON string, so it goes out in a single call.
            TReslut<CheckUpItem> list = JsonHelper.ParseFormByJson<TReslut<CheckUpItem>>(ser.DoPeldezaMethod(BllList.CheckUpItemMaintainBLL, System.Reflection.MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<List<CheckUpItem>>(checkUpItem)));
            if (!list.IsSuccess)
            {
                throw new Exception(list.Msg);
            }
            return list.TList;
        }

        /// <summary>
        /// 新增项目
        /// </summary>
        /// <param name="CheckUpItemList">需要新增的项目</param>
        /// <returns></returns>
        public Reslut InsertCheckUpItem(List<NORTATRO.PELDEZA.Model.DB.CheckUpItem> CheckUpItemList)
        {
            // Failure is not turned into an exception here; callers must check the returned
            // Reslut.
            return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethod(BllList.CheckUpItemMaintainBLL, System.Reflection.MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<List<CheckUpItem>>(CheckUpItemList)));
        }

        /// <summary>
        /// 修改项目
        /// </summary>
        /// <param name="CheckUpItemList">需要修改的项目</param>
        /// <returns></returns>
        public Reslut UpdateCheckUpItem(List<NORTATRO.PELDEZA.Model.DB.CheckUpItem> CheckUpItemList)
        {
            return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethod(BllList.CheckUpItemMaintainBLL, System.Reflection.MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<List<CheckUpItem>>(CheckUpItemList)));
        }

        /// <summary>
        /// 删除项目
        /// </summary>
        /// <param name="CheckUpItemList">需要删除的项目</param>
        /// <returns></returns>
        public Reslut DeleteCheckUpItem(List<NORTATRO.PELDEZA.Model.DB.CheckUpItem> CheckUpItemList)
        {

            return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethod(BllList.CheckUpItemMaintainBLL, System.Reflection.MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<List<CheckUpItem>>(CheckUpItemList)));
        }

        /// <summary>
        /// 新增日志记录
        /// </summary>
        /// <param name="helpModel">需要记录日志的项目</param>
        /// <returns></returns>
        public Reslut RecordItemLog(HelpModel helpModel)
        {
           // The log model is serialized to JSON and sent under "RecordItemLog".
           return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethod(BllList.CheckUpItemMaintainBLL, System.Reflection.MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<HelpModel>(helpModel)));
        }

    }
}
