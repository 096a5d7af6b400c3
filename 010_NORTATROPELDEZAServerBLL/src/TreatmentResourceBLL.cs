/*
 * Answers scheduling lookups for treatment resources. Each method parses a JSON request into a
 * TreatmentResource filter and queries TreatmentResourceDAL by shift number and week, optionally
 * narrowed by department or room. The rows come back in a TReslut envelope serialized to an out
 * string. Errors are logged and reported in that envelope rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.DB;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Server.DAL;
using NORTATRO.PELDEZA.Model.PELDEZAService;
using System.Linq.Expressions;

namespace NORTATRO.PELDEZA.Server.BLL
{
    public class TreatmentResourceBLL
    {
        JsonHelper oJson = new JsonHelper();
        /// <summary>
        /// 根据班次号，周，科室、诊室（可选）获取医生信息
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void GetDoctorIDByShiftNo(string jsonStr, out string OutJson)
        {
            TReslut<TreatmentResource> tresult = new TReslut<TreatmentResource>();
            // The DAL is created before the try, so the catch below covers only parsing, querying
            // and copying.
            TreatmentResourceDAL DAL = new TreatmentResourceDAL();
            try
            {
                TreatmentResource Model = oJson.ParseFormByJson<TreatmentResource>(jsonStr);
                // ToList enumerates the query here, inside the try, so a failure while reading
                // rows is caught and reported.
                List<TreatmentResource> list =DAL.GetDoctorIDByShiftNo(Model.DepartmentID, Model.RoomID, Model.ShiftNo, Model.Week).ToList();
                tresult.TList.AddRange(list);
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                tresult.Msg = "出错了！请联系管理员后重试！";
                tresult.IsSuccess = false;
            }
            // This is assigned after the try/catch, so the caller gets a JSON envelope whether the
            // lookup succeeded or failed.
            OutJson = oJson.GetJSON<TReslut<TreatmentResource>>(tresult);
        }

        /// <summary>
        /// 根据班次号，周，诊室（可选）获取科室信息
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void GetDepartmentIDByShiftNo(string jsonStr, out string OutJson)
        {
            TReslut<TreatmentResource> tresult = new TReslut<TreatmentResource>();
            TreatmentResourceDAL DAL = new TreatmentResourceDAL();
            try
            {
                TreatmentResource Model = oJson.ParseFormByJson<TreatmentResource>(jsonStr);
                // Department id is not passed here; the filter is room, shift number and week
                // only.
                List<TreatmentResource> list = DAL.GetDepartmentIDByShiftNo(Model.RoomID, Model.ShiftNo, Model.Week).ToList();
                tresult.TList.AddRange(list);
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                tresult.Msg = "出错了！请联系管理员后重试！";
                tresult.IsSuccess = false;
            }
            OutJson = oJson.GetJSON<TReslut<TreatmentResource>>(tresult);
        }
      
    }
}
