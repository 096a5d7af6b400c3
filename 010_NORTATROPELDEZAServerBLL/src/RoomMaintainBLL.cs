/*
 * Handles department and clinic-room maintenance requests, each of which takes a JSON string in
 * and returns a string out. Read methods fill a TReslut list from RoomDAL, DepartmentDAL or
 * MRoomDAL and serialize it. Write methods parse a list of Room, pass it to RoomDAL and return a
 * Reslut whose IsSuccess reflects the DAL's boolean. Some methods pass the raw input to the DAL as
 * an ID instead of parsing it. GetMaxRoomNoByDepID is the exception to the JSON output and returns
 * a bare number as text.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using NORTATRO.PELDEZA.Server.DAL;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Interface;
using System.Linq;
using NORTATRO.PELDEZA.Model.PELDEZAService;

namespace NORTATRO.PELDEZA.Server.BLL
{
    public class RoomMaintainBLL
    {
        /// <summary>
        /// Shared by all methods of this instance for parsing requests and serializing responses.
        /// </summary>
        JsonHelper oJson = new JsonHelper();
        /// <summary>
        /// 1.	获取科室列表
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void GetDeptList(string jsonStr, out string OutJson)
        {
            TReslut<Department> oReslut = new TReslut<Department>();

            try
            {
                DepartmentDAL dal = new DepartmentDAL();
                // jsonStr is not read, so every department the DAL returns is sent back.
                oReslut.TList.AddRange(dal.Get());
                OutJson = oJson.GetJSON(oReslut);
            }
            catch (Exception ex)
            {
                NORTATRO.PELDEZA.Server.Common.Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                oReslut.Msg = "出错了！请联系管理员后重试！";
                oReslut.IsSuccess = false;
                OutJson = oJson.GetJSON(oReslut);
            }
        }

        /// <summary>
        ///2.	查询所有诊室列表
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void GetAllRoomList(string jsonStr, out string OutJson)
        {
            TReslut<Room> oReslut = new TReslut<Room>();

            try
            {
                RoomDAL dal = new RoomDAL();
                oReslut.TList.AddRange(dal.GetAllRoomList());
                OutJson = oJson.GetJSON(oReslut);
            }
            catch (Exception ex)
            {
                NORTATRO.PELDEZA.Server.Common.Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                oReslut.Msg = "出错了！请联系管理员后重试！";
                oReslut.IsSuccess = false;
                OutJson = oJson.GetJSON(oReslut);
            }
        }

        /// <summary>
        /// 3.	查询科室诊室
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void GetRoomByNurseID(string jsonStr, out string OutJson)
        {
            TReslut<Room> oReslut = new TReslut<Room>();

            try
            {
                RoomDAL dal = new RoomDAL();
                // The input string is handed to the DAL unparsed, so the caller must send the
                // nurse ID itself rather than a JSON object.
                oReslut.TList.AddRange(dal.GetRoomByNurseID(jsonStr));
                OutJson = oJson.GetJSON(oReslut);
            }
            catch (Exception ex)
            {
                NORTATRO.PELDEZA.Server.Common.Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                oReslut.Msg = "出错了！请联系管理员后重试！";
                oReslut.IsSuccess = false;
                OutJson = oJson.GetJSON(oReslut);
            }
        }

        /// <summary>
        /// 5.查询某个科室最大房间号
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void GetMaxRoomNoByDepID(string jsonStr, out string OutJson)
        {
            // The output is plain text, not JSON: the next room number, "1" when the department
            // has no rooms, or "0" when anything throws.
            try
            {
                RoomDAL dal = new RoomDAL();
                List<Room> list = dal.GetRoomInfoByDepID(jsonStr);
                if (list.Count() > 0)
                {
                    // The result depends on the DAL's order, because the last element is taken as
                    // the highest number. For example, rooms "3", "7" and "12" in that order give
                    // 12, so "13" is returned. A RoomNo that Convert.ToInt32 cannot read throws
                    // and leads to "0".
                    int room = Convert.ToInt32(list.Last().RoomNo);
                    OutJson = (room + 1).ToString();
                }
                else
                {
                    OutJson = "1";
                }
            }
            catch (Exception ex)
            {
                NORTATRO.PELDEZA.Server.Common.Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                OutJson = "0";
            }
        }

        /// <summary>
        /// 6.更新诊室
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void UpdateRoomList(string jsonStr, out string OutJson)
        {
            // Parsing happens before the try, so malformed input throws to the caller instead of
            // producing a failed Reslut.
            List<Room> oRoom = oJson.ParseFormByJson<List<Room>>(jsonStr);
            Reslut oReslut = new Reslut();
            RoomDAL dal = new RoomDAL();
            try
            {
                // IsSuccess is only ever set to true here; when the DAL returns false, the
                // Reslut's initial value is what gets serialized.
                if (dal.UpdateRoomList(oRoom))
                {
                    oReslut.IsSuccess = true;
                }
                OutJson = oJson.GetJSON(oReslut);
            }
            catch (Exception ex)
            {
                NORTATRO.PELDEZA.Server.Common.Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                // A fresh Reslut is serialized, so the response carries no message about the
                // exception, which goes only to the log.
                OutJson = oJson.GetJSON(new Reslut());
            }
        }

        /// <summary>
        /// 7.维护诊室
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void InsertRoomList(string jsonStr, out string OutJson)
        {
            // As in UpdateRoomList, parse errors escape before the try, and IsSuccess becomes true
            // only when the DAL reports success.
            List<Room> oRoom = oJson.ParseFormByJson<List<Room>>(jsonStr);
            Reslut oReslut = new Reslut();
            RoomDAL dal = new RoomDAL();
            try
            {
                if (dal.InsertRoomList(oRoom))
                {
                    oReslut.IsSuccess = true;
                }
                OutJson = oJson.GetJSON(oReslut);
            }
            catch (Exception ex)
            {
                NORTATRO.PELDEZA.Server.Common.Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                OutJson = oJson.GetJSON(new Reslut());
            }
        }

        /// <summary>
        /// 8.删除诊室
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void DeleteRoomList(string jsonStr, out string OutJson)
        {
            // The same pattern as the insert and update methods: the parse sits outside the try,
            // and only a true result from the DAL marks success.
            List<Room> oRoom = oJson.ParseFormByJson<List<Room>>(jsonStr);
            Reslut oReslut = new Reslut();
            RoomDAL dal = new RoomDAL();
            try
            {
                if (dal.DeleteRoomList(oRoom))
                {
                    oReslut.IsSuccess = true;
                }
                OutJson = oJson.GetJSON(oReslut);
            }
            catch (Exception ex)
            {
                NORTATRO.PELDEZA.Server.Common.Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                OutJson = oJson.GetJSON(new Reslut());
            }
        }

        /// <summary>
        /// 根据诊室ID获取诊室信息
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="OutJson"></param>
        public void GetByRoomID(string jsonStr,out string OutJson)
        {
            TReslut<MRoom> oReslut = new TReslut<MRoom>();
            // Only the first element's DepartmentID and RoomID are used; an empty list makes
            // FirstOrDefault return null, which fails inside the try and yields the failed result.
            List<MRoom> obj = oJson.ParseFormByJson<List<MRoom>>(jsonStr);
            try
            {
                MRoomDAL dal = new MRoomDAL();
                oReslut.TList.AddRange(dal.GetByRoomID(obj.FirstOrDefault().DepartmentID,obj.FirstOrDefault().RoomID));
                OutJson = oJson.GetJSON(oReslut);
            }
            catch (Exception ex)
            {
                NORTATRO.PELDEZA.Server.Common.Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                oReslut.Msg = "出错了！请联系管理员后重试！";
                oReslut.IsSuccess = false;
                OutJson = oJson.GetJSON(oReslut);
            }
        }

        /// <summary>
        /// 科室的诊室（入参为科室ID本身）
        /// </summary>
        public void GetRoomInfoByDepID(string jsonStr, out string OutJson)
        {
            TReslut<Room> oReslut = new TReslut<Room>();
            try
            {
                // The raw input is the department ID itself. GetMaxRoomNoByDepID uses the same DAL
                // call but returns only the next number rather than the rooms.
                oReslut.TList.AddRange(new RoomDAL().GetRoomInfoByDepID(jsonStr));
            }
            catch (Exception e)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name + "():" + e.ToString());
                oReslut.Msg = "出错了！请联系管理员后重试！";
                oReslut.IsSuccess = false;
            }
            // OutJson is assigned after the catch, so both outcomes return the TReslut envelope.
            OutJson = oJson.GetJSON(oReslut);
        }

        /// <summary>
        /// 诊室维护的操作日志
        /// </summary>
        public void RecordRoomLog(string jsonStr, out string OutJson)
        {
            // Nothing here catches exceptions, and whatever OperationRecord.Log returns for the
            // input is sent back unchanged as the response.
            OutJson = OperationRecord.Log("记录", jsonStr);
        }
    }
}
