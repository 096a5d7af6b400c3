/*
 * Handles requests for the nurse triage desk: listing departments filtered by department type and
 * employee, adding and removing desk bindings, and managing which checkup items are bound to a
 * room. Each method parses the JSON request outside its try block, so a malformed request throws
 * to the caller. It then calls a DAL class, the DB helper or OperationRecord, and writes a JSON
 * list or a Reslut to the out parameter. The item-binding methods share the ItemRoomSpecialBind
 * table: GetCheckUpItemModel reads it to mark items, DeleteItemRoomSpecialBind clears a room's
 * rows, and InsertItemRoomSpecialBind adds one row at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using NORTATRO.PELDEZA.Server.DAL;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.BLL;


namespace NORTATRO.PELDEZA.Server.BLL
{
    /// <summary>
    /// 护士分诊台相关
    /// </summary>
    public class NurseRoomBLL
    {
        private JsonHelper oJson = new JsonHelper();
        /// <summary>
        /// 获得护士分诊台科室 根据登录人工号过滤
        /// </summary>
        public void GetdepartmentByDepartmentType(string jsonStr, out string OutJson)
        {
            Reslut oRes = new Reslut();
            DepartmentDAL oDal = new DepartmentDAL();
            // The parse is outside the try, so bad JSON throws instead of producing an empty list.
            Param oParam = oJson.ParseFormByJson<Param>(jsonStr);
            try
            {
                // DepartmentType is passed to the DAL as text; a value of 1 is sent as "1".
                List<DepartmentModel> lstDe = oDal.GetDepartmentModel(oParam.DepartmentType.ToString(), oParam.EmployeeID).ToList();
                OutJson = oJson.GetJSON(lstDe);
            }
            catch (Exception eee)
            {
                Log.Error(System.Reflection.MethodInfo.GetCurrentMethod().Name + "():" + eee.ToString());
                oRes.IsSuccess = false;
                // Errors reply with an empty list, which looks the same as no matching
                // departments.
                OutJson = oJson.GetJSON(new List<DepartmentModel>());
            }
        }

        /// <summary>
        /// 删除护士分诊台科室绑定科室
        /// </summary>
        /// <param name="OutJson"></param>
        public void DeleteMNurse(string jsonStr, out string OutJson)
        {
            Reslut oRes = new Reslut();
            NurseRoomDal oDal = new NurseRoomDal();
            Param oParam = oJson.ParseFormByJson<Param>(jsonStr);
            try
            {
                // IsSuccess is set only when at least one row is affected. Deleting nothing leaves
                // the reply with the Reslut defaults and no message.
                if (oDal.DeleteMNurse(oParam.EmployeeID, oParam.DepartmentType) > 0)
                {
                    oRes.IsSuccess = true;
                }
                OutJson = oJson.GetJSON(oRes);
            }
            catch (Exception eee)
            {
                Log.Error(System.Reflection.MethodInfo.GetCurrentMethod().Name + "():" + eee.ToString());

                OutJson = oJson.GetJSON(oRes);
            }
        }


        /// <summary>
        /// 护士分诊台添加
        /// </summary>
        /// <param name="OutJson"></param>
        public void InsertMNurse(string jsonStr, out string OutJson)
        {

            Reslut oRes = new Reslut();
            NurseRoomDal oDal = new NurseRoomDal();
            Param oParam = oJson.ParseFormByJson<Param>(jsonStr);
            try
            {
                // Success and its message are set only when the insert affects a row. Otherwise
                // the reply is a default Reslut with no message.
                if (oDal.InsertMNurse(oParam.EmployeeID, oParam.DepartmentID, Convert.ToInt32(oParam.DepartmentType)) > 0)
                {

                    oRes.IsSuccess = true;
                    oRes.Msg = "保存成功！";


                }
                OutJson = oJson.GetJSON(oRes);
            }
            catch (Exception eee)
            {
                // Only the exception path sets the failure message.
                oRes.Msg = "保存失败！";
                Log.Error(System.Reflection.MethodInfo.GetCurrentMethod().Name + "():" + eee.ToString());
                OutJson = oJson.GetJSON(oRes);
            }
        }


        /// <summary>
        /// 根据科室名称模糊查询
        /// </summary>

        public void GetdepartmentLike(string jsonStr, out string OutJson)
        {
            DepartmentDAL oDal = new DepartmentDAL();
            Reslut oRes = new Reslut();
            Param oParam = oJson.ParseFormByJson<Param>(jsonStr);
            try
            {
                List<DepartmentModel> lstDe = oDal.likeGetDepartmentModel(oParam.DepartmentType.ToString(), oParam.EmployeeID, oParam.DepartmentID).ToList();
                OutJson = oJson.GetJSON(lstDe);
            }
            catch (Exception eee)
            {
                Log.Error(System.Reflection.MethodInfo.GetCurrentMethod().Name + "():" + eee.ToString());
                // On failure the reply is a serialized Reslut rather than a list, so callers
                // receive a different JSON shape than on success.
                OutJson = oJson.GetJSON(oRes);
            }

        }

        #region 项目诊室绑定
        /// <summary>
        /// 科室的检查项目，已绑定到该诊室的打勾（答复 List&lt;CheckUpItemModel&gt;）
        /// </summary>
        public void GetCheckUpItemModel(string jsonStr, out string OutJson)
        {
            Param param = oJson.ParseFormByJson<Param>(jsonStr);
            try
            {
                // The LEFT JOIN keeps every item of the department and sets ischeck to 1 only
                // where a binding exists for the requested room. RoomID is echoed from the
                // parameter. Example: items A and B, with only B bound to room R, give A with
                // ischeck 0 and B with ischeck 1, both with RoomID R.
                OutJson = oJson.GetJSON(DB.ExecuteSql_ToList<CheckUpItemModel>("sql", @"SELECT c.ItemID, c.ItemName, c.DepID, @RoomID AS RoomID,
                    CASE WHEN b.ItemID IS NULL THEN 0 ELSE 1 END AS ischeck
                    FROM CheckUpItem c LEFT JOIN ItemRoomSpecialBind b ON b.ItemID = c.ItemID AND b.DepID = c.DepID AND b.RoomID = @RoomID
                    WHERE c.DepID = @DepartmentID ORDER BY c.ItemID", new { param.RoomID, param.DepartmentID }));
            }
            catch (Exception ex)
            {
                Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                // Errors reply with an empty list, the same shape as a department with no items.
                OutJson = oJson.GetJSON(new List<CheckUpItemModel>());
            }
        }

        /// <summary>
        /// 删除诊室的全部项目绑定（保存前先删，没有绑定也算成功）
        /// </summary>
        public void DeleteItemRoomSpecialBind(string jsonStr, out string OutJson)
        {
            Param param = oJson.ParseFormByJson<Param>(jsonStr);
            Reslut reslut = new Reslut();
            try
            {
                // Any non-negative row count counts as success, so deleting zero rows succeeds. If
                // an exception is thrown, IsSuccess stays at its default.
                reslut.IsSuccess = DB.ExecuteSql("sql", "DELETE FROM ItemRoomSpecialBind WHERE RoomID = @RoomID AND DepID = @DepartmentID", new { param.RoomID, param.DepartmentID }) >= 0;
            }
            catch (Exception ex)
            {
                Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
            }
            OutJson = oJson.GetJSON(reslut);
        }

        /// <summary>
        /// 把一个检查项目绑定到诊室
        /// </summary>
        public void InsertItemRoomSpecialBind(string jsonStr, out string OutJson)
        {
            CheckUpItemModel model = oJson.ParseFormByJson<CheckUpItemModel>(jsonStr);
            // There is no try here. OperationRecord.Execute receives the operation label, the
            // INSERT text and the three ids, and its return value becomes the reply as is.
            OutJson = OperationRecord.Execute("绑定项目", "INSERT INTO ItemRoomSpecialBind (ItemID, DepID, RoomID) VALUES (@ItemID, @DepID, @RoomID)", new { model.ItemID, model.DepID, model.RoomID });
        }
        #endregion
    }
}
