/*
 * Passes drug-list state requests to a new DrugStateDAL created for each call. Get serializes
 * every state row the DAL returns as JSON. Call hands the request text to the DAL and reports the
 * text "true". In both methods, exceptions are logged and not rethrown.
 */
using System;
using System.Collections.Generic;
using NORTATRO.PELDEZA.Server.Common;
using System.Reflection;

namespace NORTATRO.PELDEZA.Server.BLL.PharmacySelfBLL
{
    /// <summary>
    /// 药单状态
    /// </summary>
    public class DrugStateBLL
    {
        public void Get(out string OutJson)
        {
            // Starting from an empty list means a DAL failure still produces the serialized empty
            // list instead of no output.
            List<NORTATRO.PELDEZA.Model.PharmacySelf.DrugState> ret = new List<Model.PharmacySelf.DrugState>();
            try
            {
                NORTATRO.PELDEZA.Server.DAL.PharmacySelf.DrugStateDAL oDrugStateDAL = new DAL.PharmacySelf.DrugStateDAL();
                ret.AddRange(oDrugStateDAL.Get());
            }
            catch (Exception ex)
            {
                NORTATRO.PELDEZA.Server.Common.Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
            }
            JsonHelper oJsonHelper = new JsonHelper();
            OutJson = oJsonHelper.GetJSON<List<NORTATRO.PELDEZA.Model.PharmacySelf.DrugState>>(ret);
        }

        public void Call(string jsonStr, out string OutJson)
        {
            try
            {
                NORTATRO.PELDEZA.Server.DAL.PharmacySelf.DrugStateDAL oDrugStateDAL = new DAL.PharmacySelf.DrugStateDAL();
                oDrugStateDAL.Call(jsonStr);
            }
            catch (Exception ex)
            {
                NORTATRO.PELDEZA.Server.Common.Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
            }
            JsonHelper oJsonHelper = new JsonHelper();
            // Set to "true" whether or not the DAL call threw; a failure shows up only in the
            // error log.
            OutJson = "true";
        }
    }
}
