/*
 * Handles login, heartbeat and logout requests from calling clients, plus room, department and
 * employee lookups. Most public methods parse a JSON request into a parameter model, call one or
 * more DAL classes, and write a JSON reply to the out parameter. Most also catch and log
 * exceptions, replying with an error flag or an empty object. Online sessions live in the static
 * keyValues map, which every instance shares. Login adds a new GUID key, UpdateClient refreshes
 * it, ClearConnection removes it, and ClearClientConnection drops keys that have been idle for a
 * minute or more. Login also inserts a room record and a sign-in log entry; ClearConnection calls
 * Del for that record and writes a sign-out entry.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Collections.Generic;
using NORTATRO.PELDEZA.Model;
using DAL = NORTATRO.PELDEZA.Server.DAL;
using NORTATRO.PELDEZA.Server.Common;
using System.Web;
using System.Reflection;
using NORTATRO.PELDEZA.Model.BLL;
using NORTATRO.PELDEZA.Model.PELDEZAService;
using NORTATRO.PELDEZA.Model.View;
using Model = NORTATRO.PELDEZA.Model;


namespace NORTATRO.PELDEZA.Server.BLL
{
    public class LoginBLL
    {
        private JsonHelper oJson = new JsonHelper();
        /// <summary>
        /// 客户端账号列表 
        /// </summary>
        private static ConcurrentDictionary<string, DateTime> keyValues
        = new ConcurrentDictionary<string, DateTime>();

        /// <summary>
        /// Time of the last online-count debug line written by UpdateClient. It is an instance
        /// field, so each LoginBLL throttles its own logging, while the session map is shared by
        /// all instances.
        /// </summary>
        private DateTime dtLastWriteLogTime;
        public LoginBLL()
        {
            // Starts at midnight of the previous day, so the gap measured on the first heartbeat
            // of a new instance is at least one full day.
            dtLastWriteLogTime = DateTime.Now.AddDays(-1).Date;
        }

        /// <summary>
        ///  根据登录人工号查询科室ID 不区分是护士还是医生
        /// </summary>
        public void GetDepListByEmployeeId(string jsonStr, out string OutJson)
        {
            // The reply wrapper is created before the try so that the catch can add the error, and
            // the same object is serialized on both paths.
            TReslut<V_Employee_Department> oRes = new TReslut<V_Employee_Department>();
            try
            {
                Param oParam = oJson.ParseFormByJson<Param>(jsonStr);

                DAL.EmployeeDal oDal = new DAL.EmployeeDal();
                // If the DAL call throws, nothing is added, and the reply carries an empty list
                // with the error message.
                oRes.TList.AddRange(oDal.GetDoctorAndDepartmentByEmployeeID(oParam.EmployeeID));
            }
            catch (Exception eee)
            {
                Log.Error(System.Reflection.MethodInfo.GetCurrentMethod().Name + "():" + eee.ToString());
                oRes.Msg = "出错了！请联系管理员后重试！";
                oRes.IsSuccess = false;
            }
            OutJson = oJson.GetJSON(oRes);
        }



        /// <summary>
        /// 根据科室ID查询诊室
        /// </summary>
        public void GetRoomListByDepartmentId(string jsonStr, out string OutJson)
        {
            try
            {
                Param oParam = oJson.ParseFormByJson<Param>(jsonStr);
                DAL.RoomDAL oDal = new DAL.RoomDAL();
                // On success the DAL result is serialized directly, not wrapped in TReslut.
                OutJson = oJson.GetJSON(oDal.GetByDepId(oParam.DepartmentID));

            }
            catch (Exception eee)
            {
                Log.Error(System.Reflection.MethodInfo.GetCurrentMethod().Name + "():" + eee.ToString());
                // On error the reply is an empty room list, the same shape a department with no
                // rooms produces.
                OutJson = oJson.GetJSON(new List<Model.Room>());
            }

        }

        public void GetMRoomLogin(string jsonStr, out string OutJson)
        {
            // Starts as a default MRoom, so a parse or DAL failure still serializes an object
            // instead of skipping the reply.
            Model.MRoom oMrModel = new MRoom();
            DAL.MRoomDAL oDal = new DAL.MRoomDAL();
            try
            {
                Param oParam = oJson.ParseFormByJson<Param>(jsonStr);
                // The lookup key uses the request's DoctorID, not EmployeeID.
                oMrModel = oDal.GetLoginInfo(oParam.DoctorID, oParam.DepartmentID, oParam.RoomID);

            }
            catch (Exception eee)
            {
                Log.Error(System.Reflection.MethodInfo.GetCurrentMethod().Name + "():" + eee.ToString());
            }
            OutJson = oJson.GetJSON(oMrModel);
        }

        /// <summary>
        /// 登录
        /// </summary>
        public void Login(string jsonStr, out string OutJson)
        {
            // The steps run in order: parse, capacity check, account lookup, password check, room
            // bookkeeping by employee type, room record insert, sign-in log, entrance lookup and
            // session key. Each rejection sets Msg and IsSuccess to false, writes the reply and
            // returns, so a rejected request creates no record and no session.
            TReslut<EntranceReflection> oRes = new TReslut<EntranceReflection>();
            try
            {
                Param oParam = oJson.ParseFormByJson<Param>(jsonStr);
                // The request is refused only when the count already exceeds the limit. With a
                // limit of 10, it is refused at 11 tracked sessions and allowed at 10. Expired
                // keys still count here until UpdateClient, synchronizationLogin or
                // ClearClientConnection purges them.
                if (keyValues.Count() > Config.OnlineCount())
                {
                    oRes.Msg = "当前正在使用的客户端数量已经超过注册数量了，如果需要继续登录，请联系管理员增加！";
                    oRes.IsSuccess = false;
                    OutJson = oJson.GetJSON(oRes);
                    return;

                }
                DAL.EmployeeDal oDal = new DAL.EmployeeDal();
                // An empty list means the employee ID was not found, and the login is refused.
                List<Model.Employee> olst = oDal.GetDepListByEmployeeId(oParam.EmployeeID);
                if (olst.Count() == 0)
                {
                    oRes.Msg = "登录失败！未找到您的账号信息！";
                    oRes.IsSuccess = false;
                    OutJson = oJson.GetJSON(oRes);
                    return;
                }
                string sPwd = olst[0].Password;
                // Only the first record's Password is compared, using exact string equality, so
                // case and whitespace must match.
                if (sPwd != oParam.PassWord)
                {
                    oRes.Msg = "密码错误，请确认密码后重试！";
                    oRes.IsSuccess = false;
                    OutJson = oJson.GetJSON(oRes);
                    return;
                }

                DAL.MRoomDAL oMrDal = new DAL.MRoomDAL();
                // Type "01" requests keep the department and room the client sent. The inner block
                // runs only when no login record exists yet for this employee, department and
                // room.
                if (oParam.EmployeeType == "01")
                {

                    if (oMrDal.GetLoginInfo(oParam.EmployeeID, oParam.DepartmentID, oParam.RoomID) == null)
                    {
                        Log.Debug("工号为" + oParam.EmployeeID + "(" + oParam.EmployeeName + ")登录系统！科室ID为" + oParam.DepartmentID + "(" + oParam.DepartmentName + ")，诊室ID为" + oParam.RoomID + "(" + oParam.RoomName + ")");
                        //获取配置 是否允许不同诊室登录
                        if (Config.loginClose(oParam.DepartmentID) == 1)
                        {
                            //删除该医生其他的所有存在的登录记录  不删除护士的数据 否则护士没法确定医生在哪个诊室
                            if (oMrDal.GetByDoctor(oParam.EmployeeID).Count() > 0)
                            {
                                Log.Debug("将工号为" + oParam.EmployeeID + "(" + oParam.EmployeeName + ")的医生将其他诊室登录情况设置为作废状态！");
                                // This runs before the Insert below, so the record about to be
                                // created is not marked.
                                oMrDal.UpdateIsDelete(oParam.EmployeeID);
                            }
                        }


                    }
                }
                else if (oParam.EmployeeType == "02")
                {
                    // Type "02" logins replace the department and room with a fixed front-desk
                    // label, so every such login stores the same values.
                    oParam.DepartmentID = "护士前台";
                    oParam.DepartmentName = "护士前台";
                    oParam.RoomID = "护士前台";
                    oParam.RoomName = "护士前台";
                    // Del receives the same department, room and employee values the Insert below
                    // uses, ahead of writing the new front-desk record.
                    oMrDal.Del(oParam.DepartmentID, oParam.RoomID, oParam.EmployeeID);
                }

                // The Insert runs for every request that passed the password check, whatever
                // employee type was sent and whether or not a record for this room already
                // existed.
                oMrDal.Insert(new Model.MRoom()
                {
                    DepartmentID = oParam.DepartmentID,
                    DepartmentName = oParam.DepartmentName,
                    RoomID = oParam.RoomID,
                    RoomName = oParam.RoomName,
                    DoctorID = oParam.EmployeeID,
                    DoctorName = oParam.EmployeeName,
                    IsColse = 0,
                    IP = oParam.Ip
                });

                DAL.QueueLogInfoDAL llDal = new DAL.QueueLogInfoDAL();
                // The sign-in entry carries the department and room values actually stored, so for
                // type "02" it records the front-desk label.
                llDal.InsertQueueLogInfo(new HelpModel()
                {
                    OperationType = OperationType.User_Signin.ToString(),
                    OperationID = oParam.EmployeeID,
                    OperationName = oParam.EmployeeName,
                    OperationLogin_DepID = oParam.DepartmentID,          //如果是登入 记录一下科室和诊室
                    OperationLogin_DepName = oParam.DepartmentName,
                    OperationLogin_RoomID = oParam.RoomID,
                    OperationLogin_RoomName = oParam.RoomName,
                });
                // Tells the client which library and window to load; see GetLoginFrom for how they
                // are chosen.
                oRes.TList.Add(GetLoginFrom(oParam.EmployeeType, oParam.DepartmentType, oParam.DepartmentID));
                // Format "N" gives 32 hex digits without hyphens. The key goes back to the client
                // in SessionID, and later requests send it to UpdateClient, synchronizationLogin
                // and ClearConnection.
                var newlkey = Guid.NewGuid().ToString("N");
                // The key is new, so the add path stores the current time. The update lambda would
                // apply only if a key collided, and it also yields DateTime.Now.
                keyValues.AddOrUpdate(newlkey, DateTime.Now, (oldKey, oldValue) => oldValue = DateTime.Now);
                oRes.SessionID = newlkey;
                OutJson = oJson.GetJSON(oRes);
            }
            catch (Exception eee)
            {
                // An exception thrown partway keeps any database writes already done, and the
                // reply reports a generic login failure.
                Log.Error(System.Reflection.MethodInfo.GetCurrentMethod().Name + "():" + eee.ToString());
                oRes.Msg = "登录失败，请联系管理员后重试！";
                oRes.IsSuccess = false;
                OutJson = oJson.GetJSON(oRes);
            }



        }

        /// <summary>
        /// 查询当前班次的诊疗资源
        /// </summary>
        public void GetCallTreatmentResource(out string OutJson)
        {
            DAL.TreatmentResourceDAL oDal = new DAL.TreatmentResourceDAL();
            TReslut<TreatmentResource> oRes = new TReslut<TreatmentResource>();
            try
            {
                // Config.GetShiftNo() selects which shift's resources are loaded.
                var olst = oDal.GetCallTreatmentResource(Config.GetShiftNo());
                oRes.TList.AddRange(olst);
            }
            catch (Exception)
            {
                // Exceptions are rethrown to the caller, unlike most handlers here, so no reply
                // JSON is produced on failure.
                throw;
            }
            OutJson = oJson.GetJSON(oRes);
        }
        /// <summary>
        /// 将要反射的类和方法 返回给客户端 然后执行
        /// </summary>
        /// <param name="EmployeeType"></param>
        /// <param name="DepartmentType"></param>
        /// <param name="DepartmentID"></param>
        /// <returns></returns>
        private EntranceReflection GetLoginFrom(string EmployeeType, int DepartmentType, string DepartmentID)
        {
            try
            {
                // Type "02" gets the Nurse window. Type "01" picks by DepartmentType: 1 and 2 both
                // ask Config.LoginDoctorFrm for a department-specific window, 3 gets the pharmacy
                // window, and any other value gets an empty entrance. Any other employee type also
                // gets an empty entrance with unset names.
                if (EmployeeType == "02")
                {
                    return new EntranceReflection() { LibraryName = "NORTATRO.PELDEZA.Client.Business.dll", WindowsName = "NORTATRO.PELDEZA.Client.Business.Nurse" };
                }
                else if (EmployeeType == "01")
                {
                    if (DepartmentType == 1)
                    {
                        return new EntranceReflection() { LibraryName = "NORTATRO.PELDEZA.Client.Business.dll", WindowsName = Config.LoginDoctorFrm(DepartmentID) };
                    }

                    else if (DepartmentType == 2)
                    {
                        return new EntranceReflection() { LibraryName = "NORTATRO.PELDEZA.Client.Business.dll", WindowsName = Config.LoginDoctorFrm(DepartmentID) };
                    }
                    else if (DepartmentType == 3)
                    {
                        return new EntranceReflection() { LibraryName = "NORTATRO.PELDEZA.Client.Business.dll", WindowsName = "NORTATRO.PELDEZA.Client.Business.frmDoctor_Pharmacy" };
                    }
                    else
                    {
                        return new EntranceReflection();
                    }
                }

                return new EntranceReflection();
            }
            catch (Exception eee)
            {
                throw eee;
            }

        }
        /// <summary>
        /// 更新登录信息
        /// </summary>
        public void UpdateClient(string jsonStr, out string OutJson)
        {
            try
            {
                Param oParam = oJson.ParseFormByJson<Param>(jsonStr);
                //清除在线连接
                ClearClientConnection();
                // A null SessionID makes ConcurrentDictionary throw ArgumentNullException. The
                // catch logs it, and the room-record check below is skipped.
                keyValues.AddOrUpdate(oParam.SessionID, DateTime.Now, (oldKey, oldValue) => oldValue = DateTime.Now);
                // Logs the online count and the limit only when BaseUtil.DateDiff in mode 3
                // reports a gap above 1. The timestamp resets only when a line is written.
                if (BaseUtil.DateDiff(dtLastWriteLogTime, DateTime.Now, 3) > 1)
                {
                    Log.Debug("当前在线客户端数量：" + keyValues.Count().ToString() + "\r\n最大连接数：" + Config.OnlineCount());
                    dtLastWriteLogTime = DateTime.Now;
                }
                DAL.MRoomDAL oDal = new DAL.MRoomDAL();
                if (oParam.EmployeeType == "01")
                {
                    // Only type "01" clients get their room record restored. When no record
                    // matches this employee, department and room, a record and a sign-in entry are
                    // written as in Login, without the capacity or password checks.
                    if (oDal.GetLoginInfo(oParam.EmployeeID, oParam.DepartmentID, oParam.RoomID) == null)
                    {
                        Log.Debug("工号为" + oParam.EmployeeID + "(" + oParam.EmployeeName + ")重新链接！");
                        oDal.Insert(new Model.MRoom()
                        {
                            DepartmentID = oParam.DepartmentID,
                            DepartmentName = oParam.DepartmentName,
                            RoomID = oParam.RoomID,
                            RoomName = oParam.RoomName,
                            DoctorID = oParam.EmployeeID,
                            DoctorName = oParam.EmployeeName,
                            IP = oParam.Ip,
                            IsColse = 0
                        });
                        DAL.QueueLogInfoDAL llDal = new DAL.QueueLogInfoDAL();
                        llDal.InsertQueueLogInfo(new HelpModel()
                        {
                            OperationType = OperationType.User_Signin.ToString(),
                            OperationID = oParam.EmployeeID,
                            OperationName = oParam.EmployeeName,
                            OperationLogin_DepID = oParam.DepartmentID,          //如果是登入 记录一下科室和诊室
                            OperationLogin_DepName = oParam.DepartmentName,
                            OperationLogin_RoomID = oParam.RoomID,
                            OperationLogin_RoomName = oParam.RoomName,
                        });
                    }
                }

            }
            catch (Exception eee)
            {
                Log.Error(System.Reflection.MethodInfo.GetCurrentMethod().Name + "():" + eee.ToString());
            }
            // The reply is empty on both success and failure.
            OutJson = "";


        }
        /// <summary>
        /// 会话是否仍在线（心跳未超时）：答复 JSON 布尔值
        /// </summary>
        public void synchronizationLogin(string jsonStr, out string OutJson)
        {
            // Parsing sits outside any try, so malformed JSON throws to the caller.
            Param oParam = oJson.ParseFormByJson<Param>(jsonStr);
            // Purging first makes a stale key answer false. Example: a key refreshed at 10:00:00
            // and checked at 10:01:05 is 65 seconds old, is removed, and the reply is false.
            ClearClientConnection();
            // An empty or null SessionID answers false without touching the map, since ContainsKey
            // throws on null.
            OutJson = oJson.GetJSON<bool>(!string.IsNullOrEmpty(oParam.SessionID) && keyValues.ContainsKey(oParam.SessionID));
        }

        /// <summary>
        /// 通过计算时间 清除在线连接
        /// </summary>
        /// <returns></returns>
        public void ClearClientConnection()
        {
            try
            {
                DateTime dt = DateTime.MinValue;
                // Drops every entry whose last refresh is at least one minute old; a key touched
                // at 10:00:00 is removed by a call at exactly 10:01:00. Removing during
                // enumeration of a ConcurrentDictionary does not throw.
                foreach (var item in keyValues.Where(x => (DateTime.Now - x.Value).TotalMinutes >= 1))
                {
                    // TryRemove returns false if another thread already removed the key. Both the
                    // result and the out value are ignored.
                    keyValues.TryRemove(item.Key, out dt);
                }


            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 退出登录
        /// </summary>
        public void ClearConnection(string jsonStr, out string OutJson)
        {
            try
            {

                Param oParam = oJson.ParseFormByJson<Param>(jsonStr);
                DAL.MRoomDAL oDal = new DAL.MRoomDAL();
                // Del and the sign-out entry use the department and room the client sends. For a
                // type "02" login, the stored values were the fixed front-desk label.
                oDal.Del(oParam.DepartmentID, oParam.RoomID, oParam.EmployeeID);
                DAL.QueueLogInfoDAL llDal = new DAL.QueueLogInfoDAL();
                llDal.InsertQueueLogInfo(new HelpModel()
                {
                    OperationType = OperationType.User_Signout.ToString(),
                    OperationID = oParam.EmployeeID,
                    OperationName = oParam.EmployeeName,
                    OperationLogin_DepID = oParam.DepartmentID,
                    OperationLogin_DepName = oParam.DepartmentName,
                    OperationLogin_RoomID = oParam.RoomID,
                    OperationLogin_RoomName = oParam.RoomName,
                });
                Log.Debug("工号为" + oParam.EmployeeID + "(" + oParam.EmployeeName + ")退出系统！");
                Log.Debug(string.Format("oMrDal.Del():EmployeeID:{0},DepartmentID:{1},RoomID:{2}", oParam.EmployeeID, oParam.DepartmentID, oParam.RoomID));

                var dt = DateTime.Now;
                // Session removal comes last inside the try. If a database step throws, the key
                // stays until ClearClientConnection finds it idle for a minute.
                if (!string.IsNullOrEmpty(oParam.SessionID))
                    keyValues.TryRemove(oParam.SessionID, out dt);


            }
            catch (Exception eee)
            {
                Log.Error(System.Reflection.MethodInfo.GetCurrentMethod().Name + "():" + eee.ToString());
            }
            OutJson = "";

        }

        /// <summary>
        /// 根据登录人（医生/护士）账号查询所在科室/分诊台 并得到科室名称
        /// </summary>
        public void GetEmployeeListByEmployeeId(string jsonStr, out string OutJson)
        {
            TReslut<Employee> oRes = new TReslut<Employee>();
            DAL.EmployeeDal oDal = new DAL.EmployeeDal();
            try
            {
                // The request is parsed as an Employee, and its DoctorID serves as the employee ID
                // in the same DAL lookup that Login uses for the password check.
                Employee oParam = oJson.ParseFormByJson<Employee>(jsonStr);
                var olstRes = oDal.GetDepListByEmployeeId(oParam.DoctorID).ToList();
                oRes.TList.AddRange(olstRes);
            }
            catch (Exception eee)
            {
                Log.Error(System.Reflection.MethodInfo.GetCurrentMethod().Name + "():" + eee.ToString());
                oRes.Msg = "出错了！请联系管理员后重试！";
                oRes.IsSuccess = false;
            }

            OutJson = oJson.GetJSON(oRes);
        }


        /// <summary>
        /// 根据ID查询诊室
        /// </summary>
        public void GetByRoomId(string jsonStr, out string OutJson)
        {
            DAL.RoomDAL oDal = new DAL.RoomDAL();
            Model.Room oRoom = new Room();
            try
            {
                Param oParam = oJson.ParseFormByJson<Param>(jsonStr); 
                // Passes RoomID and DepartmentID to GetByHisRoomId. On error the reply is the
                // default Room created above.
                oRoom = oDal.GetByHisRoomId(oParam.RoomID, oParam.DepartmentID);

            }
            catch (Exception eee)
            {
                Log.Error(System.Reflection.MethodInfo.GetCurrentMethod().Name + "():" + eee.ToString());
            }
            OutJson = oJson.GetJSON(oRoom);
        }



        /// <summary>
        /// 根据诊室 模糊查询m 诊室
        /// </summary>
        public void GetRoomListByRoomId(string jsonStr, out string OutJson)
        {
            TReslut<Room> oRes = new TReslut<Room>();
            DAL.RoomDAL oDal = new DAL.RoomDAL();
            try
            {
                Room oParam = oJson.ParseFormByJson<Room>(jsonStr);
                // The request is parsed as a Room, and only its RoomID is used.
                var olst = oDal.GetRoomListByRoomId(oParam.RoomID).ToList();
                oRes.TList.AddRange(olst);

            }
            catch (Exception eee)
            {
                Log.Error(System.Reflection.MethodInfo.GetCurrentMethod().Name + "():" + eee.ToString());
                oRes.Msg = "出错了！请联系管理员后重试！";
                oRes.IsSuccess = false;
            }
            OutJson = oJson.GetJSON(oRes);
        }


        /// <summary>
        /// 获得HIS系统诊室号
        /// </summary>
        public void GetHisRoomNo(string jsonStr, out string OutJson)
        {
            TReslut<Room> oRes = new TReslut<Room>();
            DAL.RoomDAL oDal = new DAL.RoomDAL();
            try
            {
                Room oParam = oJson.ParseFormByJson<Room>(jsonStr);
                // Only RoomID from the parsed Room is passed to the DAL.
                var olstRoom = oDal.GetHisRoomNo(oParam.RoomID).ToList();
                oRes.TList.AddRange(olstRoom);

            }
            catch (Exception eee)
            {
                Log.Error(System.Reflection.MethodInfo.GetCurrentMethod().Name + "():" + eee.ToString());
                oRes.Msg = "出错了！请联系管理员后重试！";
                oRes.IsSuccess = false;
            }
            OutJson = oJson.GetJSON(oRes);
        }




        /// <summary>
        /// 根据Hisid查系统ID   
        /// </summary>
        public void GetRoomIDByHisRoomNo(string jsonStr, out string OutJson)
        {
            TReslut<Room> oRes = new TReslut<Room>();
            DAL.RoomDAL oDal = new DAL.RoomDAL();
            try
            {
                Room oParam = oJson.ParseFormByJson<Room>(jsonStr);
                // Uses the request's DepartmentID together with HisRoomNo.
                var olst = oDal.GetRoomIDByHisRoomNo(oParam.DepartmentID, oParam.HisRoomNo).ToList();
                oRes.TList.AddRange(olst);

            }
            catch (Exception eee)
            {
                Log.Error(System.Reflection.MethodInfo.GetCurrentMethod().Name + "():" + eee.ToString());
                oRes.Msg = "出错了！请联系管理员后重试！";
                oRes.IsSuccess = false;
            }
            OutJson = oJson.GetJSON(oRes);
        }

        /// <summary>
        /// 根据诊室ID查询呼叫主机的ip和线号code
        /// </summary>
        public void GetByCallRoomId(string jsonStr, out string OutJson)
        {

            DAL.RoomDAL oDal = new DAL.RoomDAL();
            Room oRoom = new Room();
            try
            {
                Room oParam = oJson.ParseFormByJson<Room>(jsonStr);
                // On failure the reply is a default Room rather than an error flag.
                oRoom = oDal.GetByCallRoomId(oParam.RoomID);

            }
            catch (Exception eee)
            {
                Log.Error(System.Reflection.MethodInfo.GetCurrentMethod().Name + "():" + eee.ToString());
            }
            OutJson = oJson.GetJSON(oRoom);
        }
    }
}
