/*
 * Treatment-resource queries by shift. Both methods send the TreatmentResource argument as JSON
 * through DoPeldezaMethod under BllList.TreatmentResourceBLL and their own names, then unwrap the
 * TReslut reply.
 */
using System;
using System.Collections.Generic;
using NORTATRO.PELDEZA.Model;
using System.Reflection;
using NORTATRO.PELDEZA.Model.PELDEZAService;

namespace NORTATRO.PELDEZA.Client.BFL
{
    public class TreatmentResourceBFL 
    {

        PELDEZAService.PELDEZAService ser = new PELDEZAService.PELDEZAService();

        public List<TreatmentResource> GetDoctorIDByShiftNo(TreatmentResource TreatmentResource)
        {
            string strJson = JsonHelper.GetJSON<List<TreatmentResource>>(TreatmentResource);
            string strResult = ser.DoPeldezaMethod(BllList.TreatmentResourceBLL, MethodBase.GetCurrentMethod().Name, strJson);

            TReslut<NORTATRO.PELDEZA.Model.TreatmentResource> r = JsonHelper.ParseFormByJson<TReslut<NORTATRO.PELDEZA.Model.TreatmentResource>>(strResult);
            // If the server reports IsSuccess false, its Msg is thrown as a plain Exception and
            // TList is not returned.
            if (!r.IsSuccess)
            {
                throw new Exception(r.Msg);
            }
            return r.TList;
        }

        /// <summary>
        /// Same request and reply handling as GetDoctorIDByShiftNo; only the method name sent
        /// differs.
        /// </summary>
        public List<TreatmentResource> GetDepartmentIDByShiftNo(TreatmentResource TreatmentResource)
        {
            string strJson = JsonHelper.GetJSON<List<TreatmentResource>>(TreatmentResource);
            string strResult = ser.DoPeldezaMethod(BllList.TreatmentResourceBLL, MethodBase.GetCurrentMethod().Name, strJson);

            TReslut<NORTATRO.PELDEZA.Model.TreatmentResource> r = JsonHelper.ParseFormByJson<TReslut<NORTATRO.PELDEZA.Model.TreatmentResource>>(strResult);
            if (!r.IsSuccess)
            {
                throw new Exception(r.Msg);
            }
            return r.TList;

        }
    }
}
