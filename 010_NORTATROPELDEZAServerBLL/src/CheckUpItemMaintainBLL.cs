/*
 * Serves the inspection item maintenance window: each public method takes a JSON or plain-ID
 * string and writes its answer to OutJson. Reads go through GetList, which wraps the items in a
 * TReslut and turns any exception into a logged failure message. Inserts, updates and deletes
 * parse a List<CheckUpItem> and hand it to DB through OperationRecord.Answer, which answers a
 * Reslut whose Msg names the action.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.BLL;
using NORTATRO.PELDEZA.Model.DB;
using NORTATRO.PELDEZA.Model.PELDEZAService;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Server.DAL;

namespace NORTATRO.PELDEZA.Server.BLL
{
    /// <summary>
    /// 检验检查项目维护（CheckUpItemMaintainBFL）
    /// </summary>
    public class CheckUpItemMaintainBLL
    {
        private JsonHelper oJson = new JsonHelper();

        private CheckUpItemInfoDAL oDal = new CheckUpItemInfoDAL();

        /// <summary>
        /// 科室的项目（入参为科室ID本身）
        /// </summary>
        public void GetCheckUpItemByDepID(string jsonStr, out string OutJson)
        {
            // jsonStr goes to the DAL as the department ID itself and is not parsed as JSON.
            OutJson = GetList(() => oDal.GetCheckUpItemByDepID(jsonStr));
        }

        /// <summary>
        /// 科室名称（入参为科室ID本身，答复名称本身）
        /// </summary>
        public void GetDepartmentNameByDepID(string jsonStr, out string OutJson)
        {
            Department department = new DepartmentDAL().GetByDeptId(jsonStr);
            // A department that is not found gives an empty string rather than JSON.
            OutJson = department == null ? "" : department.DepartmentName;
        }

        /// <summary>
        /// 按科室ID与项目ID取项目
        /// </summary>
        public void GetCheckUpItemByDepIDandItemID(string jsonStr, out string OutJson)
        {
            OutJson = GetList(() =>
            {
                List<CheckUpItem> list = new List<CheckUpItem>();
                // Each parsed item makes one lookup by its DepID and ItemID pair. Results are
                // appended in input order, so a pair sent twice yields its items twice.
                foreach (CheckUpItem item in oJson.ParseFormByJson<List<CheckUpItem>>(jsonStr))
                {
                    list.AddRange(oDal.GetCheckUpItem(item.DepID, item.ItemID));
                }

                return list;
            });
        }

        public void InsertCheckUpItem(string jsonStr, out string OutJson)
        {
            // The whole parsed list goes to DB in one call. A JSON parse error is thrown inside
            // the lambda, so Answer catches it like a write error.
            OutJson = OperationRecord.Answer("新增", () => DB.InsertList("sql", oJson.ParseFormByJson<List<CheckUpItem>>(jsonStr)));
        }

        public void UpdateCheckUpItem(string jsonStr, out string OutJson)
        {
            OutJson = OperationRecord.Answer("修改", () => DB.UpdateList("sql", oJson.ParseFormByJson<List<CheckUpItem>>(jsonStr)));
        }

        public void DeleteCheckUpItem(string jsonStr, out string OutJson)
        {
            OutJson = OperationRecord.Answer("删除", () => DB.DeleteList("sql", oJson.ParseFormByJson<List<CheckUpItem>>(jsonStr)));
        }

        /// <summary>
        /// 项目维护的操作日志
        /// </summary>
        public void RecordItemLog(string jsonStr, out string OutJson)
        {
            OutJson = OperationRecord.Log("记录", jsonStr);
        }

        private string GetList(Func<List<CheckUpItem>> read)
        {
            TReslut<CheckUpItem> reslut = new TReslut<CheckUpItem>();
            try
            {
                reslut.TList.AddRange(read());
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                reslut.IsSuccess = false;
                reslut.Msg = "获取项目失败，请联系管理员后重试！";
            }

            return oJson.GetJSON<TReslut<CheckUpItem>>(reslut);
        }
    }
}
