/*
 * Tests server business classes that outside systems reach through the service, named by class and
 * method in DoPeldezaMethod and given a JSON, XML or plain string argument. Each test sets up its
 * own rows under fresh ids, often through Clinic, which stores a department, a room, a doctor and
 * one queue row in a chosen state. The tests then check the returned text and read rows back
 * through Sql or StateOf. Some steps reach beyond the main database: the pharmacy test reads and
 * writes the linked server DRUG through OPENQUERY, and the message test listens on a UDP socket.
 * The before-meal test polls for a state that changes after the call returns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Xml.Linq;
using Dapper;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.WeChat;
using NORTATRO.PELDEZA.Model.WebServiceSynchronization;
using NORTATRO.PELDEZA.Server.Common;
using Xunit;
using static Server.Web.Tests.ServerFixture;

namespace Server.Jobs.Tests
{
    /// <summary>
    /// The BLL classes that other systems (the hospital system, WeChat, the pharmacy, call boxes) reach through
    /// PELDEZAService.DoPeldezaMethod, on rows of their own.
    /// </summary>
    [Collection("server")]
    public class ServiceJobTests
    {
        /// <summary>
        /// These ids are fresh per test, because xUnit makes a new instance for each test.
        /// </summary>
        private readonly string department = NewId(), room = NewId(), doctor = NewId(), patient = "P" + NewId();
        /// <summary>
        /// A single static JsonHelper serializes the request objects for all tests. It is only used
        /// through GetJSON.
        /// </summary>
        private static readonly JsonHelper json = new JsonHelper();

        /// <summary>
        /// The bll argument is the class path below the BLL namespace and may itself hold dots, as
        /// in "CommonBLL.QueueDataInterfaceBLL".
        /// </summary>
        private static string Call(string bll, string method, string jsonStr)
        {
            return Service().DoPeldezaMethod("NORTATRO.PELDEZA.Server.BLL." + bll, method, jsonStr);
        }

        private static int StateOf(string serial)
        {
            // QueryFirst throws if no row has the serial, so a missing row fails the test rather
            // than returning a state.
            return Sql(c => c.QueryFirst<int>("SELECT StateID FROM Queue WHERE SerialNumber = @serial", new { serial }));
        }

        /// <summary>A department with a room and its doctor, and a patient registered today in the given state, to the department (ordinary) or to its doctor.</summary>
        private string Clinic(int state, int isOrdinary = 1)
        {
            // Clinic inserts a fixed set of department, room and doctor rows under the test's ids,
            // so each test calls it at most once.
            Insert(new Department { DepartmentID = department, DepartmentName = "Dept " + department, DepartmentType = "1" });
            Insert(new Room { RoomID = room, DepartmentID = department, DepartmentName = "Dept " + department, RoomName = "Room " + room, LEDRoomNo = "1" });
            Insert(new Employee { DoctorID = doctor, DepartmentID = department, DoctorName = "Doc " + doctor, Password = "1", EmployeeType = "01" });
            // The same timestamp fills RegDate, CheckInTime and AppointmentTime. The returned
            // serial is the key that StateOf and the asserts use.
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), serial = NewId();
            Insert(new Queue { QueueID = NewId(), PatiInfoID = patient, PatiInfoName = "Name " + patient, SerialNumber = serial, QueueNO = 1, PrintQueueNO = "1", DepartmentID = department, DepartmentName = "Dept " + department, DoctorID = doctor, StateID = state, IsDelete = 0, IsOrdinary = isOrdinary, EmergencyLevel = 0, ValidDate = DateTime.Now.ToString("yyyy-MM-dd"), RegDate = now, CheckInTime = now, AppointmentTime = now, QueueOrderType = "A" });
            return serial;
        }

        /// <summary>Self check-in at the pharmacy: the patient gets the least busy window, and the pharmacy system's
        /// prescription (the linked server DRUG) is given that window; the drug state screen then calls the patient.</summary>
        [Fact]
        public void Pharmacy_SelfCheckInAssignsTheWindowOnTheLinkedServer_AndTheDrugStateIsCalled()
        {
            // This room serves as the pharmacy window, with ModelID 2 and StopFlag 0, and shares
            // its id with the linked server's window row.
            Insert(new Room { RoomID = room, DepartmentID = department, RoomName = "Window " + room, ModelID = 2, StopFlag = 0 });
            // OPENQUERY lets the main connection insert through the linked server DRUG. The window
            // is stored as open and named by the room id.
            Sql(c => c.Execute("INSERT INTO OPENQUERY(DRUG, 'select * from window') (Windows_No, Group_No, MachineNo, Open_Flg) VALUES (@room, 'G1', 'M1', 1)", new { room }));
            // The prescription starts with ProcFlg "99". Check-in is expected to set it to "0" and
            // to give it a window.
            Sql(c => c.Execute("INSERT INTO OPENQUERY(DRUG, 'select * from Prescription_mmz') (patientid, ProcFlg) VALUES (@patient, '99')", new { patient }));
            Insert(new Queue { QueueID = NewId(), PatiInfoID = patient, PatiInfoName = "Name", SerialNumber = NewId(), QueueNO = 1, PrintQueueNO = "1", DepartmentID = department, StateID = 0, IsDelete = 0, IsOrdinary = 0, EmergencyLevel = 0, ValidDate = DateTime.Now.ToString("yyyy-MM-dd"), RegDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), QueueOrderType = "E" });
            // A drug state row in state 1 for the patient and window gives the state screen
            // something to list and call.
            Sql(c => c.Execute("INSERT INTO DrugState (PatiId, StateId, RoomId) VALUES (@patient, 1, @room)", new { patient, room }));

            Assert.Contains("签到成功", Call("SelfBLL", "PharmacySelfCheckIn", "{\"PatiInfoID\":\"" + patient + "\"}"));
            // With only one open window, the least busy window is this room, so its id is the one
            // expected on the prescription.
            Assert.Equal(room, Sql(c => c.QueryFirst<string>("SELECT WINDOWS_NO FROM OPENQUERY(DRUG, 'select * from Prescription_mmz') WHERE patientid = @patient AND ProcFlg = '0'", new { patient })));
            // An unknown fresh id must return the not-found text exactly, not just contain it.
            Assert.Equal("没有查询到信息", Call("PharmacySelf.PharmacySelfCheckInBLL", "GetWindow", NewId()));
            Assert.Contains(patient, Service().DoPeldezaMethodNoParam("NORTATRO.PELDEZA.Server.BLL.PharmacySelfBLL.DrugStateBLL", "Get"));
            Call("PharmacySelfBLL.DrugStateBLL", "Call", patient);
            // Calling the patient from the drug state screen moves their row from state 1 to 5.
            Assert.Equal(5, Sql(c => c.QueryFirst<int>("SELECT StateId FROM DrugState WHERE PatiId = @patient", new { patient })));
        }

        [Fact]
        public void WeChat_StoresTheHospitalAndFindsNoCardOfAnUnknownAccount()
        {
            // The hospital is sent in a one-element list marked State "Insert", and GetALL then
            // must list its name.
            var hospital = new WeChatHospitalInfo { HospitalId = NewId(), HospitalName = "Hospital " + department, State = "Insert" };

            Assert.Contains("\"IsSuccess\":true", Call("WeChatBLL.WeChatHospitalInfoBLL", "Update", json.GetJSON<List<WeChatHospitalInfo>>(new List<WeChatHospitalInfo> { hospital })));
            Assert.Contains(hospital.HospitalName, Service().DoPeldezaMethodNoParam("NORTATRO.PELDEZA.Server.BLL.WeChatBLL.WeChatHospitalInfoBLL", "GetALL"));
            // An open id that was never bound finds no card and returns IsSuccess false.
            Assert.Contains("\"IsSuccess\":false", Call("WeChatBLL.WeChatCardBLL", "GetPatiIDByOpenID", NewId()));
        }

        [Fact]
        public void HospitalInterface_MapsTheCardAndChecksThePatientIn()
        {
            // The patient starts in state 0, not checked in.
            string serial = Clinic(0);

            Assert.Contains("\"IsSuccess\":true", Call("CommonBLL.QueueDataInterfaceBLL", "PatiInfoIDData", "{\"PatiId\":\"" + patient + "\",\"PatiCardID1\":\"C" + patient + "\"}"));
            // A mapping without PatiId is refused with the main-card-number message.
            Assert.Contains("卡号映射主卡号不能为空", Call("CommonBLL.QueueDataInterfaceBLL", "PatiInfoIDData", "{\"PatiCardID1\":\"C\"}"));
            string answer = Call("CommonBLL.QueueDataInterfaceCheckIn", "webCheckIn", "{\"PatiInfoID\":\"" + patient + "\",\"DepartmentID\":\"" + department + "\"}");

            Assert.Contains("\"IsSuccess\":true", answer);
            // The card mapping is stored in PatiInfoID under the patient.
            Assert.Equal("C" + patient, Sql(c => c.QueryFirst<string>("SELECT PatiCardID1 FROM PatiInfoID WHERE PatiId = @patient", new { patient })));
            // The web check-in moves the row from state 0 to 1.
            Assert.Equal(1, StateOf(serial));
        }

        /// <summary>The hospital system's doctor calls the next patient of the room by its XML message.</summary>
        [Fact]
        public void ThirdPartyCall_CallsTheNextPatientOfTheRoom_AndRefusesAnUnknownRoom()
        {
            // A waiting patient (state 1) registered to the doctor (isOrdinary 0).
            string serial = Clinic(1, 0);
            // The room id goes into the IPaddress element through the {0} slot, so the same
            // message with a fresh id names a room that does not exist.
            string message = "<Request><call_area>Dept</call_area><call_areaid>" + department + "</call_areaid><IPaddress>{0}</IPaddress><login_id>" + doctor + "</login_id></Request>";

            string answer = Call("CommonBLL.ThirdCallInterfaceBLL", "DoCall", string.Format(message, room));
            Assert.Contains("<ErrCode>0</ErrCode", answer);
            // The call moves the doctor's waiting row from state 1 to 5.
            Assert.Equal(5, StateOf(serial));
            Assert.Contains("诊室信息不存在", Call("CommonBLL.ThirdCallInterfaceBLL", "DoCall", string.Format(message, NewId())));
            string month = DateTime.Now.ToString("yyyyMM");
            // Both month fields are set to the current month, and the range runs from today to a
            // minute from now, so the call just made falls inside it.
            var logQuery = new Param { EmployeeID = doctor, DateTimeBeginString = month, DateTimeEndString = month, DateTimeBegin = DateTime.Today.ToString("yyyy-MM-dd"), DateTimeEnd = DateTime.Now.AddMinutes(1).ToString("yyyy-MM-dd HH:mm:ss") };
            Assert.Contains(serial, Call("QueueLogBLL", "GetQueueLogInfo", json.GetJSON<Param>(logQuery)));
        }

        /// <summary>The statistics of the department: its queue rows (StatisticBLL), also of one patient among the doctors' patients,
        /// and its call records of this month and the next, which has none yet (StatisticalInformationBLL).</summary>
        [Fact]
        public void Statistics_ListTheDepartmentsQueueAndCallRecords()
        {
            // Clinic gives a row in state 6. The table name carries the current year and month,
            // and the other id keys a second patient's row.
            string serial = Clinic(6), table = "StatisticalQueue_" + DateTime.Now.ToString("yyyyMM"), other = NewId(), now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // Creates this month's table with the base table's columns and no rows (WHERE 1<>1),
            // but only when it does not exist yet.
            Sql(c => c.Execute("IF OBJECT_ID ('" + table + "') IS NULL SELECT * INTO " + table + " FROM StatisticalQueue_base WHERE 1<>1"));
            // One "Checking" record for the serial, using the serial as its ID too.
            Sql(c => c.Execute("INSERT INTO " + table + " (ID, SerialNumber, DepartmentID, DepartmentName, QueueOperationType, RecordingTime) VALUES (@serial, @serial, @department, @name, 'Checking', GETDATE())", new { serial, department, name = "Dept " + department }));
            // A second patient of the same department and doctor. The by-patient query must leave
            // it out.
            Insert(new Queue { QueueID = NewId(), PatiInfoID = NewId(), PatiInfoName = "Other", SerialNumber = other, QueueNO = 2, PrintQueueNO = "2", DepartmentID = department, DoctorID = doctor, DoctorName = "Doc", StateID = 6, IsDelete = 0, IsOrdinary = 1, EmergencyLevel = 0, ValidDate = DateTime.Now.ToString("yyyy-MM-dd"), RegDate = now, CheckInTime = now, QueueOrderType = "A" });
            var byDepartment = new ViewQueue { StartTime = DateTime.Today, EndTime = DateTime.Today.AddDays(1), DepartmentID = department };
            // The room and doctor are given as "All", so the patient name is what separates this
            // row from the other one.
            var byPatient = new ViewQueue { StartTime = DateTime.Today, EndTime = DateTime.Today.AddDays(1), DepartmentID = department, RoomID = "All", DoctorName = "All", PatiInfoName = "Name " + patient, StateID = -1, Number = 0 };

            Assert.Contains(serial, Call("StatisticBLL", "GetStatisticDataByDeptOrRoom", json.GetJSON<ViewQueue>(byDepartment)));
            string onePatient = Call("StatisticBLL", "GetStatisticData", json.GetJSON<ViewQueue>(byPatient));
            Assert.Contains(serial, onePatient);
            Assert.DoesNotContain(other, onePatient);
            // The end date is a month ahead, so the range spans this month's table and the next
            // month's.
            Assert.Contains(serial, Call("StatisticalInformationBLL", "statisticalQueues", "{\"begindate\":\"" + DateTime.Today.ToString("yyyy-MM-dd") + "\",\"enddate\":\"" + DateTime.Now.AddMonths(1).ToString("yyyy-MM-dd") + "\",\"DepartmentName\":\"Dept " + department + "\"}"));
        }

        /// <summary>A patient with a before-meal check-up item waiting in its department gets the suspended queue back.</summary>
        [Fact]
        public void PhyexamBeforeMeal_RestoresTheSuspendedQueue()
        {
            // Clinic gives the patient a waiting row in the department that holds the item.
            Clinic(1);
            string suspended = NewId(), item = NewId();
            // A before-meal item of the department, linked to the patient.
            Sql(c => c.Execute("INSERT INTO CheckUpItem (ItemID, ItemName, IsBeforeMeal, DepID) VALUES (@item, 'Blood', 1, @department); INSERT INTO PatiAndItem (PatiID, DepID, ItemID) VALUES (@patient, @department, @item)", new { item, department, patient }));
            // The suspended row (state 7) belongs to a fresh department, so only the restore can
            // bring it back.
            Insert(new Queue { QueueID = NewId(), PatiInfoID = patient, PatiInfoName = "Name", SerialNumber = suspended, QueueNO = 2, PrintQueueNO = "2", DepartmentID = NewId(), StateID = 7, IsDelete = 0, IsOrdinary = 1, EmergencyLevel = 0, ValidDate = DateTime.Now.ToString("yyyy-MM-dd"), RegDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), QueueOrderType = "B" });

            Service().DoPeldezaMethodNoParam("NORTATRO.PELDEZA.Server.BLL.PhyexamBeforeMealBLL", "BeforeMealRestQueue");

            // The restore can finish after the call returns, so the state is polled up to 50 times
            // at 100 ms each, about five seconds in all.
            for (int i = 0; i < 50 && StateOf(suspended) == 7; i++) System.Threading.Thread.Sleep(100);
            // State 1 is expected once the restore has run.
            Assert.Equal(1, StateOf(suspended));
        }

        /// <summary>The web application's start (Global.asax) makes the queue history's table.</summary>
        [Fact]
        public void QueueHistory_TheServersStartMakesItsTable()
        {
            // The query fails if the table does not exist. The count is 0 because the fresh
            // department id matches no QueueID.
            Assert.Equal(0, Sql(c => c.QueryFirst<int>("SELECT COUNT(*) FROM Queue_History WHERE QueueID = @department", new { department })));
        }

        [Fact]
        public void ThirdPartyBase_StoresTheDepartmentsOfThisHospital()
        {
            string other = NewId();
            // The two departments carry hospital codes 1 and 2, and each has a fresh id.
            string message = "<Request><CT_DeptList><CT_Dept><CTD_HosCode>1</CTD_HosCode><CTD_Code>" + department + "</CTD_Code><CTD_Desc>Dept</CTD_Desc></CT_Dept>"
                + "<CT_Dept><CTD_HosCode>2</CTD_HosCode><CTD_Code>" + other + "</CTD_Code><CTD_Desc>Other</CTD_Desc></CT_Dept></CT_DeptList></Request>";

            Assert.Contains("<ResultCode>0</ResultCode>", Call("CommonBLL.ThirdBaseInterfaceBLL", "GetDepartmentInfo", message));
            // Only one of the two departments is stored.
            Assert.Equal(1, Sql(c => c.QueryFirst<int>("SELECT COUNT(*) FROM Department WHERE DepartmentID IN (@department, @other)", new { department, other })));
        }

        [Fact]
        public void Synchronization_InsertsTheDepartment_AndLogsTheOneWithoutName()
        {
            // The second department has no name.
            var list = new List<WebDepartment> { new WebDepartment { DepartmentID = department, DepartmentName = "Dept", DepartmentType = "1" }, new WebDepartment { DepartmentID = room, DepartmentType = "1" } };

            // The list as a whole reports success even with the nameless entry in it.
            Assert.Contains("\"IsSuccess\":true", Call("WebServiceSynchronizationBLL", "InsertDepartmentList", json.GetJSON<List<WebDepartment>>(list)));
            Assert.Equal("Dept", Sql(c => c.QueryFirst<string>("SELECT DepartmentName FROM Department WHERE DepartmentID = @department", new { department })));
            // Exactly one log line mentions the nameless department's id.
            Assert.Equal(1, Sql(c => c.QueryFirst<int>("SELECT COUNT(*) FROM WebServiceInfoLog WHERE LogTxt LIKE @text", new { text = "%" + room + "%" })));
        }

        /// <summary>A call box's call button calls the next patient of its room's department.</summary>
        [Fact]
        public void YingHu_CallButton_CallsTheNextPatient()
        {
            string serial = Clinic(1);

            // The button is named by the room id. The BtnInfo value is passed as it stands.
            Call("YingHuBLL.YingHuBLL", "DoCall", "{\"BtnId\":\"" + room + "\",\"BtnInfo\":\"T,1\"}");

            Assert.Equal(5, StateOf(serial));
            // The called row records the room that called it.
            Assert.Equal(room, Sql(c => c.QueryFirst<string>("SELECT CallRoomID FROM Queue WHERE SerialNumber = @serial", new { serial })));
        }

        /// <summary>The doctors' chat message goes to the call terminals' UDP channel (Web.config CallSocketServer).</summary>
        [Fact]
        public void MessageSending_SendsTheChatToTheCallTerminals()
        {
            // The channel is read from the web application's own Web.config as "host:port", the
            // same setting the server sends to.
            string channel = XDocument.Load(Path.Combine(WebFolder, "Web.config")).Descendants("add").Single(a => (string)a.Attribute("key") == "CallSocketServer").Attribute("value").Value;
            // Binding a UDP client to that endpoint makes this test the receiver of what the
            // server sends there.
            using (UdpClient terminals = new UdpClient(new IPEndPoint(IPAddress.Parse(channel.Split(':')[0]), int.Parse(channel.Split(':')[1]))))
            {
                // With a 10-second receive timeout, Receive throws if nothing arrives, so the test
                // fails instead of hanging.
                terminals.Client.ReceiveTimeout = 10000;
                Assert.Contains("\"IsSuccess\":true", Call("MessageSendingBLL", "MessageSending", "{\"TopicID\":\"" + doctor + "\",\"TopicStr\":\"hello\"}"));
                IPEndPoint from = null;
                // The datagram is decoded as UTF-8 and must carry the doctor id sent as TopicID.
                Assert.Contains(doctor, Encoding.UTF8.GetString(terminals.Receive(ref from)));
            }
        }
    }
}
