/*
 * Client-side proxy for PatientType records. Every method forwards to the remote DoPeldezaMethod
 * under PatientTypeBLL and names the remote operation with its own method name via reflection, so
 * renaming a method changes which server operation is called. Arguments are sent as JSON and
 * replies are parsed back from JSON. The two query methods throw an Exception with the reply's Msg
 * when IsSuccess is false, while insert, update and delete return the Reslut for the caller to
 * check.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using NORTATRO.PELDEZA.Model.DB;
using NORTATRO.PELDEZA.Model.PELDEZAService;
using NORTATRO.PELDEZA.Model;

namespace NORTATRO.PELDEZA.Client.BFL
{
    public class PatientTypeBFL
    {
        /// <summary>
        /// Each instance holds its own service proxy, created when the object is constructed.
        /// </summary>
        PELDEZAService.PELDEZAService ser = new PELDEZAService.PELDEZAService();

        /// <summary>
        /// 查询PatientType表
        /// </summary>
        /// <returns></returns>
        public List<PatientType> GetPatientTypeList()
        {
            // The full-list query sends a serialized empty string as its payload.
            TReslut<PatientType> result = JsonHelper.ParseFormByJson<TReslut<PatientType>>(ser.DoPeldezaMethod(BllList.PatientTypeBLL, MethodInfo.GetCurrentMethod().Name, JsonHelper.GetJSON<List<PatientType>>("")));
            if (!result.IsSuccess)
            {
                throw new Exception(result.Msg);
            }
            return result.TList;
        }

        /// <summary>
        /// 指定PatientType
        /// </summary>
        /// <returns></returns>
        public List<PatientType> GetPatientTypeByPatientTypeID(List<PatientType> PatientTypeList)
        {
            // The given list is serialized whole and the reply's TList is returned.
            TReslut<PatientType> result = JsonHelper.ParseFormByJson<TReslut<PatientType>>(ser.DoPeldezaMethod(BllList.PatientTypeBLL, MethodInfo.GetCurrentMethod().Name, JsonHelper.GetJSON<List<PatientType>>(PatientTypeList)));
            if (!result.IsSuccess)
            {
                throw new Exception(result.Msg);
            }
            return result.TList;
        }
        /// <summary>
        /// 插入PatientType，没有则新增,有则更新
        /// </summary>
        /// <returns></returns>
        public Reslut InsertPatientTypeList(List<PatientType> PatientTypeList)
        {
            return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethod(BllList.PatientTypeBLL, MethodInfo.GetCurrentMethod().Name, JsonHelper.GetJSON<List<PatientType>>(PatientTypeList)));
        }

        /// <summary>
        /// 更新PatientType
        /// </summary>
        /// <returns></returns>
        public Reslut UpdatePatientTypeList(List<PatientType> PatientTypeList)
        {
            return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethod(BllList.PatientTypeBLL, MethodInfo.GetCurrentMethod().Name, JsonHelper.GetJSON<List<PatientType>>(PatientTypeList)));
        }

        /// <summary>
        /// 删除PatientType 
        /// </summary>
        /// <returns></returns>
        public Reslut DeletePatientTypeList(List<PatientType> PatientTypeList)
        {
            // This has the same call shape as insert and update; only the method name sent to the
            // server differs.
            return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethod(BllList.PatientTypeBLL, MethodInfo.GetCurrentMethod().Name, JsonHelper.GetJSON<List<PatientType>>(PatientTypeList)));
        }
    }
}
