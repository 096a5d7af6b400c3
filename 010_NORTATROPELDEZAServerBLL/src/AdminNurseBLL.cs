/*
 * Serves nurse lookups to callers as JSON strings. Each method creates an AdminNurseDal and
 * serializes the Employee list it returns through the shared JsonHelper. On any exception the
 * method logs it and writes a serialized empty Employee list instead, so OutJson is set on every
 * path.
 */
using System;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Server.DAL;


namespace NORTATRO.PELDEZA.Server.BLL
{
    public class AdminNurseBLL
    {
        JsonHelper oJson = new JsonHelper();

        public void GetAllNurse(out string OutJson)
        {
            try
            {
                AdminNurseDal oAdminNurseDal = new AdminNurseDal();
                OutJson = oJson.GetJSON<System.Collections.Generic.List<Employee>>(oAdminNurseDal.GetAllNurse());
            }
            catch (Exception ex)
            {
                // The log entry includes the declaring type's full name as well as the method
                // name, so the failing source can be found.
                Log.Error(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.FullName + "的" + System.Reflection.MethodInfo.GetCurrentMethod().Name + "():" + ex.ToString());
                OutJson = oJson.GetJSON<System.Collections.Generic.List<Employee>>(new System.Collections.Generic.List<Employee>());
            }
        }

        public void GetNurseByID(string jsonStr, out string OutJson)
        {
            try
            {
                Param oParam = oJson.ParseFormByJson<Param>(jsonStr);
                AdminNurseDal oAdminNurseDal = new AdminNurseDal();
                // The DAL lookup receives the parsed Param's DepartmentID, not an employee ID. A
                // jsonStr that fails to parse goes to the catch below.
                OutJson = oJson.GetJSON<System.Collections.Generic.List<Employee>>(oAdminNurseDal.GetNurseByID(oParam.DepartmentID));
            }
            catch (Exception ex)
            {
                Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                OutJson = oJson.GetJSON<System.Collections.Generic.List<Employee>>(new System.Collections.Generic.List<Employee>());
            }
        }
    }
}
