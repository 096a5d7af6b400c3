/*
 * Answers queries about call items and how they are bound to doctors, rooms and departments, and
 * saves or deletes those bindings in batches. Every method parses its jsonStr with the shared
 * JsonHelper and calls a newly created DAL. It then wraps the result in a TReslut or Reslut
 * envelope and serializes that into OutJson. Exceptions never leave these methods: they are
 * logged, a fixed error message goes into the envelope, and the envelope is still serialized, so
 * OutJson is set on every path.
 */
using System;
using System.Collections.Generic;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Server.DAL;
using NORTATRO.PELDEZA.Model.PELDEZAService;
using NORTATRO.PELDEZA.Model.View;
using NORTATRO.PELDEZA.Model.DB;
using System.Data.SqlClient;

namespace NORTATRO.PELDEZA.Server.BLL
{
    public class BingCallItemBLL
    {
        JsonHelper oJson = new JsonHelper();

        /// <summary>
        /// 获取科室号
        /// </summary>
        public void GetDepCallItemInfo(string jsonStr, out string OutJson)
        {
            // The envelope is created before the try so the catch can mark it failed and the final
            // serialization still has something to send.
            TReslut<V_DepCallItemInfo> DepCallInfo = new TReslut<V_DepCallItemInfo>();
            try
            {
                Param oParam = oJson.ParseFormByJson<Param>(jsonStr);
                DepCallItemInfoDAL DeptCallItemInfodal = new DepCallItemInfoDAL();
                // Rows are looked up by the caller's EmployeeID from the parsed Param.
                DepCallInfo.TList.AddRange(DeptCallItemInfodal.GetDepCallItemInfo(oParam.EmployeeID));
            }
            catch (Exception ex)
            {
                Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                DepCallInfo.Msg = "出错了！请联系管理员后重试！";
                DepCallInfo.IsSuccess = false;
            }
            OutJson = oJson.GetJSON<TReslut<V_DepCallItemInfo>>(DepCallInfo);
        }

        /// <summary>
        /// 通过诊室查询相应的叫号项目（唤绑定信息）
        /// </summary>
        public void GetBingCallListByRoomID(string jsonStr, out string OutJson)
        {
            TReslut<V_CallItemInfo> BingCallList = new TReslut<V_CallItemInfo>();
            try
            {
                Param oParam = oJson.ParseFormByJson<Param>(jsonStr);
                DoctorBingCallDAL BingCallListdal = new DoctorBingCallDAL();
                List<DoctorBingCall> list = BingCallListdal.GetBingCallListByRoomID(oParam.RoomID);
                // Each DoctorBingCall row becomes one display item, chosen in this order. A
                // non-empty CallDoctorID gives a doctor-number item showing CallDoctorName.
                // Otherwise a non-empty CallRoomID gives a room-number item showing CallRoomName.
                // Otherwise the item is a department-number item showing CallDepName. Example:
                // CallDoctorID "" and CallRoomID "R1" gives ItemType 诊室号 with CallItem set to the
                // room name.
                foreach (DoctorBingCall item in list)
                {
                    if (!string.IsNullOrEmpty(item.CallDoctorID))
                    {
                        BingCallList.TList.Add(new V_CallItemInfo()
                        {
                            BingID = item.BingID,
                            DepartmentName = item.CallDepName,
                            ItemType = "医生号",
                            CallItem = item.CallDoctorName
                        });
                    }
                    else if (!string.IsNullOrEmpty(item.CallRoomID))
                    {
                        BingCallList.TList.Add(new V_CallItemInfo()
                        {
                            BingID = item.BingID,
                            DepartmentName = item.CallDepName,
                            ItemType = "诊室号",
                            CallItem = item.CallRoomName
                        });
                    }
                    else
                    {
                        BingCallList.TList.Add(new V_CallItemInfo()
                        {
                            BingID = item.BingID,
                            DepartmentName = item.CallDepName,
                            ItemType = "科室号",
                            CallItem = item.CallDepName
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                // If an exception occurs partway through the loop, the items already added stay in
                // TList and are serialized together with IsSuccess false.
                Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                BingCallList.Msg = "出错了！请联系管理员后重试！";
                BingCallList.IsSuccess = false;
            }
            OutJson = oJson.GetJSON<TReslut<V_CallItemInfo>>(BingCallList);
        }

        /// <summary>
        /// 通过医生查询相应的叫号项目（唤绑定信息）
        /// </summary>
        public void GetBingCallListByDoctorID(string jsonStr, out string OutJson)
        {
            TReslut<V_CallItemInfo> BingCallList = new TReslut<V_CallItemInfo>();
            try
            {
                Param oParam = oJson.ParseFormByJson<Param>(jsonStr);
                DoctorBingCallDAL BingCallListdal = new DoctorBingCallDAL();
                // Uses the same mapping as GetBingCallListByRoomID, but the rows come from the
                // parsed EmployeeID, taken as the doctor whose bindings are listed.
                List<DoctorBingCall> list = BingCallListdal.GetBingCallListByDoctorID(oParam.EmployeeID);
                foreach (DoctorBingCall item in list)
                {
                    if (!string.IsNullOrEmpty(item.CallDoctorID))
                    {
                        BingCallList.TList.Add(new V_CallItemInfo()
                        {
                            BingID = item.BingID,
                            DepartmentName = item.CallDepName,
                            ItemType = "医生号",
                            CallItem = item.CallDoctorName
                        });
                    }
                    else if (!string.IsNullOrEmpty(item.CallRoomID))
                    {
                        BingCallList.TList.Add(new V_CallItemInfo()
                        {
                            BingID = item.BingID,
                            DepartmentName = item.CallDepName,
                            ItemType = "诊室号",
                            CallItem = item.CallRoomName
                        });
                    }
                    else
                    {
                        BingCallList.TList.Add(new V_CallItemInfo()
                        {
                            BingID = item.BingID,
                            DepartmentName = item.CallDepName,
                            ItemType = "科室号",
                            CallItem = item.CallDepName
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                BingCallList.Msg = "出错了！请联系管理员后重试！";
                BingCallList.IsSuccess = false;
            }
            OutJson = oJson.GetJSON<TReslut<V_CallItemInfo>>(BingCallList);
        }

        /// <summary>
        /// 获取叫号项目
        /// </summary>
        public void GetCallItemInfo(string jsonStr, out string OutJson)
        {
            TReslut<V_DepCallItemInfo> DepCallInfo = new TReslut<V_DepCallItemInfo>();
            try
            {
                // The input is parsed as a V_DepCallItemInfo rather than a Param because it needs
                // DepartmentID together with either RoomID or DoctorID.
                V_DepCallItemInfo oInfo = oJson.ParseFormByJson<V_DepCallItemInfo>(jsonStr);
                DepCallItemInfoDAL DeptCallItemInfodal = new DepCallItemInfoDAL();
                //诊室管理界面需要显示诊室下的其他医生信息
                if (string.IsNullOrEmpty(oInfo.RoomID))
                {
                    DepCallInfo.TList.AddRange(DeptCallItemInfodal.GetCallItemInfoByDoctorID(oInfo.DepartmentID, oInfo.DoctorID));
                }
                else
                {
                    DepCallInfo.TList.AddRange(DeptCallItemInfodal.GetCallItemInfoByRoomID(oInfo.DepartmentID, oInfo.RoomID));
                }
            }
            catch (Exception ex)
            {
                Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                DepCallInfo.Msg = "出错了！请联系管理员后重试！";
                DepCallInfo.IsSuccess = false;
            }
            OutJson = oJson.GetJSON<TReslut<V_DepCallItemInfo>>(DepCallInfo);
        }

        /// <summary>
        /// 批量保存
        /// </summary>
        public void InsertList(string jsonStr, out string OutJson)
        {
            Reslut ret = new Reslut();
            try
            {
                // The whole JSON array is parsed into DoctorBingCall objects and passed to the DAL
                // in one call, so the outcome is reported as one result for the whole batch.
                List<DoctorBingCall> list = oJson.ParseFormByJson<List<DoctorBingCall>>(jsonStr);
                DoctorBingCallDAL dal = new DoctorBingCallDAL();
                // IsSuccess and the success message are set only when the DAL returns true. A
                // false return leaves ret as constructed, with no message.
                if (dal.InsertList(list))
                {
                    ret.IsSuccess = true;
                    ret.Msg = "绑定成功！";
                }
            }
            catch (Exception ex)
            {
                Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                // The catch sets only the message and leaves IsSuccess at whatever the new Reslut
                // holds.
                ret.Msg = "绑定失败，出错了！请联系管理员后重试！";
            }
            OutJson = oJson.GetJSON<Reslut>(ret);
        }

        /// <summary>
        /// 批量删除
        /// </summary>
        public void DeleteList(string jsonStr, out string OutJson)
        {
            Reslut ret = new Reslut();
            try
            {
                // The input is a JSON array of strings, passed unchanged to the DAL as the keys of
                // the bindings to delete.
                List<string> list = oJson.ParseFormByJson<List<string>>(jsonStr);
                DoctorBingCallDAL dal = new DoctorBingCallDAL();
                if (dal.DeleteList(list))
                {
                    ret.IsSuccess = true;
                    ret.Msg = "删除成功！";
                }
            }
            catch (Exception ex)
            {
                Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name + "():" + ex.ToString());
                ret.Msg = "删除关系失败，出错了！请联系管理员后重试！";
            }
            OutJson = oJson.GetJSON<Reslut>(ret);
        }
    }
}
