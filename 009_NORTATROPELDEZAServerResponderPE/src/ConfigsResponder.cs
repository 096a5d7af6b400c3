/*
 * Routes configuration requests, chosen by the "action" parameter, to handlers that read or change
 * hospital-wide and per-department configuration items through ConfigsDal, and read department
 * lists through DepartmentDAL. Each handler reads its own request parameters and makes one or two
 * DAL calls. It then wraps the result in a ResponseModel with First set to true and the payload in
 * Second, and writes it with ResponseWrite(oResult, false). The write handlers report their
 * outcome in a BLLRetrunMsg rather than in First, so a failed update still arrives with First
 * true. DAL exceptions are rethrown, so nothing is written for a failed request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.Responder;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Server.DAL;
using NORTATRO.PELDEZA.Server.Responder.Base.Responder;
using RendaDex.Media.Model.Web;
namespace NORTATRO.PELDEZA.Server.Responder.PELDEZA
{
    /// <summary>
    /// Declares no fields of its own; each handler creates its own DAL object per call, so no state
    /// carries over between requests.
    /// </summary>
    public class ConfigsResponder : BaseResponder
    {

        /// <summary>
        /// An action that matches no case, including a missing one, falls out of the switch without
        /// writing anything. The request and response are forwarded to the handlers that read
        /// parameters; the two fixed-list handlers take neither.
        /// </summary>
        public void ConfigsResponderMethod(HttpRequest request, HttpResponse response)
        {
            string action = request.Params.Get("action");
            switch (action)
            {
                case "GetConfigTypeList":
                    GetConfigTypeList();
                    break;
                case "GetConfigByModuleId":
                    GetConfigByModuleId(request, response);
                    break;
                case "UpdateConfig":
                    UpdateConfig(request, response);
                    break;
                case "GetDepConfigByParamCode":
                    GetDepConfigByParamCode(request, response);
                    break;
                case "GetDepartmentTypeList":
                    GetDepartmentTypeList();
                    break;
                case "GetDepartmentByDepartmentType":
                    GetDepartmentByDepartmentType(request, response);
                    break;
                case "InsertDepConfig":
                    InsertDepConfig(request, response);
                    break;
                case "DeleteDepConfig":
                    DeleteDepConfig(request, response);
                    break;

            }
        }

        /// <summary>
        /// 获取配置项类型集合
        /// </summary>
        private void GetConfigTypeList()
        {
            try
            {
                ConfigsDal OConDal = new ConfigsDal();
                // Example: two rows with Module "M1" and "M2" give three entries: the "-1" entry
                // first, then one entry per row with Module as Value and InputStr as Text.
                List<Configs> olist = OConDal.GetConfigTypeList();
                List<ValueText> ovincetype = new List<ValueText>();
                // The "-1" entry is added before the DAL rows, so the list is never empty even
                // when ConfigsDal returns no rows.
                ovincetype.Add(new ValueText { Value = "-1", Text = "--请选择--" });
                ovincetype.AddRange(olist.Select(a => new ValueText()
                    {
                        Value = a.Module,
                        Text = a.InputStr
                    }).ToList());
                ResponseModel oResult = new ResponseModel
                {
                    First = true,
                    Second = ovincetype
                };
                ResponseWrite(oResult, false);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据模块ID获取配置项
        /// </summary>
        private void GetConfigByModuleId(HttpRequest request, HttpResponse response)
        {
            try
            {
                // ModuleId goes to the DAL as the raw string, or null when the parameter is
                // absent; no check happens here.
                string Module = request.Params.Get("ModuleId");
                ConfigsDal OConDal = new ConfigsDal();
                var olist = OConDal.GetConfigByModuleId(Module);
                ResponseModel oResult = new ResponseModel
                {
                    First = true,
                    Second = olist
                };
                ResponseWrite(oResult, false);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 修改配置参数
        /// 修改配置项
        /// </summary>
        private void UpdateConfig(HttpRequest request, HttpResponse response)
        {
            try
            {
                // The message starts as the failure text and IsSuccess keeps its default, so only
                // a true result from ConfigsDal.UpdateConfig switches both to success.
                BLLRetrunMsg oMsg = new BLLRetrunMsg() { Msg = "修改失败！" };
                // ID, ParamValue and StopFlag are passed on as raw request strings, null for any
                // absent parameter, with no parsing or validation here.
                string ID = request.Params.Get("ID");
                string ParamValue = request.Params.Get("ParamValue");
                string StopFlag = request.Params.Get("StopFlag");
                ConfigsDal OConDAL = new ConfigsDal();
                if (OConDAL.UpdateConfig(ID, ParamValue, StopFlag))
                {
                    oMsg.IsSuccess = true;
                    oMsg.Msg = "修改成功！";
                }

                ResponseModel oResult = new ResponseModel
                {
                    First = true,
                    Second = oMsg
                };
                ResponseWrite(oResult, false);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据参数编码获取科室配置项
        /// </summary>
        private void GetDepConfigByParamCode(HttpRequest request, HttpResponse response)
        {
            try
            {
                // Returns the department-level rows for one ParamCode; InsertDepConfig calls the
                // same DAL method for its duplicate check.
                string ParamCode = request.Params.Get("ParamCode");
                ConfigsDal OConDal = new ConfigsDal();
                List<Configs> oConfigsList = OConDal.GetDepConfigByParamCode(ParamCode);
                ResponseModel oResult = new ResponseModel
                {
                    First = true,
                    Second = oConfigsList
                };

                ResponseWrite(oResult, false);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取科室类型
        /// </summary>
        private void GetDepartmentTypeList()
        {
            try
            {
                // The list is fixed in code: the "-1" entry plus four department types with codes
                // "1" to "4", and no database call is made.
                List<ValueText> ovincetype = new List<ValueText>();
                ovincetype.Add(new ValueText { Value = "-1", Text = "--请选择--" });
                ovincetype.Add(new ValueText { Value = "1", Text = "门诊" });
                ovincetype.Add(new ValueText { Value = "2", Text = "医技" });
                ovincetype.Add(new ValueText { Value = "3", Text = "药房" });
                ovincetype.Add(new ValueText { Value = "4", Text = "住院" });
                ResponseModel oResult = new ResponseModel
                {
                    First = true,
                    Second = ovincetype
                };
                ResponseWrite(oResult, false);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据科室类型获取科室
        /// </summary>
        private void GetDepartmentByDepartmentType(HttpRequest request, HttpResponse response)
        {
            try
            {
                // DepartmentType is passed to DepartmentDAL as the raw string from the request.
                string DepartmentType = request.Params.Get("DepartmentType");
                DepartmentDAL ODep = new DepartmentDAL();
                List<Department> olist = ODep.GetDeptListByDepttype(DepartmentType);
                ResponseModel oResult = new ResponseModel
                {
                    First = true,
                    Second = olist
                };
                ResponseWrite(oResult, false);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入科室配置项
        /// </summary>
        public void InsertDepConfig(HttpRequest request, HttpResponse response)
        {
            try
            {
                ConfigsDal OConDal = new ConfigsDal();
                // Failure is the default outcome; only a successful insert at the end replaces it.
                BLLRetrunMsg oMsg = new BLLRetrunMsg() { Msg = "新增失败！" };
                string ParamCode = request.Params.Get("ParamCode"); //参数编码
                // The hospital-wide row for ParamCode is the template for the new department row;
                // when none exists, nothing is inserted and the response explains why.
                Configs oResConfig = OConDal.GetByParamCode(ParamCode);
                if (oResConfig == null)
                {
                    oMsg.Msg = "ParamCode参数值未查询到对应的全院配置！";
                }
                else
                {
                    string DepID = request.Params.Get("DepID");
                    List<Configs> oDepRessult = OConDal.GetDepConfigByParamCode(ParamCode);
                    // C# string equality is ordinal and case-sensitive, so "D01" and "d01" count
                    // as different departments, and a missing DepID (null) matches only rows whose
                    // DepartmentID is null.
                    if (oDepRessult.Where(a => a.DepartmentID == DepID).ToList().Count() > 0)
                    {
                        oMsg.Msg = "已存在该科室的配置，请勿重复添加！";
                    }
                    else
                    {
                        // The fetched hospital-wide object is reused as the new row. ID is
                        // cleared, the department fields and ParamValue come from the request, and
                        // every other field keeps the hospital-wide value.
                        oResConfig.ID = null;
                        oResConfig.DepartmentID = DepID;
                        oResConfig.DepartmentName = request.Params.Get("DepName");
                        oResConfig.ParamValue = request.Params.Get("ParamValue");

                        // Only a true return from InsertDepConfig marks success; false leaves the
                        // failure message set at the start.
                        if (OConDal.InsertDepConfig(oResConfig))
                        {
                            oMsg.IsSuccess = true;
                            oMsg.Msg = "新增成功！";
                        }
                    }
                }

                ResponseModel oResult = new ResponseModel
                {
                    First = true,
                    Second = oMsg
                };

                ResponseWrite(oResult, false);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除科室配置项
        /// </summary>
        public void DeleteDepConfig(HttpRequest request, HttpResponse response)
        {
            try
            {
                // The ID goes straight to DelDepConfig with no lookup first; success is reported
                // only when the DAL returns true.
                BLLRetrunMsg oMsg = new BLLRetrunMsg() { Msg = "删除失败！" };
                string ID = request.Params.Get("ID");
                ConfigsDal OConDal = new ConfigsDal();
                if (OConDal.DelDepConfig(ID))
                {
                    oMsg.IsSuccess = true;
                    oMsg.Msg = "删除成功！";
                }
                ResponseModel oResult = new ResponseModel
                {
                    First = true,
                    Second = oMsg
                };

                ResponseWrite(oResult, false);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
