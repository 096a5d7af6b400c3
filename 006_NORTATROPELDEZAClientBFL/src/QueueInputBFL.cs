/*
 * Queue-entry calls to QueueInputBLL: the nurse's departments, rooms and doctors by department,
 * card lookups, and the insert itself. Each call sends a Param as JSON under the calling method's
 * name, which is obtained by reflection. The four lookups throw with the server message when
 * IsSuccess is false, while InsertQueue returns its Reslut unchecked.
 */
using System;
using System.Collections.Generic;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.PELDEZAService;
using NORTATRO.PELDEZA.Model.View;
using System.Reflection;
using NORTATRO.PELDEZA.Model.DB;

namespace NORTATRO.PELDEZA.Client.BFL
{
    /// <summary>
    /// 排队录入相关业务层
    /// </summary>
    public class QueueInputBFL
    {
        /// <summary>
        /// The proxy is created per instance and used by every call made on that instance.
        /// </summary>
        PELDEZAService.PELDEZAService ser = new PELDEZAService.PELDEZAService();


        /// <summary>
        /// 获取登录人科室名称
        /// </summary>
        /// <returns></returns>
        public List<V_NurseDepartment> GetDepartmentByNurse(Param param)
        {
            TReslut<V_NurseDepartment>
           TReslut = JsonHelper.ParseFormByJson<TReslut<V_NurseDepartment>>(ser.DoPeldezaMethod(BllList.QueueInputBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<Param>(param)));
            if (!TReslut.IsSuccess)
            {
                throw new Exception(TReslut.Msg);
            }

            return TReslut.TList;
        }




        /// <summary>
        /// 根据科室ID获取诊室数据
        /// </summary>
        /// <returns></returns>
        public List<Room> GetRoomByDepId(Param param)
        {
            // Shares its name with NurseBFL.GetRoomByDepId, but goes to QueueInputBLL and takes a
            // Param instead of a Room, so it reaches a different server method.
            TReslut<Room>
           TReslut = JsonHelper.ParseFormByJson<TReslut<Room>>(ser.DoPeldezaMethod(BllList.QueueInputBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<Param>(param)));
            if (!TReslut.IsSuccess)
            {
                throw new Exception(TReslut.Msg);
            }

            return TReslut.TList;
        }


        /// <summary>
        /// 根据科室ID获取医生
        /// </summary>
        /// <returns></returns>
        public List<Employee> GetDoctorByDepId(Param param)
        {
            // Returns Employee rows for the department in the Param; an empty reply list passes
            // through unchanged when IsSuccess is true.
            TReslut<Employee>
           TReslut = JsonHelper.ParseFormByJson<TReslut<Employee>>(ser.DoPeldezaMethod(BllList.QueueInputBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<Param>(param)));
            if (!TReslut.IsSuccess)
            {
                throw new Exception(TReslut.Msg);
            }

            return TReslut.TList;
        }

        /// <summary>
        /// 根据证件号获取诊疗卡
        /// </summary>
        /// <returns></returns>
        public List<Search_Data_exchange_pati> GetPatiCardID(Param param)
        {
            // Returns a list of patient records, whereas NurseBFL.GetPatiNameByCardID returns a
            // single record and skips the IsSuccess check.
            TReslut<Search_Data_exchange_pati>
           TReslut = JsonHelper.ParseFormByJson<TReslut<Search_Data_exchange_pati>>(ser.DoPeldezaMethod(BllList.QueueInputBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<Param>(param)));
            if (!TReslut.IsSuccess)
            {
                throw new Exception(TReslut.Msg);
            }

            return TReslut.TList;
        }

        /// <summary>
        /// 排队录入
        /// </summary>
        /// <param name="param">COM参数类</param>
        /// <returns></returns>
        public Reslut InsertQueue(Param param)
        {
            // The whole entry travels in one Param, and the Reslut is handed back exactly as
            // parsed, so the caller must check it.
            return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethod(BllList.QueueInputBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<Param>(param)));
        }


      







    }
}
