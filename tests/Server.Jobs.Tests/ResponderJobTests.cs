/*
 * Tests the handler endpoint that terminals and admin pages reach by GET query string, one test
 * per responder family. Each test inserts its own rows under fresh ids, sends a query through
 * Responder, and then checks the answer text or its parsed JSON. Where the effect is a stored row,
 * the test reads the database back through Sql. Registered is the shared setup: it stores a queue
 * row dated today in state 0 for the test's department, room and patient, which the screen, BI and
 * self-help tests then build on.
 */
using System;
using System.Linq;
using Dapper;
using Newtonsoft.Json.Linq;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.HWGBI;
using NORTATRO.PELDEZA.Model.Self;
using NORTATRO.PELDEZA.Server.Common;
using Xunit;
using static Server.Web.Tests.ServerFixture;

namespace Server.Jobs.Tests
{
    /// <summary>
    /// The requests of terminals and admin pages to PELDEZAResponder.ashx that no window makes, one per responderID family.
    /// </summary>
    [Collection("server")]
    public class ResponderJobTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so these ids are fresh per test. That keeps
        /// each test's rows apart from the others' on the shared databases, and lets lookups by
        /// department or room find only this test's rows.
        /// </summary>
        private readonly string department = NewId(), room = NewId(), patient = "P" + NewId();

        /// <summary>
        /// The query is the whole request after the handler's path. The caller builds it, including
        /// any escaping of JSON values.
        /// </summary>
        private static string Responder(string query)
        {
            // Get comes from ServerFixture's statics, and the tests treat its result as the
            // answer's body text.
            return Get("PELDEZAResponder.ashx?" + query);
        }

        /// <summary>A patient registered today in the department's room, not checked in yet.</summary>
        private Queue Registered()
        {
            // One timestamp serves as both RegDate and AppointmentTime, and ValidDate is today's
            // date, so the row counts as today's registration for every screen and count that
            // filters by day.
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // StateID 0 marks the patient as not checked in yet. The serial number is fresh, so
            // later updates and reads by SerialNumber touch only this row.
            var queue = new Queue { QueueID = NewId(), PatiInfoID = patient, PatiInfoName = "Name " + patient, SerialNumber = NewId(), QueueNO = 1, PrintQueueNO = "1", DepartmentID = department, DepartmentName = "Dept", RoomID = room, RoomName = "Room " + room, StateID = 0, IsDelete = 0, IsOrdinary = 1, EmergencyLevel = 0, ValidDate = DateTime.Now.ToString("yyyy-MM-dd"), RegDate = now, AppointmentTime = now, QueueOrderType = "A" };
            Insert(queue);
            return queue;
        }

        /// <summary>The admin page lists the modules by name, adds a department's own value of a hospital setting once, and refuses a second one.</summary>
        [Fact]
        public void Configs_AddsTheDepartmentsSettingOnce()
        {
            // The same query is sent twice. The first must add the setting, and the second must be
            // refused because the department already has a value for that ParamCode.
            string insert = "responderID=Configs&action=InsertDepConfig&ParamCode=0100002&DepName=Dept&ParamValue=x&DepID=" + department;

            // The module list is matched on its exact JSON text for one entry, so a change in the
            // answer's shape fails here as well as a missing entry.
            Assert.Contains("{\"Value\":\"11\",\"Text\":\"报到\"}", Responder("responderID=Configs&action=GetConfigTypeList"));
            Assert.Contains("新增成功", Responder(insert));
            // This only holds after the add on the line before. Swapping the two steps would make
            // both asserts fail.
            Assert.Contains("已存在该科室的配置", Responder(insert));
            Assert.Contains(department, Responder("responderID=Configs&action=GetDepConfigByParamCode&ParamCode=0100002"));
            // Reading the stored row proves the value "x" reached the Configs table, not just that
            // the answer said so.
            Assert.Equal("x", Sql(c => c.QueryFirst<string>("SELECT ParamValue FROM Configs WHERE ParamCode = '0100002' AND DepartmentID = @department", new { department })));
        }

        [Fact]
        public void Employee_AddsThePersonOnceAndListsItByDepartment()
        {
            // The person is a JSON object put through Uri.EscapeDataString, because its quotes and
            // braces would otherwise break the query string. The fresh patient id doubles as the
            // DoctorID, so the person is new to the department.
            string add = "responderID=Employee&action=addPerson&data=" + Uri.EscapeDataString("{\"DoctorID\":\"" + patient + "\",\"DoctorName\":\"Doc " + patient + "\",\"DepartmentID\":\"" + department + "\",\"EmployeeType\":\"01\",\"Password\":\"1\",\"photostr\":\"\"}");

            Assert.Contains("添加成功", Responder(add));
            // Sending the same person to the same department a second time gets the refusal
            // answer.
            Assert.Contains("当前医生已存在当前科室", Responder(add));
            Assert.Contains("Doc " + patient, Responder("responderID=Employee&action=getAllPerson&departmentId=" + department));
            // the list import answers whether it stored the list
            Assert.Equal("true", Responder("responderID=Employee&action=InsertEmployeeList&EmployeeList=" + Uri.EscapeDataString("[{\"DoctorID\":\"" + room + "\",\"DoctorName\":\"Doc " + room + "\",\"DepartmentID\":\"" + department + "\",\"EmployeeType\":\"01\",\"Password\":\"1\"}]")));
            // The imported person uses the room id as its DoctorID, a second fresh id, so finding
            // its name shows the list import stored it under the department.
            Assert.Contains("Doc " + room, Responder("responderID=Employee&action=getAllPerson&departmentId=" + department));
        }

        [Fact]
        public void Terminal_BindsTheDeviceToTheRoom()
        {
            string device = NewId();
            // The terminal row is written with raw SQL, with the fresh device id as both TDID and
            // DeviceId.
            Sql(c => c.Execute("INSERT INTO Terminal (TDID, DeviceId, DeviceCode) VALUES (@device, @device, '2')", new { device }));
            // The room carries the department, and the bind request names only the device and the
            // room.
            Insert(new Room { RoomID = room, DepartmentID = department, RoomName = "Room " + room });

            Assert.Contains("绑定成功", Responder("responderID=Terminal&action=BindMTerminal&DeviceId=" + device + "&RoomID=" + room));
            // The MTerminal row's DepartmentID can only have come from the room's row, so this
            // checks that the bind looked the room up.
            Assert.Equal(department, Sql(c => c.QueryFirst<string>("SELECT DepartmentID FROM MTerminal WHERE DeviceId = @device AND AddressID = @room", new { device, room })));
        }

        /// <summary>BI: today's visits of the department (num names the columns dt1, dt2 that hold them), and the templates that the admin adds.</summary>
        [Fact]
        public void BI_CountsTodaysVisitsAndStoresTheTemplate()
        {
            Insert(new Department { DepartmentID = department, DepartmentName = "Dept " + department });
            Registered();
            // The range runs from midnight today up to now, and only this test's department is
            // asked for.
            var search = new BIParameter { SearchStartDate = DateTime.Today, SearchLastDate = DateTime.Now };
            search.SearchDepID.Add(department);

            // The parameter object is serialized with JsonHelper and escaped, since it travels as
            // the dataJson query value.
            string visits = Responder("responderID=HWGBIBLL&action=GetDepartment_VisitSum_LateVisitSum&dataJson=" + Uri.EscapeDataString(new JsonHelper().GetJSON(search)));
            // The single row from Registered is counted as one visit in column dt1.
            Assert.Contains("\"dt1\":1", visits);
            // Pins how num maps the answer's columns to their display names.
            Assert.Contains("\"num\":[1,2],\"numName\":[\"看诊人数\",\"迟到人数\"]", visits);
            // The template name includes the department id, so the list that follows can find this
            // test's template among others.
            Assert.Contains("新增模板成功", Responder("responderID=HWGBIBLL&action=TemplateUser&OperationID=InserBITemplate&dataJson=" + Uri.EscapeDataString("{\"TemplateName\":\"T" + department + "\"}")));
            Assert.Contains("T" + department, Responder("responderID=HWGBIBLL&action=TemplateUser&OperationID=GetAllBITemplate"));
        }

        /// <summary>The inpatient screens of a ward terminal: the room's patients checked in lately (InPati) and the ward's beds (ward).</summary>
        [Fact]
        public void InpatientScreens_ListTheirPatients()
        {
            string device = NewId();
            // DeviceType "1" with AddressID set to the room ties the terminal to the room. Both
            // screen queries identify the terminal by DeviceId only.
            Insert(new MTerminal { MterID = NewId(), DeviceId = device, DepartmentID = department, AddressID = room, DeviceType = "1" });
            Queue queue = Registered();
            // Setting CheckInTime to the current time makes the registered row a recent check-in,
            // which the InPati list needs.
            Sql(c => c.Execute("UPDATE Queue SET CheckInTime = GETDATE() WHERE SerialNumber = @SerialNumber", queue));
            // Two beds share the department as their ward code and the same nurse level. That
            // gives the ward statistic a count of 2 for that level.
            foreach (string bed in new[] { "12", "13" })
                Sql(c => c.Execute("INSERT INTO ward_PatiInfo (bed, wardCode, patientName, nurseLevelName) VALUES (@bed, @department, @patient, N'一级护理')", new { bed, department, patient }));

            // Exactly one patient is expected, the single checked-in row.
            Assert.Single(JObject.Parse(Responder("responderID=InPati&action=styleA&DeviceId=" + device))["patients"]);
            Assert.Contains(patient, Responder("responderID=ward&action=wardPatiInfo&DeviceId=" + device));
            // The statistic comes back as the string "2", one for each inserted bed.
            Assert.Equal("2", JObject.Parse(Responder("responderID=ward&action=wardPatiInfo2&DeviceId=" + device))["Second"]["wardStatistic"]["一级护理"]);
        }

        /// <summary>The patients' names on a screen's list.</summary>
        private static string[] Names(string answer, string list)
        {
            // The names are sorted so the comparisons with expected arrays do not depend on the
            // order of the answer's list.
            return JObject.Parse(answer)[list].Select(p => (string)p["patientName"]).OrderBy(n => n).ToArray();
        }

        /// <summary>The clinic and pharmacy screens of the room: the not checked-in and waiting patients (Clinic waitPatis,
        /// Drug styleA), and with them the passed and called ones (Clinic styleE).</summary>
        [Fact]
        public void QueueScreens_ShowThePatientsOfTheStatesTheySplit()
        {
            // The query suffix is appended to each action so that all three screens ask about the
            // same device.
            string device = NewId(), query = "&DeviceId=" + device;
            Insert(new MTerminal { MterID = NewId(), DeviceId = device, DepartmentID = department, AddressID = room, DeviceType = "1" });
            Insert(new Room { RoomID = room, DepartmentID = department, RoomName = "Room " + room, LEDRoomNo = "1" });
            // Each pass calls Registered for a new row and sets its state, giving five rows in
            // states 0, 1, 2, 5 and 6. Each row is named "S" plus its state so the lists show
            // which states they took.
            foreach (int state in new[] { 0, 1, 2, 5, 6 })
                Sql(c => c.Execute("UPDATE Queue SET StateID = @state, PatiInfoName = @name WHERE SerialNumber = @SerialNumber", new { state, name = "S" + state, Registered().SerialNumber }));

            // The waiting list holds only states 0 and 1, as does the pharmacy screen on the next
            // line.
            Assert.Equal(new[] { "S0", "S1" }, Names(Responder("responderID=Clinic&action=waitPatis" + query), "waitPatients"));
            Assert.Equal(new[] { "S0", "S1" }, Names(Responder("responderID=Drug&action=styleA" + query), "waitPatients"));
            // styleE adds states 2 and 5. State 6 appears on none of the three lists.
            Assert.Equal(new[] { "S0", "S1", "S2", "S5" }, Names(Responder("responderID=Clinic&action=styleE" + query), "waitPatients"));
        }

        /// <summary>The schedule screens of a device bound to the department: the doctor's sessions by weekday (styleB) and
        /// the doctor cards (styleD, styleE), of the doctors whose sessions are of the type asked, with the pages.</summary>
        [Fact]
        public void ScheduleScreens_ShowTheDoctorsSessionsAndPages()
        {
            // docType is left last and empty, so each call appends its own value: "All",
            // "ExpertDoctor", "GeneralDoctor", or nothing for styleE. The page size of 5 fits the
            // single doctor on page 0.
            string device = NewId(), doctor = NewId(), query = "&DeviceId=" + device + "&curPage=0&pageSize=5&Expert=false&isShowScheduleTime=1&IsToday=false&docType=";
            // This terminal's AddressID is the department rather than a room, and it has
            // DeviceType "2".
            Insert(new MTerminal { MterID = NewId(), DeviceId = device, AddressID = department, DeviceType = "2" });
            Sql(c => c.Execute("INSERT INTO Employee (DoctorID, DoctorName, DepartmentID, DepartmentName, EmployeeType, IsVisit) VALUES (@doctor, @name, @department, 'Dept', '01', 3)", new { doctor, name = "Doc " + doctor, department }));
            // The doctor's single session is today, of type ExpertDoctor, named for the afternoon,
            // and not stopped.
            Sql(c => c.Execute("INSERT INTO TreatmentResource (TypeID, DepartmentID, DoctorID, DateID, WorkSessionID, WorkSessionName, StopFlag) VALUES ('ExpertDoctor', @department, @doctor, GETDATE(), '2', N'下午', 0)", new { department, doctor }));

            JObject week = JObject.Parse(Responder("responderID=Schedule&action=styleB" + query + "All"));
            Assert.Equal(1, (int)week["totalSize"]);
            // The session's name is expected at the second row item of the doctor's only entry.
            Assert.Equal("下午", (string)week["kepts"].Single()["docts"].Single()["rowDataItems"][1]["dataItems"][0]["itemValue"]);
            Assert.Equal(1, (int)JObject.Parse(Responder("responderID=Schedule&action=styleD" + query + "ExpertDoctor"))["totalSize"]);
            // Asking for the other type leaves this doctor out.
            Assert.DoesNotContain(doctor, Responder("responderID=Schedule&action=styleD" + query + "GeneralDoctor"));
            JObject cards = JObject.Parse(Responder("responderID=Schedule&action=styleE" + query));
            Assert.Equal("Doc " + doctor, (string)cards["Doctors"].Single()["doctorName"]);
            // One doctor and a page size of 5 make one page.
            Assert.Equal(1, (int)cards["totalPage"]);
        }

        /// <summary>The Android call terminal opens the doctor's clinic in the room (refusing a wrong password) and calls the next patient.</summary>
        [Fact]
        public void AndroidCall_OpensTheClinicAndCallsTheNextPatient()
        {
            // The query ends with "passWord=", so each call appends the password to try.
            string doctor = NewId(), login = "responderID=AndroidCall&action=androidCallLogin&doctorID=" + doctor + "&deptID=" + department + "&roomID=" + room + "&deptName=Dept&doctorName=Doc&roomName=Room&passWord=";
            Insert(new Employee { DoctorID = doctor, DepartmentID = department, DoctorName = "Doc", Password = "1", EmployeeType = "01" });
            Insert(new Room { RoomID = room, DepartmentID = department, RoomName = "Room " + room });
            Queue queue = Registered();
            // Setting state 1 with a check-in time makes the row a waiting patient, the one the
            // call should pick.
            Sql(c => c.Execute("UPDATE Queue SET StateID = 1, CheckInTime = GETDATE() WHERE SerialNumber = @SerialNumber", queue));

            // "2" does not match the stored password "1" and is refused. The correct password is
            // sent next.
            Assert.Contains("密码错误", Responder(login + "2"));
            Assert.Contains("\"IsSuccess\":true", Responder(login + "1"));
            // A successful login records the doctor in the room in MRoom.
            Assert.Equal(room, Sql(c => c.QueryFirst<string>("SELECT RoomID FROM MRoom WHERE DoctorID = @doctor", new { doctor })));
            Responder("responderID=AndroidCall&action=call&param=" + Uri.EscapeDataString("{\"RoomId\":\"" + room + "\",\"DoctorId\":\"" + doctor + "\",\"BtnState\":\"Call\",\"ModelId\":3}"));
            // The call moves the waiting row from state 1 to 5.
            Assert.Equal(5, Sql(c => c.QueryFirst<int>("SELECT StateID FROM Queue WHERE SerialNumber = @SerialNumber", queue)));
        }

        [Fact]
        public void SelfHelp_FindsTheCardsRegistrationAndChecksItIn()
        {
            Queue queue = Registered();

            // The patient id is sent as the card number together with an unknown device. The
            // failure message is passed to Assert.True so that it shows if the lookup fails.
            var found = JsonHelper.DeserializeObject<ReturnSelfModel>(Responder("responderID=SelfHelp&action=GetQueueInfo&CardNo=" + patient + "&DeviceId=" + NewId()));
            Assert.True(found.IsSuccess, found.Msg);
            // The queue returned by the lookup is serialized with Newtonsoft and sent back for
            // check-in, so the check-in works on the server's own copy of the row.
            var answer = JsonHelper.DeserializeObject<ReturnSelfModel>(Responder("responderID=SelfHelp&action=SelfSend&QueueDATA=" + Uri.EscapeDataString(Newtonsoft.Json.JsonConvert.SerializeObject(found.Rows[0].queue))));

            Assert.True(answer.IsSuccess, answer.Msg);
            // Check-in moves the registered row from state 0 to 1.
            Assert.Equal(1, Sql(c => c.QueryFirst<int>("SELECT StateID FROM Queue WHERE SerialNumber = @SerialNumber", queue)));
        }
    }
}
