/*
 * Drives the server's BLL classes with the JSON the client would send. Most tests seed queue rows
 * through QueueDAL with the Patient helper, pass a serialized Queue and the operator's HelpModel
 * to a DoctorBLL, NurseBLL or DoctorHelpBLL method, then read the rows back by serial number to
 * check StateID and the call columns. The remaining tests cover BaseInterfaceBLL and
 * CheckUpItemMaintainBLL. Each BLL method reports through an out JSON string, which the tests
 * parse as Reslut or TReslut.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.BLL;
using NORTATRO.PELDEZA.Model.DB;
using NORTATRO.PELDEZA.Model.Exchange;
using NORTATRO.PELDEZA.Model.PELDEZAService;
using NORTATRO.PELDEZA.Server.BLL;
using NORTATRO.PELDEZA.Server.BLL.CommonBLL;
using NORTATRO.PELDEZA.Server.CallInterface;
using NORTATRO.PELDEZA.Server.Common;
using NORTATRO.PELDEZA.Server.DAL;
using Xunit;

namespace BLL.Tests
{
    /// <summary>
    /// The nurse and doctor jobs through the BLL entry points, with the JSON the client sends, on the
    /// database that db.sh makes. Each test uses a department, doctor and patients of its own.
    /// </summary>
    public class CallTests
    {
        private readonly JsonHelper json = new JsonHelper();
        private readonly QueueDAL queues = new QueueDAL();
        /// <summary>
        /// xUnit builds a new CallTests for every test, so each test gets new department, doctor
        /// and room ids and sees only its own rows.
        /// </summary>
        private readonly string dep = NewId(), doctor = NewId(), room = NewId();

        /// <summary>
        /// Takes the first 12 of the 32 hex digits of a new Guid, which is unlikely to repeat
        /// between tests.
        /// </summary>
        private static string NewId() { return Guid.NewGuid().ToString("N").Substring(0, 12); }

        /// <summary>
        /// Inserts a row for this test's department and doctor, with QueueNO and PrintQueueNO taken
        /// from no and the given StateID. The test fails if the insert is refused, and the object
        /// is returned so a test can change and update it.
        /// </summary>
        private Queue Patient(int no, int state)
        {
            // One local-time text serves as ValidDate, CheckInTime and RegDate.
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            Queue queue = new Queue
            {
                QueueID = NewId(), PatiInfoID = NewId(), PatiInfoName = "P" + no, SerialNumber = NewId(), QueueNO = no,
                PrintQueueNO = no.ToString(), DepartmentID = dep, DoctorID = doctor, StateID = state, IsDelete = 0,
                IsOrdinary = 0, EmergencyLevel = 0, ValidDate = now, CheckInTime = now, RegDate = now, QueueOrderType = "A",
            };
            Assert.True(queues.InsertQueue(queue));
            return queue;
        }

        /// <summary>
        /// The operator JSON that every BLL call takes beside its data: the test's doctor, logged
        /// into its department and room. The call tests expect CallDoctorID and CallRoomID to come
        /// from here.
        /// </summary>
        private string Help()
        {
            return json.GetJSON<HelpModel>(new HelpModel
            {
                OperationID = doctor, OperationName = "Doc", OperationLogin_DepID = dep, OperationLogin_RoomID = room, QueueType = 1
            });
        }

        /// <summary>
        /// Parses the out JSON as Reslut and fails with the server's Msg as the assertion message.
        /// </summary>
        private void Succeeds(string outJson)
        {
            Reslut reslut = json.ParseFormByJson<Reslut>(outJson);
            Assert.True(reslut.IsSuccess, reslut.Msg);
        }

        [Fact]
        public void DoctorCallsTheNextPatient()
        {
            Queue first = Patient(1, 1), second = Patient(2, 1);
            // The flag is set on the first row only; the test later checks that the call leaves it
            // at 1.
            first.IsAppointment = 1;
            Assert.True(queues.UpdateQueue(first));
            string outJson;
            // Only DepartmentID is sent, so the BLL picks the patient itself; the test expects the
            // row with QueueNO 1 to be called.
            new DoctorBLL().Call(json.GetJSON<Queue>(new Queue { DepartmentID = dep }), Help(), out outJson);

            Succeeds(outJson);
            Queue called = queues.GetQueueBySerialNumber(first.SerialNumber);
            // The called row is expected at StateID 5 with the operator's doctor and room, while
            // the other row stays at StateID 1.
            Assert.Equal(5, called.StateID);
            Assert.Equal(doctor, called.CallDoctorID);
            Assert.Equal(room, called.CallRoomID);
            Assert.Equal(1, called.IsAppointment);
            Assert.Equal(1, queues.GetQueueBySerialNumber(second.SerialNumber).StateID);
        }

        [Fact]
        public void ACallOrderComesBackOncePerPatientWithTheRoomAndTheVoiceText()
        {
            Queue row = Patient(1, 1), sameRow = Patient(2, 1);
            // Both rows now share one PatiInfoID, so the call order must come out once, not twice.
            sameRow.PatiInfoID = row.PatiInfoID;
            Assert.True(queues.UpdateQueue(sameRow));
            HelpModel help = json.ParseFormByJson<HelpModel>(Help());
            List<Queue> waiting = new List<Queue> { row, sameRow };

            // The waiting list holds both rows and the chosen list holds only row; Single fails if
            // zero orders or more than one come back.
            CallOrderJson order = new DoctorHelpBLL().Call(waiting, new List<Queue> { row }, help).Single();

            Assert.Equal("CALL", order.CallJson1);
            Assert.Equal(room, order.CallJson3);
            // CallJson5 must contain row's serial number, and CallJson7 is the spoken text built
            // from QueueNO 1 and the name P1.
            Assert.Contains(row.SerialNumber, order.CallJson5);
            Assert.Equal("请1号P1到就诊", order.CallJson7);
            // The row that was not chosen still ends at StateID 5, because it belongs to the same
            // patient.
            Assert.Equal(5, queues.GetQueueBySerialNumber(sameRow.SerialNumber).StateID);
        }

        [Fact]
        public void DoctorPassesThenEndsTreatment()
        {
            // Both rows start at StateID 5, and Pass and TreatmentEnd each take a JSON list of
            // queues.
            Queue passed = Patient(1, 5), ended = Patient(2, 5);
            string outJson;
            new DoctorBLL().Pass(json.GetJSON<List<Queue>>(new List<Queue> { passed }), Help(), out outJson);
            Succeeds(outJson);
            new DoctorBLL().TreatmentEnd(json.GetJSON<List<Queue>>(new List<Queue> { ended }), Help(), out outJson);
            Succeeds(outJson);

            Queue row = queues.GetQueueBySerialNumber(passed.SerialNumber);
            // Pass is expected to give StateID 2 and PassCount 1; TreatmentEnd is expected to give
            // StateID 6 and a treatment end time.
            Assert.Equal(2, row.StateID);
            Assert.Equal(1, row.PassCount);
            row = queues.GetQueueBySerialNumber(ended.SerialNumber);
            Assert.Equal(6, row.StateID);
            Assert.False(string.IsNullOrEmpty(row.TreatmentendTime));
        }

        [Fact]
        public void DoctorCallWithNoOneWaitingFails()
        {
            string outJson;
            // The department is new and has no rows, so the Reslut must report failure.
            new DoctorBLL().Call(json.GetJSON<Queue>(new Queue { DepartmentID = dep }), Help(), out outJson);
            Assert.False(json.ParseFormByJson<Reslut>(outJson).IsSuccess);
        }

        [Fact]
        public void NurseChecksAPatientInBehindTheWaitingOnes()
        {
            Patient(1, 1);
            // The arriving patient starts at StateID 0 with QueueNO 0. Check-in is expected to
            // give StateID 1 and QueueNO 2, one past the patient already waiting.
            Queue arrived = Patient(0, 0);
            string outJson;
            new NurseBLL().CheckIn(json.GetJSON<Queue>(arrived), Help(), out outJson);

            Succeeds(outJson);
            Queue row = queues.GetQueueBySerialNumber(arrived.SerialNumber);
            Assert.Equal(1, row.StateID);
            Assert.Equal(2, row.QueueNO);
        }

        [Fact]
        public void NurseRefusesAPatientComingBeforeTheEarlyWindow()
        {
            // Adds a department-level Configs row under code 1100003 with value 30; the department
            // id is new, so the row affects this test only.
            DB.ExecuteSql("sql", "INSERT INTO Configs (ParamCode, ParamValue, DefaultValue, StopFlag, DepartmentID) VALUES ('1100003', '30', '30', 0, @dep)", new { dep });
            Queue early = Patient(0, 0);
            // An appointment two hours ahead, which the test expects check-in to refuse under that
            // setting.
            early.AppointmentTime = DateTime.Now.AddHours(2).ToString("yyyy-MM-dd HH:mm:ss");
            string outJson;
            new NurseBLL().CheckIn(json.GetJSON<Queue>(early), Help(), out outJson);

            Assert.False(json.ParseFormByJson<Reslut>(outJson).IsSuccess);
            Assert.Equal(0, queues.GetQueueBySerialNumber(early.SerialNumber).StateID);
        }

        /// <summary>The hospital system sends a doctor with a password, then again without LOGIN_PASSWORD: the stored one stays.</summary>
        [Fact]
        public void HospitalStaffUpdateWithoutAPasswordKeepsTheStoredOne()
        {
            // {0} marks where the password element goes; the text has no other braces, so
            // string.Format leaves the rest unchanged.
            string xml = "<Request><Msg><STAFF_CODE>" + doctor + "</STAFF_CODE><STAFF_NAME>Doc</STAFF_NAME><SUBOR_DEPT_CODE>" + dep
                + "</SUBOR_DEPT_CODE><SUBOR_DEPT_NAME>Dep</SUBOR_DEPT_NAME><STAFF_CATEG_CODE>0</STAFF_CATEG_CODE>{0}</Msg></Request>";
            string outJson;
            new BaseInterfaceBLL().GetEmployee(string.Format(xml, "<LOGIN_PASSWORD>1</LOGIN_PASSWORD>"), out outJson);
            new BaseInterfaceBLL().GetEmployee(string.Format(xml, ""), out outJson);

            // The employee is looked up by doctor id and department, and its password must still
            // be 1 from the first call.
            Assert.Equal("1", new EmployeeDal().GetByDoctorId_DepId(doctor, dep).Password);
        }

        [Fact]
        public void NurseReturnsAPassedPatientToTheQueue()
        {
            Queue passed = Patient(1, 2);
            string outJson;
            // PassReturn receives an empty HelpModel list as its operator JSON.
            new NurseBLL().PassReturn(json.GetJSON<List<Queue>>(new List<Queue> { passed }), json.GetJSON<List<HelpModel>>(new List<HelpModel>()), out outJson);

            Succeeds(outJson);
            Assert.Equal(1, queues.GetQueueBySerialNumber(passed.SerialNumber).StateID);
        }

        [Fact]
        public void CheckUpItemsAreAddedFoundAndDeletedByDepartment()
        {
            // One item is serialized once and used both to insert and to delete.
            string items = json.GetJSON<List<CheckUpItem>>(new List<CheckUpItem> { new CheckUpItem { ItemID = "B01", DepID = dep, ItemName = "B-scan" } });
            CheckUpItemMaintainBLL bll = new CheckUpItemMaintainBLL();
            string outJson;
            bll.InsertCheckUpItem(items, out outJson);
            Succeeds(outJson);
            bll.GetCheckUpItemByDepID(dep, out outJson);
            // The lookup by department must return exactly the inserted item.
            Assert.Equal("B-scan", json.ParseFormByJson<TReslut<CheckUpItem>>(outJson).TList.Single().ItemName);

            bll.DeleteCheckUpItem(items, out outJson);
            Succeeds(outJson);
            bll.GetCheckUpItemByDepID(dep, out outJson);
            Assert.Empty(json.ParseFormByJson<TReslut<CheckUpItem>>(outJson).TList);
        }
    }
}
