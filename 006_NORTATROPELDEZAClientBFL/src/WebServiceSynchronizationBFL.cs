/*
 * Sends lists of queues, departments, employees and rooms to a remote service as JSON and turns
 * its JSON reply into a Reslut. Each public method serializes its list, calls DoPeldezaMethod on
 * the shared proxy with the WebServiceSynchronizationBLL target and its own method name, then
 * parses the returned string. The method name is read by reflection, so renaming any method here
 * changes which remote operation is requested.
 */
using System.Collections.Generic;
using NORTATRO.PELDEZA.Client.BFL.PELDEZAService;
using System.Reflection;
using NORTATRO.PELDEZA.Model.WebServiceSynchronization;
using NORTATRO.PELDEZA.Model;


namespace NORTATRO.PELDEZA.Client.BFL
{
    public class WebServiceSynchronizationBFL
    {
        /// <summary>
        /// One proxy is created per instance and reused by every call on that instance.
        /// </summary>
        PELDEZAService.PELDEZAService ser = new PELDEZAService.PELDEZAService();

        /// <summary>
        /// The remote operation name is "InsertQueueList", taken from
        /// MethodBase.GetCurrentMethod().Name at run time.
        /// </summary>
        public Reslut InsertQueueList(List<WebQueue> QueueList)
        {
            return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethod(BllList.WebServiceSynchronizationBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<List<WebQueue>>(QueueList)));
        }

        public Reslut InsertDepartmentList(List<WebDepartment> DepartmentList)
        {
            return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethod(BllList.WebServiceSynchronizationBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<List<WebDepartment>>(DepartmentList)));
        }

        public Reslut InsertEmployeeList(List<WebEmployee> EmployeeList)
        {
            return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethod(BllList.WebServiceSynchronizationBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<List<WebEmployee>>(EmployeeList)));
        }

        public Reslut InsertRoomList(List<WebRoom> RoomList)
        {
            return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethod(BllList.WebServiceSynchronizationBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<List<WebRoom>>(RoomList)));
        }

        /// <summary>
        /// Same list type and call path as InsertQueueList; only the reflected name
        /// "CreateData_exchange_br" differs, so the remote side alone decides the different
        /// behaviour.
        /// </summary>
        public Reslut CreateData_exchange_br(List<WebQueue> QueueList)
        {
            return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethod(BllList.WebServiceSynchronizationBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<List<WebQueue>>(QueueList)));
        }

        public Reslut CreateData_exchange_org(List<WebDepartment> DepartmentList)
        {
            return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethod(BllList.WebServiceSynchronizationBLL, MethodBase.GetCurrentMethod().Name,JsonHelper.GetJSON<List<WebDepartment>>(DepartmentList)));
        }

        public Reslut CreateData_exchange_doc(List<WebEmployee> EmployeeList)
        {
            return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethod(BllList.WebServiceSynchronizationBLL, MethodBase.GetCurrentMethod().Name,JsonHelper.GetJSON<List<WebEmployee>>(EmployeeList)));
        }

        public Reslut CreateData_exchange_room(List<WebRoom> RoomList)
        {
            // The list is serialized as List<WebRoom> before sending, and the reply is parsed the
            // same way as in every other method.
            return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethod(BllList.WebServiceSynchronizationBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<List<WebRoom>>(RoomList)));
        }
    }
}
