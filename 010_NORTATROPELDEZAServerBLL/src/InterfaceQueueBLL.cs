/*
 * Saves queue records and department lists by trying an insert first and falling back to an
 * update. SaveOrUpdateQueue answers with a serialized Reslut. SaveOrUpdateDepartment returns a
 * bool and rethrows errors to its caller.
 */
using System;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Server.DAL;
using System.Collections.Generic;
using NORTATRO.PELDEZA.Model.DB;


namespace NORTATRO.PELDEZA.Server.BLL
{
    public class InterfaceQueueBLL
    {
        JsonHelper oJson = new JsonHelper();

        public void SaveOrUpdateQueue(string jsonStr, out string OutJson)
        {
            Reslut reslut = new Reslut();
            // Parsing happens outside the try, so a malformed jsonStr raises to the caller instead
            // of producing a JSON reply.
            Queue oQueue = oJson.ParseFormByJson<Queue>(jsonStr);
            try
            {
                QueueDAL oDAL = new QueueDAL();
                try
                {
                    // A false insert result and an insert exception both lead to UpdateQueue with
                    // the same object. Only an exception from that update reaches the outer catch.
                    bool b = oDAL.InsertQueue(oQueue);
                    if (!b)
                    {
                        oDAL.UpdateQueue(oQueue);
                    }
                }
                catch (Exception)
                {
                    oDAL.UpdateQueue(oQueue);
                }
                reslut.IsSuccess = true;
                OutJson = oJson.GetJSON<Reslut>(reslut);
            }
            catch (Exception ex)
            {
                Log.Error(System.Reflection.MethodInfo.GetCurrentMethod().Name + "():" + ex.ToString());
                OutJson = oJson.GetJSON<Reslut>(new Reslut());
            }
        }

        public bool SaveOrUpdateDepartment(List<Department> Deptlist)
        {
            try
            {
                DepartmentDAL oDAL = new DepartmentDAL();
                bool b = oDAL.InsertDeptList(Deptlist);
                if (!b)
                {
                    // The update runs only when the batch insert returns false. An insert
                    // exception skips it and is rethrown below.
                    oDAL.UpdateDeptList(Deptlist);
                }
                return true;
            }
            catch (Exception ex)
            {
                throw ex;

            }
        }
    }
}
