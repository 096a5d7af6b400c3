/*
 * Sends display-screen and admin requests to the responder handler by responderID and action,
 * against rows each test makes for itself. xUnit builds a new instance for each test, so the id
 * fields are fresh every time. Screen binds the device to a room and puts one patient of that room
 * in today's queue. Most requests are plain GETs by DeviceId. The unbinding test instead shares
 * one cookie container between a sign-in request and the responder call, then checks that the
 * terminal row is gone and that the log row names the account.
 */
using System;
using System.IO;
using System.Net;
using Dapper;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Server.Common;
using Xunit;
using static Server.Web.Tests.ServerFixture;

namespace Server.Web.Tests
{
    /// <summary>
    /// The display screens' and admin pages' requests to PELDEZAResponder.ashx, one per responderID family, on rows of their own.
    /// </summary>
    [Collection("server")]
    public class ResponderTests
    {
        /// <summary>
        /// The patient name gets a letter prefix so that it is a distinct string to search for in
        /// the answer.
        /// </summary>
        private readonly string device = NewId(), department = NewId(), room = NewId(), patient = "P" + NewId();

        /// <summary>The screen bound to a room (LED number 1) of a department, and one patient of the room today.</summary>
        private void Screen(int state, string queueOrderType)
        {
            // The terminal row ties the device to the room through AddressID, within the
            // department.
            Insert(new MTerminal { MterID = NewId(), DeviceId = device, DepartmentID = department, AddressID = room, AddressName = "Room " + room, DeviceType = "1" });
            Insert(new Room { RoomID = room, DepartmentID = department, RoomName = "Room " + room, LEDRoomNo = "1" });
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // ValidDate is today's date without a time; CheckInTime, RegDate and AppointmentTime
            // all take the current moment.
            Insert(new Queue { QueueID = NewId(), PatiInfoID = NewId(), PatiInfoName = patient, SerialNumber = NewId(), QueueNO = 1, PrintQueueNO = "1", DepartmentID = department, RoomID = room, RoomName = "Room " + room, StateID = state, IsDelete = 0, IsOrdinary = 0, EmergencyLevel = 0, ValidDate = DateTime.Now.ToString("yyyy-MM-dd"), CheckInTime = now, RegDate = now, AppointmentTime = now, QueueOrderType = queueOrderType });
        }

        /// <summary>Queue: the patients of the screen's rooms; Clinic: the room's waiting patients; Drug: the pharmacy's patients ready to collect.</summary>
        [Theory]
        [InlineData("responderID=Queue&action=LoadAll&bypati=1", 1, "A")]
        [InlineData("responderID=Clinic&action=waitPatis", 1, "A")]
        [InlineData("responderID=Drug&action=ReadyPatients", (int)EPatientStatus.预备领药, "E")]
        public void TheScreenListsThePatientOfItsRoom(string request, int state, string queueOrderType)
        {
            // Each InlineData row gives the state and order type its family's list is expected to
            // show; the Drug row takes its state from EPatientStatus.
            Screen(state, queueOrderType);
            // The screen is identified by DeviceId, appended after the family's own query.
            string answer = Get("PELDEZAResponder.ashx?" + request + "&DeviceId=" + device);
            Assert.Contains(patient, answer);
            Assert.Contains("Room " + room, answer);
        }

        /// <summary>A department whose only triage patient is being called has no waiting group; the screen still gets its answer.</summary>
        [Fact]
        public void Queue_LoadAllQueue_AnswersWhileTheDepartmentsOnlyPatientIsCalled()
        {
            Screen(5, "A");
            // Set after the insert, since Screen always writes IsOrdinary as 0.
            Sql(c => c.Execute("UPDATE Queue SET IsOrdinary = 1 WHERE PatiInfoName = @patient", new { patient }));
            string answer = Get("PELDEZAResponder.ashx?responderID=Queue&action=LoadAllQueue&DeviceId=" + device);
            // The answer still carries the QueueListModel payload but does not list the called
            // patient.
            Assert.Contains("QueueListModel", answer);
            Assert.DoesNotContain(patient, answer);
        }

        [Fact]
        public void Schedule_Register_ShowsAStoppedClinicInPlaceOfItsCount()
        {
            string doctor = NewId();
            Insert(new Employee { DoctorID = doctor, DepartmentID = department, DoctorName = "Doc " + doctor, Password = "1", EmployeeType = "1" });
            // Inserted directly by SQL: a resource for today, keyed by the doctor's id, with
            // StopFlag 1 and a RemainAmount of 5 that the answer should not show as a count.
            Sql(c => c.Execute("INSERT INTO TreatmentResource (ResourceID, DepartmentID, DoctorID, DateID, WorkSessionID, StopFlag, RemainAmount, ShiftNo) VALUES (@doctor, @department, @doctor, @today, '1', 1, 5, '1')", new { doctor, department, today = DateTime.Today }));

            string answer = Get("PELDEZAResponder.ashx?responderID=Schedule&action=Register&dept=" + department + "&DeviceId=" + device);

            Assert.Contains("Doc " + doctor, answer);
            Assert.Contains("停诊", answer);
        }

        /// <summary>The admin site signs the user in (stand-in SignIn.ashx) and, in the same session, unbinds the room from the screen.</summary>
        [Fact]
        public void Terminal_DelBindMTerminal_UnbindsTheRoomAndLogsTheSignedInAccount()
        {
            Insert(new MTerminal { MterID = NewId(), DeviceId = device, DepartmentID = department, AddressID = room, AddressName = "Room " + room, DeviceType = "1" });
            string account = NewId();
            // Both requests use one cookie container, so the session created by the sign-in
            // carries over to the responder call.
            CookieContainer session = new CookieContainer();
            Func<string, string> get = path =>
            {
                // The shared container has to be set on each request, because HttpWebRequest keeps
                // no cookies without one.
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Url + path);
                request.CookieContainer = session;
                using (StreamReader reader = new StreamReader(request.GetResponse().GetResponseStream()))
                    return reader.ReadToEnd();
            };

            get("SignIn.ashx?account=" + account + "&name=Admin");
            // Unbinding is asked by DeviceId together with RoomID.
            string answer = get("PELDEZAResponder.ashx?responderID=Terminal&action=DelBindMTerminal&DeviceId=" + device + "&RoomID=" + room);

            Assert.Contains("解除成功", answer);
            // No terminal row remains for the device.
            Assert.Equal(0, Sql(c => c.QueryFirst<int>("SELECT COUNT(*) FROM MTerminal WHERE DeviceId = @device", new { device })));
            // Same suffix rule for the log table: monthly when that Configs value is "1", daily
            // otherwise.
            string period = Sql(c => c.QueryFirst<string>("SELECT ParamValue FROM Configs WHERE ParamCode = '0100006'")) == "1" ? "yyyyMM" : "yyyyMMdd";
            // The log row holds the signed-in account as OperationID and the device id, behind a
            // text prefix, as SerialNumber.
            Assert.Equal(account, Sql(c => c.QueryFirst<string>("SELECT OperationID FROM QueueLogInfo_" + DateTime.Now.ToString(period) + " WHERE SerialNumber = @serial AND OperationType = 'DelBindMTerminal'", new { serial = "DeviceId：" + device })));
        }
    }
}
