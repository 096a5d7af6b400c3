/*
 * Lists, adds, edits and deletes departments on the server's DepartmentMaintainBLL and records a
 * maintenance log entry. Requests are serialised to JSON and dispatched by the calling method's
 * own name, obtained through reflection. The two list readers unwrap a TReslut and throw its Msg
 * on failure. The insert, update, delete and log methods send a whole department list or a
 * HelpModel in one call and hand back the server's Reslut without checking it.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.BLL;
using NORTATRO.PELDEZA.Model.PELDEZAService;

namespace NORTATRO.PELDEZA.Client.BFL
{
    /// <summary>
    /// 科室维护表
    /// </summary>
    public class DepartmentMaintainBFL
    {
        PELDEZAService.PELDEZAService ser = new PELDEZAService.PELDEZAService();

        /// <summary>
        /// 获取科室列表
        /// </summary>
        public List<Department> GetDeptList()
        {
            string resultjson = ser.DoPeldezaMethod(BllList.DepartmentMaintainBLL, System.Reflection.MethodBase.GetCurrentMethod().Name,
                JsonHelper.GetJSON<List<Department>>(""));

            var DeptView = JsonHelper.ParseFormByJson<TReslut<Department>>(resultjson);

            if (!DeptView.IsSuccess)
                throw new Exception(DeptView.Msg);

            return DeptView.TList;
        }

        /// <summary>
        /// 根据护士获取科室列表
        /// </summary>
        public List<Department> GetByNurseID(Param param)
        {
            // Param carries the nurse filter; the server method called is "GetByNurseID", so the
            // client method name must keep matching it.
            string resultjson = ser.DoPeldezaMethod(BllList.DepartmentMaintainBLL, System.Reflection.MethodBase.GetCurrentMethod().Name,
                JsonHelper.GetJSON<Param>(param));

            var DeptView = JsonHelper.ParseFormByJson<TReslut<Department>>(resultjson);

            // On failure the server's message is thrown as a plain Exception, so callers never see
            // an unsuccessful TReslut.
            if (!DeptView.IsSuccess)
                throw new Exception(DeptView.Msg);

            return DeptView.TList;
        }

        /// <summary>
        /// 增加科室列表
        /// </summary>
        public Reslut InsertDeptList(List<Department> DeptList)
        {
            string resultjson = ser.DoPeldezaMethod(BllList.DepartmentMaintainBLL, System.Reflection.MethodBase.GetCurrentMethod().Name,
                JsonHelper.GetJSON<List<Department>>(DeptList));

            // The whole list is sent in one request and the returned Reslut is not checked here,
            // so callers must inspect it.
            return JsonHelper.ParseFormByJson<Reslut>(resultjson);
        }

        /// <summary>
        /// 修改科室列表
        /// </summary>
        public Reslut UpdateDeptList(List<Department> DeptList)
        {
            string resultjson = ser.DoPeldezaMethod(BllList.DepartmentMaintainBLL, System.Reflection.MethodBase.GetCurrentMethod().Name,
                JsonHelper.GetJSON<List<Department>>(DeptList));

            return JsonHelper.ParseFormByJson<Reslut>(resultjson);
        }

        /// <summary>
        /// 删除科室列表
        /// </summary>
        public Reslut DeleteDeptList(List<Department> DeptList)
        {
            string resultjson = ser.DoPeldezaMethod(BllList.DepartmentMaintainBLL, System.Reflection.MethodBase.GetCurrentMethod().Name,
                JsonHelper.GetJSON<List<Department>>(DeptList));

            return JsonHelper.ParseFormByJson<Reslut>(resultjson);
        }

        /// <summary>
        /// 科室维护日志
        /// </summary>
        public Reslut RecordDepartmentLog(HelpModel helpModel)
        {
            // The log entry is sent as HelpModel JSON. None of the list operations above calls
            // this, so callers must invoke it themselves after a change.
            string resultjson = ser.DoPeldezaMethod(BllList.DepartmentMaintainBLL, System.Reflection.MethodBase.GetCurrentMethod().Name,
                JsonHelper.GetJSON<HelpModel>(helpModel));

            return JsonHelper.ParseFormByJson<Reslut>(resultjson);
        }
    }
}
