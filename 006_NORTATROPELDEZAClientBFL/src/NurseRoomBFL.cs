/*
 * Maintains department, nurse-room and checkup-item room bindings by forwarding each call to
 * BllList.NurseRoomBLL under its own method name. Queries parse a bare list of DepartmentModel or
 * CheckUpItemModel with no success check. Inserts and deletes return a Reslut for the caller to
 * inspect. None of the methods throw on a failed result themselves, unlike the TReslut-based
 * wrappers elsewhere in this client.
 */
using System.Collections.Generic;
using NORTATRO.PELDEZA.Client.BFL.PELDEZAService;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.BLL;
using System.Reflection;

namespace NORTATRO.PELDEZA.Client.BFL
{
    public class NurseRoomBFL
    {
        /// <summary>
        /// With no access modifier the field is private; each instance owns one service object.
        /// </summary>
        PELDEZAService.PELDEZAService ser = new PELDEZAService.PELDEZAService();
        #region 医生诊室维护
        /// <summary>
        /// 按参数查询科室
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public List<DepartmentModel> GetdepartmentByDepartmentType(Param param)
        {
            // The search criteria travel inside Param; the reply is parsed as a plain list.
            return JsonHelper.ParseFormByJson<List<DepartmentModel>>(ser.DoPeldezaMethod(BllList.NurseRoomBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<Param>(param)));
        }
        /// <summary>
        /// 删除Mroom
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public Reslut DeleteMNurse(Param param)
        {
            // The outcome is only visible in the returned Reslut; this method does not throw on
            // failure.
            return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethod(BllList.NurseRoomBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<Param>(param)));
        }
        /// <summary>
        ///添加
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public Reslut InsertMNurse(Param param)
        {
            // Same shape as DeleteMNurse; only the method name sent differs, which selects the
            // insert on the server.
            return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethod(BllList.NurseRoomBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<Param>(param)));
        }
        /// <summary>
        /// 按科室名称或者科室HISCode查询科室
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public List<DepartmentModel> GetdepartmentLike(Param param)
        {
            // The lookup differs from GetdepartmentByDepartmentType only in the method name, which
            // the server uses to choose the match rule.
            return JsonHelper.ParseFormByJson<List<DepartmentModel>>(ser.DoPeldezaMethod(BllList.NurseRoomBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<Param>(param)));
        }
        #endregion

        #region 项目诊室绑定
        /// <summary>
        /// 获取诊室的检查项目
        /// </summary>
        public List<CheckUpItemModel> GetCheckUpItemModel(Param param)
        {
            // The reply is parsed as a bare list of CheckUpItemModel, with no success wrapper.
            return JsonHelper.ParseFormByJson<List<CheckUpItemModel>>(ser.DoPeldezaMethod(BllList.NurseRoomBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<Param>(param)));
        }
        /// <summary>
        /// 删除诊室的项目绑定
        /// </summary>
        public Reslut DeleteItemRoomSpecialBind(Param param)
        {
            // The Reslut is returned unchecked, so callers must test it before refreshing the
            // bindings.
            return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethod(BllList.NurseRoomBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<Param>(param)));
        }
        /// <summary>
        /// 新增项目诊室绑定
        /// </summary>
        public Reslut InsertItemRoomSpecialBind(CheckUpItemModel model)
        {
            // Unlike the other methods here, the payload is the serialized CheckUpItemModel
            // itself, not a Param.
            return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethod(BllList.NurseRoomBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<CheckUpItemModel>(model)));
        }
        #endregion
    }
}
