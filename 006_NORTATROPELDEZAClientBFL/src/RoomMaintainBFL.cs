/*
 * Room maintenance calls routed to RoomMaintainBLL, each naming the server method by its own name
 * through reflection. Reads parse the reply into a TReslut and throw with the server message on
 * failure. Writes to the room list and the log return their Reslut unchecked. Payloads vary: some
 * are JSON lists and others a raw ID string. GetMaxRoomNoByDepID returns the service's reply text
 * unparsed.
 */
using System;
using System.Collections.Generic;
using NORTATRO.PELDEZA.Model.PELDEZAService;
using System.Reflection;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.BLL;
using NORTATRO.PELDEZA.Model.DB;
using NORTATRO.PELDEZA.Model.View;

namespace NORTATRO.PELDEZA.Client.BFL
{
    /// <summary>
    /// 护士对诊安排--业务层
    /// </summary>
    public class RoomMaintainBFL
    {
        /// <summary>
        /// Per-instance service proxy, shared by every call on the object.
        /// </summary>
        PELDEZAService.PELDEZAService ser = new PELDEZAService.PELDEZAService();


        /// <summary>
        /// 获取科室列表
        /// </summary>
        /// <returns></returns>
        public List<Department>  GetDeptList()
        {
            // No department filter is passed in, so the server method chosen by name alone decides
            // which list comes back.
            TReslut<Department> tReslut = JsonHelper.ParseFormByJson<TReslut<Department>>(ser.DoPeldezaMethod(BllList.RoomMaintainBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<List<Department>>("")));
            if (!tReslut.IsSuccess)
            {
                throw new Exception(tReslut.Msg);
            }
            return tReslut.TList;
        }

        ///<summary>
        ///获取诊室
        ///</summary>
        public List<Room> GetAllRoomList()
        {
            TReslut<Room> tReslut = JsonHelper.ParseFormByJson<TReslut<Room>>(ser.DoPeldezaMethod(BllList.RoomMaintainBLL, MethodBase.GetCurrentMethod().Name,JsonHelper.GetJSON<List<Room>>("")));
            if (!tReslut.IsSuccess)
            {
                throw new Exception(tReslut.Msg);
            }
            return tReslut.TList;
        }

        ///<summary>
        ///获取我负责的诊室
        ///</summary>
        public List<Room> GetRoomByNurseID(string NurseID)
        {
            // The nurse ID goes out as a raw string, not JSON, yet the reply is still parsed as a
            // TReslut of Room.
            TReslut<Room> tReslut = JsonHelper.ParseFormByJson<TReslut<Room>>(ser.DoPeldezaMethod(BllList.RoomMaintainBLL, MethodBase.GetCurrentMethod().Name, NurseID));
            if (!tReslut.IsSuccess)
            {
                throw new Exception(tReslut.Msg);
            }
            return tReslut.TList;
        }


        /// <summary>
        /// 根据科室得到最大诊室号
        /// </summary>
        /// <param name="DepID"></param>
        /// <returns></returns>
        public string GetMaxRoomNoByDepID(string DepID)
        {
            // The reply string is returned as is, with no JSON parsing and no success check, so
            // the caller receives whatever text the service sends.
            return ser.DoPeldezaMethod(BllList.RoomMaintainBLL,MethodBase.GetCurrentMethod().Name,DepID);
        }

        ///<summary>
        ///录入诊室
        ///</summary>
        public Reslut InsertRoomList(List<Room> RoomList)
        {
            // Insert, update and delete each send the whole Room list as one JSON payload and
            // differ only in the method name.
            return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethod(BllList.RoomMaintainBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<List<Room>>(RoomList)));
        }

        ///<summary>
        ///修改诊室
        ///</summary>
        public Reslut UpdateRoomList(List<Room> RoomList)
        {
            return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethod(BllList.RoomMaintainBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<List<Room>>(RoomList)));
        }

        ///<summary>
        ///删除诊室
        ///</summary>
        public Reslut DeleteRoomList(List<Room> RoomList)
        {
            return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethod(BllList.RoomMaintainBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<List<Room>>(RoomList)));
        }

        
         /// <summary>
        ///通过集合 批量查询对诊安排 【返回存在的对诊安排集合】 
        /// </summary>
        /// <returns></returns>
        public List<MRoom> GetByRoomID(List<MRoom> RoomList)
        {
            // Sends the MRoom list in one request and returns the MRoom entries the server reports
            // back, throwing on failure.
            TReslut<MRoom> tReslut = JsonHelper.ParseFormByJson<TReslut<MRoom>>(ser.DoPeldezaMethod(BllList.RoomMaintainBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<List<MRoom>>(RoomList)));
            if (!tReslut.IsSuccess)
            {
                throw new Exception(tReslut.Msg);
            }
            return tReslut.TList;
        }

        /// <summary>
        /// 根据科室获取诊室
        /// </summary>
        public List<Room> GetRoomInfoByDepID(string DepartmentID)
        {
            // As in GetRoomByNurseID, the department ID is sent raw rather than as JSON.
            TReslut<Room> tReslut = JsonHelper.ParseFormByJson<TReslut<Room>>(ser.DoPeldezaMethod(BllList.RoomMaintainBLL, MethodBase.GetCurrentMethod().Name, DepartmentID));
            if (!tReslut.IsSuccess)
            {
                throw new Exception(tReslut.Msg);
            }
            return tReslut.TList;
        }

        /// <summary>
        /// 诊室维护日志
        /// </summary>
        public Reslut RecordRoomLog(HelpModel helpModel)
        {
            // Logging takes just a HelpModel, sent through the single-payload call rather than the
            // two-string variant that NurseBFL uses.
            return JsonHelper.ParseFormByJson<Reslut>(ser.DoPeldezaMethod(BllList.RoomMaintainBLL, MethodBase.GetCurrentMethod().Name, JsonHelper.GetJSON<HelpModel>(helpModel)));
        }
    }
    
}
