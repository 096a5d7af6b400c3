/*
 * Login-time lookups against BllList.LoginBLL: departments, rooms, call resources, employees and
 * the login itself. Each call is sent as JSON under the calling method's own name. Replies come in
 * two shapes. Methods that parse a TReslut throw with Msg when IsSuccess is false. Those that
 * parse a bare List<Room>, Room, MRoom or bool return whatever arrives with no success check.
 * UpdateClient and ClearConnection send and discard the reply. No state is kept between calls
 * beyond the service object, so any call order is left to the caller.
 */
using System;
using System.Collections.Generic;
using NORTATRO.PELDEZA.Client.BFL.PELDEZAService;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.PELDEZAService;
using System.Reflection;
using NORTATRO.PELDEZA.Model.View;

namespace NORTATRO.PELDEZA.Client.BFL
{
    public class LoginBFL
    {
        private PELDEZAService.PELDEZAService ser = new PELDEZAService.PELDEZAService();

        /// <summary>
        /// 根据用户id获得部门列表
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public List<V_Employee_Department> GetDepListByEmployeeId(Param param)
        {
            // Failure throws with the server's Msg, so a returned list always comes from a
            // successful reply.
            TReslut<V_Employee_Department> reslut = JsonHelper.ParseFormByJson<TReslut<V_Employee_Department>>(ser.DoPeldezaMethod(BllList.LoginBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<Param>(param)));
            if (!reslut.IsSuccess)
            {
                throw new Exception(reslut.Msg);
            }
            return reslut.TList;

        }

        /// <summary>
        /// 根据部门id获得诊室列表
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public List<Room> GetRoomListByDepartmentId(Param param)
        {
            // Parsed as a bare list rather than a TReslut, so there is no IsSuccess test on this
            // path.
            return JsonHelper.ParseFormByJson<List<Room>>(ser.DoPeldezaMethod(BllList.LoginBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<Param>(param)));

        }

        /// <summary>
        /// 登陆业务
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public TReslut<EntranceReflection> Login(Param param)
        {
            // The method name sent is "Login", which selects the server-side login operation.
            TReslut<EntranceReflection> reslut = JsonHelper.ParseFormByJson<TReslut<EntranceReflection>>(ser.DoPeldezaMethod(BllList.LoginBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<Param>(param)));
            if (!reslut.IsSuccess)
            {
                throw new Exception(reslut.Msg);
            }
            // Returns the whole TReslut instead of TList so callers can read any other fields it
            // carries; failure has already thrown.
            return reslut;
        }

        public bool synchronizationLogin(Param param)
        {
            // The reply is read as a JSON boolean, so any reply other than true or false makes
            // ReadObject fail.
            return JsonHelper.ParseFormByJson<bool>(ser.DoPeldezaMethod(BllList.LoginBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<Param>(param)));
        }


        /// <summary>
        /// 获得叫号资源
        /// </summary>
        /// <returns></returns>
        public List<TreatmentResource> GetCallTreatmentResource()
        {
            // The no-parameter entry point sends only the BLL and the method name.
            TReslut<TreatmentResource> reslut = JsonHelper.ParseFormByJson<TReslut<TreatmentResource>>(ser.DoPeldezaMethodNoParam(BllList.LoginBLL, MethodBase.GetCurrentMethod().Name));
            if (!reslut.IsSuccess)
            {
                throw new Exception(reslut.Msg);
            }
            return reslut.TList;
        }

        /// <summary>
        /// 通过RoomId获取Room
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public Room GetByRoomId(Param param)
        {
            // A bare Room is parsed; there is no success flag to check.
            Room room = JsonHelper.ParseFormByJson<Room>(ser.DoPeldezaMethod(BllList.LoginBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<Param>(param)));
            return room;
        }

        public void UpdateClient(Param param)
        {
            // The reply string is discarded, so the caller learns nothing of the outcome.
            ser.DoPeldezaMethod(BllList.LoginBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<Param>(param));
        }
        public void ClearConnection(Param param)
        {
            // Same send-and-discard pattern as UpdateClient, differing only in the method name
            // sent.
            ser.DoPeldezaMethod(BllList.LoginBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<Param>(param));
        }
        /// <summary>
        /// 查询员工表
        /// </summary>
        /// <param name="Employee"></param>
        /// <returns></returns>
        public List<Employee> GetEmployeeListByEmployeeId(Employee Employee)
        {
            // The TReslut is unwrapped as in the other list queries, throwing with Msg on failure.
            TReslut<Employee> reslut = JsonHelper.ParseFormByJson<TReslut<Employee>>(ser.DoPeldezaMethod(BllList.LoginBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<List<Employee>>(Employee)));
            if (!reslut.IsSuccess)
            {
                throw new Exception(reslut.Msg);
            }
            return reslut.TList;

        }

        /// <summary>
        /// 查询Room
        /// </summary>
        /// <param name="Room"></param>
        /// <returns></returns>
        public List<Room> GetRoomListByRoomId(Room Room)
        {
            TReslut<Room> reslut = JsonHelper.ParseFormByJson<TReslut<Room>>(ser.DoPeldezaMethod(BllList.LoginBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<List<Room>>(Room)));
            if (!reslut.IsSuccess)
            {
                throw new Exception(reslut.Msg);
            }
            return reslut.TList;
        }

        public List<Room> GetHisRoomNo(Room Room)
        {
            // This method and GetRoomIDByHisRoomNo differ from GetRoomListByRoomId only in the
            // method name sent, which selects the server-side lookup.
            TReslut<Room> reslut = JsonHelper.ParseFormByJson<TReslut<Room>>(ser.DoPeldezaMethod(BllList.LoginBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<List<Room>>(Room)));
            if (!reslut.IsSuccess)
            {
                throw new Exception(reslut.Msg);
            }
            return reslut.TList;
        }

        public List<Room> GetRoomIDByHisRoomNo(Room Room)
        {
            TReslut<Room> reslut = JsonHelper.ParseFormByJson<TReslut<Room>>(ser.DoPeldezaMethod(BllList.LoginBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<List<Room>>(Room)));
            if (!reslut.IsSuccess)
            {
                throw new Exception(reslut.Msg);
            }
            return reslut.TList;
        }


        /// <summary>
        /// 通过CallRoomId获取Room
        /// </summary>
        /// <param name="Room"></param>
        /// <returns></returns>
        public Room GetByCallRoomId(Room Room)
        {
            // The Room is returned as parsed, with no success check.
            Room room = JsonHelper.ParseFormByJson<Room>(ser.DoPeldezaMethod(BllList.LoginBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<Room>(Room)));
            return room;
        }

        public MRoom GetMRoomLogin(Param param)
        {
            // Parsed directly as an MRoom, so any error reporting must come through the MRoom's
            // own content.
            MRoom mroom = JsonHelper.ParseFormByJson<MRoom>(ser.DoPeldezaMethod(BllList.LoginBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<Param>(param)));
            return mroom;
        }

    }
}
