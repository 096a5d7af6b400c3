/*
 * Client-side wrappers for the doctor–room binding screens. Each method serializes its Param to
 * JSON and sends it through the service object's DoPeldezaMethod. The call names
 * BllList.DoctorBindRoomBLL and the method's own name, and the JSON reply is parsed back. The
 * three queries unwrap a TReslut and turn a failed result into an exception carrying its Msg.
 * BindMroomInfo instead returns the raw Reslut, so the caller decides what failure means. The
 * calls are independent and share only the service object.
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
    public class DoctorBindRoomBFL
    {
        /// <summary>
        /// One service object per instance, used with its default Url; unlike DrugStateBFL, nothing
        /// here reads the Url from configuration.
        /// </summary>
        private PELDEZAService.PELDEZAService ser = new PELDEZAService.PELDEZAService();
        /// <summary>
        /// 按均分组查询科室
        /// 备注：均分组由药房的药品数量、药配发；护士的输液留观、护理；诊室就诊、留观；这些既是科室又是参数类型
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public List<Department> GetDeptListByNurseID(Param param)
        {
            // MethodBase.GetCurrentMethod().Name yields "GetDeptListByNurseID", so the server
            // method is chosen by this method's own name, and renaming the method changes which
            // remote operation runs.
            TReslut<Department> reslut = JsonHelper.ParseFormByJson<TReslut<Department>>(ser.DoPeldezaMethod(BllList.DoctorBindRoomBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<Param>(param)));
            if (!reslut.IsSuccess)
            {
                // A failed reply surfaces as a plain Exception with the server's Msg, so TList is
                // only returned when IsSuccess is true.
                throw new Exception(reslut.Msg);
            }
            return reslut.TList;
        }
        /// <summary>
        /// 按科室ID查找医生和
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public List<Employee> GetDoctorByDepID(Param param)
        {
            TReslut<Employee> reslut = JsonHelper.ParseFormByJson<TReslut<Employee>>(ser.DoPeldezaMethod(BllList.DoctorBindRoomBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<Param>(param)));
            if (!reslut.IsSuccess)
            {
                throw new Exception(reslut.Msg);
            }
            return reslut.TList;
        }
        /// <summary>
        /// 按医生ID和科室ID查询房间
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public List<BindRoomInfo> GetBindRoomByDoctorIDAndDepID(Param param)
        {
            TReslut<BindRoomInfo> reslut = JsonHelper.ParseFormByJson<TReslut<BindRoomInfo>>(ser.DoPeldezaMethod(BllList.DoctorBindRoomBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<Param>(param)));
            if (!reslut.IsSuccess)
            {
                throw new Exception(reslut.Msg);
            }
            return reslut.TList;
        }

        /// <summary>
        /// Returns the Reslut as parsed without throwing on failure, so callers must inspect it
        /// themselves.
        /// </summary>
        public Reslut BindMroomInfo(Param param)
        {
            return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethod(BllList.DoctorBindRoomBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<Param>(param)));
        }

    }
}
