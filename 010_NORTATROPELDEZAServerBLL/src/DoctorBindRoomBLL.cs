/*
 * Answers the requests behind binding doctors to consultation rooms: departments for an employee,
 * doctors in a department, rooms already bound to a doctor in a department, and a write that
 * records a new binding. Each method parses the request into Param and calls one DAL object. It
 * then serializes a single result after the try/catch, so OutJson is assigned once on both the
 * success and failure paths. Query failures return the generic error text with IsSuccess false. A
 * failed binding returns the exception text in Msg.
 */
using System;
using System.Reflection;

namespace NORTATRO.PELDEZA.Server.BLL
{
    using NORTATRO.PELDEZA.Model;
    using NORTATRO.PELDEZA.Server.DAL;
    using NORTATRO.PELDEZA.Server.Common;
    using System.Collections.Generic;
    using NORTATRO.PELDEZA.Model.BLL;
    using PELDEZAService = NORTATRO.PELDEZA.Model.PELDEZAService;

    #region 医生绑定诊室
    /// <summary>
    /// 医生绑定诊室
    /// </summary>
    public class DoctorBindRoomBLL
    {
        JsonHelper oJson = new JsonHelper();

        /// <summary>
        /// 根据药剂师ID查询药剂师科室
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void GetDeptListByNurseID(string jsonStr, out string OutJson)
        {
            PELDEZAService.TReslut<Department> oReslut = new PELDEZAService.TReslut<Department>();

            try
            {
                Param oParam = oJson.ParseFormByJson<Param>(jsonStr);

                DepartmentDAL oDal = new DepartmentDAL();
                // Uses GetDeptListByNurseID, a different DAL query from the GetByNurseID called in
                // DepartmentMaintainBLL, with the request's EmployeeID.
                oReslut.TList.AddRange(oDal.GetDeptListByNurseID(oParam.EmployeeID));
            }
            catch (Exception e)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + e.ToString());
                oReslut.Msg = "出错了！请联系管理员后重试！";
                oReslut.IsSuccess = false;
            }
            OutJson = oJson.GetJSON(oReslut);
        }
        /// <summary>
        /// 根据科室ID查询出科室中的医生
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void GetDoctorByDepID(string jsonStr, out string OutJson)
        {
            PELDEZAService.TReslut<Employee> oReslut = new PELDEZAService.TReslut<Employee>();

            try
            {
                Param oParam = oJson.ParseFormByJson<Param>(jsonStr);

                EmployeeDal oDal = new EmployeeDal();
                // Only Param.DepartmentID is read; the doctors the DAL returns for it are appended
                // to TList.
                oReslut.TList.AddRange(oDal.GetDoctorByDepId(oParam.DepartmentID));
            }
            catch (Exception e)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + e.ToString());
                oReslut.Msg = "出错了！请联系管理员后重试！";
                oReslut.IsSuccess = false;
            }
            OutJson = oJson.GetJSON(oReslut);
        }

        /// <summary>
        /// 根据医生ID，科室ID查询出绑定的诊室
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void GetBindRoomByDoctorIDAndDepID(string jsonStr, out string OutJson)
        {
            PELDEZAService.TReslut<BindRoomInfo> oReslut = new PELDEZAService.TReslut<BindRoomInfo>();

            try
            {
                Param oParam = oJson.ParseFormByJson<Param>(jsonStr);

                RoomDAL oDal = new RoomDAL();
                // The DAL takes the department ID first and the doctor ID second, the reverse of
                // this method's name.
                oReslut.TList.AddRange(oDal.GetBindRoomByDoctorIDAndDepID(oParam.DepartmentID, oParam.DoctorID));
            }
            catch (Exception e)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + e.ToString());
                oReslut.Msg = "出错了！请联系管理员后重试！";
                oReslut.IsSuccess = false;
            }
            OutJson = oJson.GetJSON(oReslut);
        }
        /// <summary>
        /// 绑定诊室
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void BindMroomInfo(string jsonStr, out string OutJson)
        {
            Reslut oReslut = new Reslut();

            try
            {
                Param oParam = oJson.ParseFormByJson<Param>(jsonStr);

                MRoomDAL oDal = new MRoomDAL();
                // Department, doctor and room IDs and names all go into one insert call; IsSuccess
                // turns true only if that call returns true.
                if (oDal.InsertBindMroomInfo(oParam.DepartmentID, oParam.DepartmentName, oParam.DoctorID, oParam.DoctorName, oParam.RoomID, oParam.RoomName))
                {
                    oReslut.IsSuccess = true;
                }
            }
            catch (Exception e)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + e.ToString());
                // Unlike the query methods, the full exception text, stack trace included, is
                // placed in Msg and sent back to the caller.
                oReslut.Msg =e.ToString();
            }
            OutJson = oJson.GetJSON(oReslut);
        }


    }
    #endregion
}
