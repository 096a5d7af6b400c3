/*
 * Client calls for maintaining staff records and reading departments. Each method routes through
 * DoPeldezaMethod, naming itself as the remote method and picking a BLL target. Replies are parsed
 * with DataContractJsonSerializer via JsonHelper. The two list reads throw with the server's Msg
 * when IsSuccess is false. The insert, update, delete and log calls hand back the Reslut
 * unchecked, leaving success handling to the caller.
 */
using System;
using System.Collections.Generic;
using NORTATRO.PELDEZA.Client.BFL.PELDEZAService;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.PELDEZAService;
using System.Reflection;
using NORTATRO.PELDEZA.Model.BLL;
using NORTATRO.PELDEZA.Model.View;
using NORTATRO.PELDEZA.Model.PharmacySelf;

namespace NORTATRO.PELDEZA.Client.BFL
{
    public class DoctorMaintainBFL
    {
        /// <summary>
        /// Per-instance service object; every method below goes through it.
        /// </summary>
        private PELDEZAService.PELDEZAService ser = new PELDEZAService.PELDEZAService();
        public List<Department> GetDeptList()
        {
            // This is the only call here aimed at BllList.DepartmentMaintainBLL; the rest go to
            // DoctorMaintainBLL.
            TReslut<Department> reslut = JsonHelper.ParseFormByJson<TReslut<Department>>(ser.DoPeldezaMethod(BllList.DepartmentMaintainBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<List<Department>>("")));
            if (!reslut.IsSuccess)
            {
                throw new Exception(reslut.Msg);
            }
            return reslut.TList;
        }

        public List<Employee> GetEmployeeList()
        {
            // Same unwrap rule as GetDeptList: a failed TReslut becomes an exception, otherwise
            // TList is returned.
            TReslut<Employee> reslut = JsonHelper.ParseFormByJson<TReslut<Employee>>(ser.DoPeldezaMethod(BllList.DoctorMaintainBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<List<Employee>>("")));
            if (!reslut.IsSuccess)
            {
                throw new Exception(reslut.Msg);
            }
            return reslut.TList;

        }

        public Reslut InsertEmployee(List<Employee> EmployeeList)
        {
            // The whole list goes in one call as a single JSON array, so the outcome for all rows
            // comes back in one Reslut.
            return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethod(BllList.DoctorMaintainBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<List<Employee>>(EmployeeList)));
        }

        public Reslut UpdateEmployeeList(List<Employee> EmployeeList)
        {
            return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethod(BllList.DoctorMaintainBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<List<Employee>>(EmployeeList)));

        }

        public Reslut DeleteEmployeeList(List<Employee> EmployeeList)
        {
            return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethod(BllList.DoctorMaintainBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<List<Employee>>(EmployeeList)));
        }



        /// <summary>
        /// 按人员ID删除人员及其科室权限
        /// </summary>
        public Reslut DeleteEmployeeByDoctorID(string DoctorID)
        {
            // DoctorID is sent as the raw string rather than through GetJSON, unlike the other
            // calls in this class.
            return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethod(BllList.DoctorMaintainBLL, MethodBase.GetCurrentMethod().Name, DoctorID));
        }

        /// <summary>
        /// 人员维护日志
        /// </summary>
        public Reslut RecordEmployeeLog(HelpModel helpModel)
        {
            // The HelpModel is serialized whole as the log payload; the reply is returned without
            // a success check.
            return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethod(BllList.DoctorMaintainBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<HelpModel>(helpModel)));
        }
    }
}
