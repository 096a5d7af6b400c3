/*
 * Serves department maintenance requests: each method takes a request string, calls a new
 * DepartmentDAL and returns the outcome as JSON through the out parameter. The read methods fill a
 * TReslut<Department> list. On any exception they log it and return that result with a fixed error
 * message and IsSuccess false. The update, insert and delete methods parse a JSON array of
 * Department before their try block and report success only when the DAL call returns true. The
 * JsonHelper field is the only state kept between calls.
 */
using System;
using System.Reflection;

namespace NORTATRO.PELDEZA.Server.BLL
{
    using NORTATRO.PELDEZA.Model;
    using NORTATRO.PELDEZA.Server.DAL;
    using NORTATRO.PELDEZA.Server.Common;
    using System.Collections.Generic;
    using PELDEZAService = NORTATRO.PELDEZA.Model.PELDEZAService;


    #region 科室维护
    /// <summary>
    /// 科室维护
    /// </summary>
    public class DepartmentMaintainBLL
    {

        /// <summary>
        /// Serializer and parser used by every method of one instance.
        /// </summary>
        JsonHelper oJson = new JsonHelper();

        /// <summary>
        /// 获取科室列表
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void GetDeptList(string jsonStr, out string OutJson)
        {
            // Declared outside the try so the catch block can set Msg and IsSuccess on this same
            // object and serialize it.
            PELDEZAService.TReslut<Department> oReslut = new PELDEZAService.TReslut<Department>();

            try
            {
                DepartmentDAL oDal = new DepartmentDAL();
                // Every department returned by DepartmentDAL.Get is appended to TList; an empty
                // sequence from Get yields an empty list with no error.
                oReslut.TList.AddRange(oDal.Get());

                // OutJson is assigned inside the try so that on failure the catch can replace it
                // with the failed result and its message.
                OutJson = oJson.GetJSON(oReslut);
            }
            catch (Exception e)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + e.ToString());
                // On failure the caller gets the result with Msg and IsSuccess set below.
                oReslut.Msg = "出错了！请联系管理员后重试！";
                oReslut.IsSuccess = false;
                OutJson = oJson.GetJSON(oReslut);
            }
        }

        /// <summary>
        /// 根据药剂师ID查询药剂师科室
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void GetByNurseID(string jsonStr, out string OutJson)
        {
            PELDEZAService.TReslut<Department> oReslut = new PELDEZAService.TReslut<Department>();

            try
            {
                // Parsing sits inside the try, so malformed JSON produces the failed result rather
                // than an exception; only EmployeeID is read from the Param.
                Param oParam = oJson.ParseFormByJson<Param>(jsonStr);

                DepartmentDAL oDal = new DepartmentDAL();
                oReslut.TList.AddRange(oDal.GetByNurseID(oParam.EmployeeID));

                OutJson = oJson.GetJSON(oReslut);
            }
            catch (Exception e)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + e.ToString());
                oReslut.Msg = "出错了！请联系管理员后重试！";
                oReslut.IsSuccess = false;
                OutJson = oJson.GetJSON(oReslut);
            }
        }

        /// <summary>
        /// 修改科室信息列表
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void UpdateDeptList(string jsonStr, out string OutJson)
        {
            // Parsing happens before the try, so malformed JSON throws to the caller and this
            // method never assigns OutJson.
            List<Department> oUptList = oJson.ParseFormByJson<List<Department>>(jsonStr);
            Reslut oReslut = new Reslut();
            DepartmentDAL oDal = new DepartmentDAL();

            try
            {
                // IsSuccess is set only when the DAL reports true; on false the Reslut is
                // serialized with whatever values its constructor gave it.
                if (oDal.UpdateDeptList(oUptList))
                {
                    oReslut.IsSuccess = true;
                }

                OutJson = oJson.GetJSON(oReslut);
            }
            catch (Exception e)
            {
                // A new Reslut is serialized here, so the failure reply carries no message and
                // only default field values.
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + e.ToString());
                OutJson = oJson.GetJSON(new Reslut());
            }
        }

        /// <summary>
        /// 插入科室信息列表
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void InsertDeptList(string jsonStr, out string OutJson)
        {
            List<Department> oInsList = oJson.ParseFormByJson<List<Department>>(jsonStr);
            Reslut oReslut = new Reslut();
            DepartmentDAL oDal = new DepartmentDAL();

            try
            {
                // Same flow as UpdateDeptList: success depends solely on InsertDeptList returning
                // true.
                if (oDal.InsertDeptList(oInsList))
                {
                    oReslut.IsSuccess = true;
                }

                OutJson = oJson.GetJSON(oReslut);
            }
            catch (Exception e)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + e.ToString());
                OutJson = oJson.GetJSON(new Reslut());
            }
        }

        /// <summary>
        /// 删除科室信息列表
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void DeleteDeptList(string jsonStr, out string OutJson)
        {
            // The JSON array lists the departments to remove; parse errors escape to the caller,
            // DAL errors are logged and answered with an empty Reslut.
            List<Department> oDelList = oJson.ParseFormByJson<List<Department>>(jsonStr);
            Reslut oReslut = new Reslut();
            DepartmentDAL oDal = new DepartmentDAL();

            try
            {
                if (oDal.DeleteDeptList(oDelList))
                {
                    oReslut.IsSuccess = true;
                }

                OutJson = oJson.GetJSON(oReslut);
            }
            catch (Exception e)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + e.ToString());
                OutJson = oJson.GetJSON(new Reslut());
            }
        }

        /// <summary>
        /// 根据科室ID查询科室信息
        /// </summary>
        /// <param name="departmentId"></param>
        /// <param name="OutJson"></param>
        public void GetDept(string departmentId, out string OutJson)
        {
            PELDEZAService.TReslut<Department> oReslut = new PELDEZAService.TReslut<Department>();

            try
            {
                DepartmentDAL oDal = new DepartmentDAL();
                // departmentId is used as given, not parsed from JSON, and the answer is still a
                // list even when it holds one department.
                oReslut.TList.AddRange(oDal.GetDeptListByDeptId(departmentId));

                OutJson = oJson.GetJSON(oReslut);
            }
            catch (Exception e)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + e.ToString());
                oReslut.Msg = "出错了！请联系管理员后重试！";
                oReslut.IsSuccess = false;
                OutJson = oJson.GetJSON(oReslut);
            }
        }


        /// <summary>
        /// 科室维护的操作日志
        /// </summary>
        public void RecordDepartmentLog(string jsonStr, out string OutJson)
        {
            // Passes the caller's string unchanged to OperationRecord.Log under the label 记录 and
            // returns whatever that produces as OutJson.
            OutJson = OperationRecord.Log("记录", jsonStr);
        }
    }
    #endregion

}
