/*
 * Serves terminal-administration requests: TerminalResponderMethod routes the action parameter to
 * handlers that list terminals, terminal and department types, departments and rooms, or that
 * create and remove bindings between a device and rooms or departments. Query handlers wrap a
 * data-layer result in a ResponseModel with First set to true. Mutating handlers instead put a
 * BLLRetrunMsg in Second, starting with a failure message and switching to success only when the
 * data-layer call returns true. SynchronousTerminal fills the terminal table from a remote media
 * web service whose URL comes from configuration. Each handler catches and rethrows, so errors
 * reach the caller of TerminalResponderMethod.
 */
using RendaDex.Media.Model.Web;
using System;
using System.Collections.Generic;
using System.Web;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.Responder;
using NORTATRO.PELDEZA.Server.CallInterface.WebReference;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Server.DAL;

namespace NORTATRO.PELDEZA.Server.Responder.PELDEZA
{
    public class TerminalResponder : BaseResponder
    {
        //TERMINALREQUEST
        public void TerminalResponderMethod(HttpRequest request, HttpResponse response)
        {
            try
            {
                string action = request.Params.Get("action");

                // A missing or unknown action falls through without writing anything.
                switch (action)
                {
                    case "SynchronousTerminal":
                        SynchronousTerminal();
                        break;
                    case "GetTerminalTypeList":
                        GetTerminalTypeList();
                        break;
                    case "GetTerminalByDeviceCode":
                        GetTerminalByDeviceCode(request, response);
                        break;
                    case "GetDepartmentTypeList":
                        GetDepartmentTypeList();
                        break;
                    case "GetDepartmentByDepartmentType":
                        GetDepartmentByDepartmentType(request, response);
                        break;
                    case "GetAllDept":
                        GetAllDept(request, response);
                        break;
                    case "GetAllRoom":
                        GetAllRoom(request, response);
                        break;
                    case "GetRoomByDepartmentId":
                        GetRoomByDepartmentId(request, response);
                        break;
                    case "BindMTerminal":
                        BindMTerminal(request, response);
                        break;
                    case "DelBindMTerminal":
                        DelBindMTerminal(request, response);
                        break;
                    case "SetMTerminalBydeptId":
                        SetMTerminalBydeptId(request, response);
                        break;
                    case "DelMTerminalBydeptId":
                        DelMTerminalBydeptId(request, response);
                        break;
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        #region 终端设备
        /// <summary>
        /// 同步终端
        /// </summary>
        private void SynchronousTerminal()
        {
            try
            {
                // The reply's outer First is always true; whether the sync worked is carried by
                // Msg, which keeps the failure text unless the insert succeeds.
                BLLRetrunMsg Msg = new BLLRetrunMsg() { Msg = "同步失败！" };
                MediaService ms = new MediaService();

                ConfigsDal CDAL = new ConfigsDal();
                // The service URL is read from configuration on each call, and the SOAP security
                // header is filled before GetAllPlayers is invoked.
                ms.Url = CDAL.oGetConfigByParamCode("0100001").ParamValue.ToString();

                ms.SecurityHeaderValue = new SecurityHeader();
                ms.SecurityHeaderValue.UserID = "YOUR_USER_ID";
                ms.SecurityHeaderValue.Password = "YOUR_PASSWORD";

                string playersJason = ms.GetAllPlayers();

                ResponseModel model = JsonHelper.DeserializeObject<ResponseModel>(playersJason);

                // First is compared through its string form, so only a boolean true ("True")
                // proceeds; Second is expected to hold the player list as JSON text.
                if (model.First.ToString() == "True")
                {
                    List<RendaDex.Media.Model.DB.PlayerModel> PlayerList = JsonHelper.DeserializeObject<List<RendaDex.Media.Model.DB.PlayerModel>>(model.Second.ToString());

                    // A null or empty list skips the insert and leaves the failure message.
                    if (PlayerList != null && PlayerList.Count > 0)
                    {
                        List<Terminal> TerminalList = new List<Terminal>();
                        Terminal Terminal = null;
                        foreach (RendaDex.Media.Model.DB.PlayerModel item in PlayerList)
                        {
                            // Only players carrying an attribute named "code" become terminals;
                            // that attribute's value fills both DeviceCode and Bak1.
                            RendaDex.Media.Model.DB.PlayerAttributeModel player = item.Attributes.Find(m => m.Name == "code");
                            if (player != null)
                            {
                                Terminal = new Terminal();
                                Terminal.TDID = item.Id;
                                Terminal.DeviceId = item.DeviceId;
                                Terminal.DeviceName = item.Name;
                                Terminal.DeviceCode = player.Value.ToString();
                                Terminal.Bak1 = player.Value.ToString();
                                TerminalList.Add(Terminal);
                            }
                        }

                        TerminalDAL manageAPIDAL = new TerminalDAL();
                        // All collected terminals go to the data layer in one InsertTerminalList
                        // call.
                        if (manageAPIDAL.InsertTerminalList(TerminalList))
                        {
                            Msg.IsSuccess = true;
                            Msg.Msg = "同步成功！";
                        }
                    }
                }


                ResponseModel returnModel = new ResponseModel() { First = true, Second = Msg };

                ResponseWrite(returnModel, false);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }


        /// <summary>
        /// 取终端类型列表
        /// </summary>
        private void GetTerminalTypeList()
        {
            try
            {
                // Fixed list for a selector: the "-1" entry is the prompt option, and values 1 to
                // 4 are the terminal types.
                List<Model.Responder.ValueText> oValueTextList = new List<Model.Responder.ValueText>();

                oValueTextList.Add(new Model.Responder.ValueText() { Value = "-1", Text = "--请选择--" });
                oValueTextList.Add(new Model.Responder.ValueText() { Value = "1", Text = "诊室屏" });
                oValueTextList.Add(new Model.Responder.ValueText() { Value = "2", Text = "综合屏" });
                oValueTextList.Add(new Model.Responder.ValueText() { Value = "3", Text = "病区屏" });
                oValueTextList.Add(new Model.Responder.ValueText() { Value = "4", Text = "自助报到机" });

                ResponseModel returnModel = new ResponseModel() { First = true, Second = oValueTextList };

                ResponseWrite(returnModel, false);
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }



        /// <summary>
        /// 取终端信息
        /// </summary>
        private void GetTerminalByDeviceCode(HttpRequest request, HttpResponse response)
        {
            try
            {
                string DeviceCode = request.Params.Get("DeviceCode");
                string SchText = request.Params.Get("SeachText");

                TerminalDAL oTerminalDAL = new TerminalDAL();

                // DeviceCode and the search text are passed unchanged; filtering is left to the
                // data layer.
                List<Terminal> oTerminalList = oTerminalDAL.GetTerminalByDeviceCode(DeviceCode, SchText);

                ResponseModel returnModel = new ResponseModel() { First = true, Second = oTerminalList };

                ResponseWrite(returnModel, false);
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }
        #endregion

        #region 科室
        /// <summary>
        /// 取科室类型列表
        /// </summary>
        private void GetDepartmentTypeList()
        {
            try
            {
                // Fixed department-type list with a "-1" prompt entry; the values jump from 4 to
                // 6.
                List<Model.Responder.ValueText> oValueTextList = new List<Model.Responder.ValueText>();

                oValueTextList.Add(new Model.Responder.ValueText() { Value = "-1", Text = "--请选择--" });
                oValueTextList.Add(new Model.Responder.ValueText() { Value = "1", Text = "门诊" });
                oValueTextList.Add(new Model.Responder.ValueText() { Value = "2", Text = "医技" });
                oValueTextList.Add(new Model.Responder.ValueText() { Value = "3", Text = "药房" });
                oValueTextList.Add(new Model.Responder.ValueText() { Value = "4", Text = "住院" });
                oValueTextList.Add(new Model.Responder.ValueText() { Value = "6", Text = "病区" });

                ResponseModel returnModel = new ResponseModel() { First = true, Second = oValueTextList };

                ResponseWrite(returnModel, false);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 取科室列表
        /// </summary>
        private void GetDepartmentByDepartmentType(HttpRequest request, HttpResponse response)
        {
            try
            {
                string DepartmentType = request.Params.Get("DepartmentType");

                DepartmentDAL oDepartmentDAL = new DepartmentDAL();
                // DepartmentType is passed as given, so the "-1" prompt value from the type list
                // reaches the data layer unchanged.
                List<Department> oDepartmentList = oDepartmentDAL.GetDeptListByDepttype(DepartmentType);

                ResponseModel returnModel = new ResponseModel() { First = true, Second = oDepartmentList };

                ResponseWrite(returnModel, false);
            }
            catch (Exception ex)
            {

                throw ex;
            }


        }

        /// <summary>
        /// 取全体科室
        /// </summary>
        private void GetAllDept(HttpRequest request, HttpResponse response)
        {
            try
            {
                string DeviceId = request.Params.Get("DeviceId");
                string DepartmentType = request.Params.Get("DepartmentType");

                DepartmentDAL DepartmentDAL = new DepartmentDAL();
                // DeviceId and DepartmentType go unchanged to the data layer, which returns the
                // CheckDeptInfo rows for that device and type.
                List<Model.Responder.CheckDeptInfo> oDepartmentList = DepartmentDAL.GetAllCheckDept(DeviceId, DepartmentType);

                ResponseModel returnModel = new ResponseModel() { First = true, Second = oDepartmentList };

                ResponseWrite(returnModel, false);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 取全体诊室
        /// </summary>
        private void GetAllRoom(HttpRequest request, HttpResponse response)
        {
            try
            {
                string DeviceId = request.Params.Get("DeviceId");

                RoomDAL RoomDAL = new RoomDAL();
                // Only the device id is passed; the data layer returns the CheckRoomInfo rows for
                // it.
                List<Model.Responder.CheckRoomInfo> oRoomList = RoomDAL.GetAllCheckRoom(DeviceId);

                ResponseModel returnModel = new ResponseModel() { First = true, Second = oRoomList };

                ResponseWrite(returnModel, false);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 取科室对应诊室
        /// </summary>
        private void GetRoomByDepartmentId(HttpRequest request, HttpResponse response)
        {
            try
            {
                string DeviceId = request.Params.Get("DeviceId");
                // DepartmentID is a comma-separated list, so "a,b" becomes two ids; if the
                // parameter is missing, Split throws and the exception is rethrown.
                string[] DepartmentID = request.Params.Get("DepartmentID").Split(',');
                
                RoomDAL RoomDAL = new RoomDAL();
                List<Model.Responder.CheckRoomInfo> oRoomList = RoomDAL.GetCheckRoomByDepId(DeviceId, DepartmentID);

                ResponseModel returnModel = new ResponseModel() { First = true, Second = oRoomList };

                ResponseWrite(returnModel, false);
            }
            catch (Exception ex)
            {

                throw ex;
            }


        }

        #endregion

        #region 终端绑定科室诊室
        /// <summary>
        /// 绑定科室
        /// </summary>
        private void BindMTerminal(HttpRequest request, HttpResponse response)
        {
            try
            {
                // Msg starts as a failure and changes only when the insert returns true.
                BLLRetrunMsg Msg = new BLLRetrunMsg() { Msg = "绑定失败！" };

                string DeviceId = request.Params.Get("DeviceId");
                // RoomID is comma-separated, with the same rule for a missing parameter as above.
                string[] roomIds = request.Params.Get("RoomID").Split(',');

                TerminalDAL TerminalDAL = new TerminalDAL();
                // Each new binding copies this terminal's DeviceCode into both DeviceCode and
                // DeviceType, so the device id must resolve to a terminal.
                Terminal Terminal = TerminalDAL.GetTerminalByDeviceID(DeviceId);

                List<MTerminal> oList = new List<MTerminal>();
                MTerminalDAL MTerminalDAL = new MTerminalDAL();
                RoomDAL RoomDAL = new RoomDAL();
                foreach (string item in roomIds)
                {
                    // Rooms already bound to the device are skipped, so repeating a request adds
                    // only the missing bindings.
                    if (MTerminalDAL.IsBindTerminal(DeviceId, item))
                    {
                        continue;
                    }

                    // Each id must resolve to a room, whose id, name and department fill the
                    // binding. Room bindings get CallType "3".
                    Room Room = RoomDAL.GetByRoomId(item);

                    oList.Add(new MTerminal()
                    {
                        MterID = Guid.NewGuid().ToString(),
                        DeviceId = DeviceId,
                        AddressID = Room.RoomID,
                        AddressName = Room.RoomName,
                        DepartmentID = Room.DepartmentID,
                        DeviceCode = Terminal.DeviceCode,
                        DeviceType = Terminal.DeviceCode,
                        CallType = "3"
                    });

                }
                // All new bindings are inserted in one call.
                if (MTerminalDAL.InsertMTerminalList(oList))
                {
                    Msg.IsSuccess = true;
                    Msg.Msg = "绑定成功！";
                }

                ResponseModel returnModel = new ResponseModel() { First = true, Second = Msg };

                ResponseWrite(returnModel, false);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 解除绑定科室
        /// </summary>
        private void DelBindMTerminal(HttpRequest request, HttpResponse response)
        {
            try
            {
                BLLRetrunMsg Msg = new BLLRetrunMsg() { Msg = "解除失败！" };

                string DeviceId = request.Params.Get("DeviceId");

                string RoomId = request.Params.Get("RoomID");
                // A missing or empty RoomID returns the prompt message and deletes nothing.
                if (string.IsNullOrEmpty(RoomId))
                {
                    Msg.Msg = "请勾选需要解除绑定的诊室！";
                }
                else
                {
                    string[] roomIds = request.Params.Get("RoomID").Split(',');

                    MTerminalDAL MTerminalDAL = new MTerminalDAL();

                    

                    //记录删除操作日志
                    Model.BLL.HelpModel model = new Model.BLL.HelpModel();

                    // The operator comes from the session entry "USER"; without a user there, the
                    // property reads below throw.
                    RendaDex.Media.Model.DB.UserModel user = System.Web.HttpContext.Current.Session["USER"] as RendaDex.Media.Model.DB.UserModel;

                    // The log reuses HelpModel fields. SerialNumber holds the device id,
                    // OperationLogin_RoomID the raw room list, and PatiName this machine's IP.
                    // OperationTime holds the user's CreateTime rather than the current time.
                    model.OperationType = "DelBindMTerminal";
                    model.OperationID = user.Account;
                    model.OperationName = user.Name;
                    model.OperationTime = user.CreateTime.ToString();
                    model.SerialNumber = "DeviceId：" + DeviceId;
                    model.OperationLogin_RoomID = RoomId;
                    model.PatiName = "IP：" + GetLocalIP();

                    QueueLogInfoDAL oQueueLogInfoDAL = new QueueLogInfoDAL();
                    // The log row is written before the delete and is kept whatever the delete
                    // returns.
                    oQueueLogInfoDAL.InsertQueueLogInfo(model);

                    // Removes the bindings between the device and every listed id in one call.
                    if (MTerminalDAL.Delete(DeviceId, roomIds))
                    {
                        Msg.IsSuccess = true;
                        Msg.Msg = "解除成功！";
                    }


                }

                ResponseModel returnModel = new ResponseModel() { First = true, Second = Msg };

                ResponseWrite(returnModel, false);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        //获取本机IP
        public string GetLocalIP()
        {
            // 获取所有可用的网络接口
            System.Net.NetworkInformation.NetworkInterface[] nics
                = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();

            // 循环遍历找到第一个符合条件网络接口
            foreach (System.Net.NetworkInformation.NetworkInterface nic in nics)
            {
                // 判断网络接口是否为以太网接口
                if (nic.NetworkInterfaceType
                    == System.Net.NetworkInformation.NetworkInterfaceType.Ethernet)
                {
                    // 属性对象用来处理这个指定的网络接口
                    System.Net.NetworkInformation.IPInterfaceProperties ip_properties
                        = nic.GetIPProperties();

                    // 单播地址对象.        
                    System.Net.NetworkInformation.UnicastIPAddressInformationCollection unicastAddress
                        = ip_properties.UnicastAddresses;

                    // 判断单播地址对象中是否存在 IPv4 协议的地址.         
                    foreach (System.Net.NetworkInformation.UnicastIPAddressInformation item in unicastAddress)
                    {
                        // Returns the first IPv4 address of the first Ethernet interface that has
                        // one, taking interfaces in the order the system lists them and skipping
                        // IPv6 addresses. This is the server's own address, not the client's.
                        if (item.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                        {
                            return item.Address.ToString();
                        }
                    }
                }
            }
            // Null when no Ethernet interface has an IPv4 address.
            return null;
        }

        /// <summary>
        /// Binds a device to departments the same way BindMTerminal binds rooms: DeptId is
        /// comma-separated, ids already bound are skipped, and one insert is made. AddressID and
        /// DepartmentID both take the department id, and CallType is not set.
        /// </summary>
        private void SetMTerminalBydeptId(HttpRequest request, HttpResponse response) {
            try
            {
                BLLRetrunMsg Msg = new BLLRetrunMsg() { Msg = "绑定失败！" };

                string DeviceId = request.Params.Get("DeviceId");
                string[] DepartmentID = request.Params.Get("DeptId").Split(',');

                TerminalDAL TerminalDAL = new TerminalDAL();
                Terminal Terminal = TerminalDAL.GetTerminalByDeviceID(DeviceId);

                List<MTerminal> oList = new List<MTerminal>();
                MTerminalDAL MTerminalDAL = new MTerminalDAL();
                DepartmentDAL DepartmentDAL = new DepartmentDAL();
                foreach (string item in DepartmentID)
                {
                    if (MTerminalDAL.IsBindTerminal(DeviceId, item))
                    {
                        continue;
                    }
                    // Each id must resolve to a department; otherwise reading its fields throws
                    // and the exception is rethrown.
                    Department Department = DepartmentDAL.GetByDeptId(item);

                    oList.Add(new MTerminal()
                    {
                        MterID = Guid.NewGuid().ToString(),
                        DeviceId = DeviceId,
                        AddressID = Department.DepartmentID,
                        AddressName = Department.DepartmentName,
                        DepartmentID = Department.DepartmentID,
                        DeviceCode = Terminal.DeviceCode,
                        DeviceType = Terminal.DeviceCode
                    });

                }
                if (MTerminalDAL.InsertMTerminalList(oList))
                {
                    Msg.IsSuccess = true;
                    Msg.Msg = "绑定成功！";
                }

                ResponseModel returnModel = new ResponseModel() { First = true, Second = Msg };

                ResponseWrite(returnModel, false);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Mirrors DelBindMTerminal for departments, calling the same MTerminalDAL.Delete with
        /// department ids but writing no operation log.
        /// </summary>
        private void DelMTerminalBydeptId(HttpRequest request, HttpResponse response) {
            try
            {
                BLLRetrunMsg Msg = new BLLRetrunMsg() { Msg = "解除失败！" };

                string DeviceId = request.Params.Get("DeviceId");

                string DepartmentId = request.Params.Get("DeptId");
                // A missing or empty DeptId returns the prompt message and deletes nothing.
                if (string.IsNullOrEmpty(DepartmentId))
                {
                    Msg.Msg = "请勾选需要解除绑定的科室！";
                }
                else
                {
                    string[] DepartmentID = request.Params.Get("DeptId").Split(',');

                    MTerminalDAL MTerminalDAL = new MTerminalDAL();
                    if (MTerminalDAL.Delete(DeviceId, DepartmentID))
                    {
                        Msg.IsSuccess = true;
                        Msg.Msg = "解除成功！";
                    }


                }

                ResponseModel returnModel = new ResponseModel() { First = true, Second = Msg };

                ResponseWrite(returnModel, false);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        #endregion

    }
}
