/*
 * Calls the service's three dispatch entry points the way the clients do. Each call passes a BLL
 * from BllList, a method name as a string and, where the entry point takes them, the parameters as
 * JSON from the client's JsonHelper. Each test seeds rows under fresh ids from NewId, so tests do
 * not see each other's rows. It then parses the JSON answer and checks either that answer or the
 * database through Sql.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using NORTATRO.PELDEZA.Client.BFL;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.BLL;
using NORTATRO.PELDEZA.Model.PELDEZAService;
using NORTATRO.PELDEZA.Model.View;
using Xunit;
using static Server.Web.Tests.ServerFixture;

namespace Server.Web.Tests
{
    /// <summary>
    /// The clients' calls, as 006's BFL classes make them with their SOAP proxy, through PELDEZAService.asmx,
    /// its dispatcher and the BLL to the database.
    /// </summary>
    [Collection("server")]
    public class PELDEZAServiceTests
    {
        [Fact]
        public void DoPeldezaMethod_AnswersTheDepartmentOfTheEmployee()
        {
            string doctor = NewId(), department = NewId();
            Insert(new Employee { DoctorID = doctor, DepartmentID = department, DoctorName = "Doc", Password = "1", EmployeeType = "1" });
            Insert(new Department { DepartmentID = department, DepartmentName = "Dept " + department });

            // Param carries only EmployeeID; the answer is read as a TReslut whose TList holds
            // employee-department view rows.
            var answer = JsonHelper.ParseFormByJson<TReslut<V_Employee_Department>>(Service().DoPeldezaMethod(BllList.LoginBLL, "GetDepListByEmployeeId", JsonHelper.GetJSON<Param>(new Param { EmployeeID = doctor })));

            Assert.True(answer.IsSuccess, answer.Msg);
            Assert.Equal("Dept " + department, answer.TList.Single().DepartmentName);
        }

        [Fact]
        public void DoPeldezaMethodAndHelpStr_CancelsTheCheckInAndLogsTheHelpRows()
        {
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), serial = NewId(), department = NewId();
            Insert(new Queue { QueueID = NewId(), PatiInfoID = NewId(), PatiInfoName = "P", SerialNumber = serial, QueueNO = 1, PrintQueueNO = "1", DepartmentID = department, RoomID = NewId(), StateID = 1, IsDelete = 0, IsOrdinary = 0, EmergencyLevel = 0, ValidDate = now, CheckInTime = now, RegDate = now, QueueOrderType = "A" });
            // Reads the row back, so the queue sent to CancelCheckIn is the one stored, ids and
            // all.
            var queue = Sql(c => c.QueryFirst<Queue>("SELECT * FROM Queue WHERE SerialNumber = @serial", new { serial }));
            var help = new HelpModel { SerialNumber = serial, PatiName = "P", OperationType = "TransferTreatment", TransferTreatment_DepID = department };

            // The help rows travel as a second JSON argument, serialized separately from the queue
            // list.
            var answer = JsonHelper.ParseFormByJson<Reslut>(Service().DoPeldezaMethodAndHelpStr(BllList.NurseBLL, "CancelCheckIn", JsonHelper.GetJSON<List<Queue>>(new List<Queue> { queue }), JsonHelper.GetJSON<List<HelpModel>>(new List<HelpModel> { help })));

            Assert.True(answer.IsSuccess, answer.Msg);
            // The cancelled check-in leaves the queue row's StateID at 0.
            Assert.Equal(0, Sql(c => c.QueryFirst<int>("SELECT StateID FROM Queue WHERE SerialNumber = @serial", new { serial })));
            // The log table name carries a period suffix: a month's table (yyyyMM) when that
            // Configs value is "1", otherwise a day's table (yyyyMMdd).
            string period = Sql(c => c.QueryFirst<string>("SELECT ParamValue FROM Configs WHERE ParamCode = '0100006'")) == "1" ? "yyyyMM" : "yyyyMMdd";
            // The help row is logged with the TransferTreatment_DepID it was sent with.
            Assert.Equal(department, Sql(c => c.QueryFirst<string>("SELECT TransferTreatment_DepID FROM QueueLogInfo_" + DateTime.Now.ToString(period) + " WHERE SerialNumber = @serial", new { serial })));
        }

        [Fact]
        public void DoPeldezaMethodNoParam_AnswersTheNurses()
        {
            string nurse = NewId();
            Insert(new Employee { DoctorID = nurse, DepartmentID = NewId(), DoctorName = "Nurse", Password = "1", EmployeeType = "02" });

            var nurses = JsonHelper.ParseFormByJson<List<Employee>>(Service().DoPeldezaMethodNoParam(BllList.AdminNurseBLL, "GetAllNurse"));

            // Checked with Contains rather than equality, since other nurses may already be in the
            // table.
            Assert.Contains(nurses, e => e.DoctorID == nurse);
        }

        /// <summary>A room with no row is answered with JSON null, which the client reads as no room.</summary>
        [Fact]
        public void GetByRoomId_AnswersNullForARoomWithNoRow()
        {
            // The raw answer is compared as text with the JSON literal null.
            Assert.Equal("null", Service().DoPeldezaMethod(BllList.LoginBLL, "GetByRoomId", JsonHelper.GetJSON<Param>(new Param { RoomID = NewId(), DepartmentID = NewId() })));
        }

        [Fact]
        public void AnUnknownMethod_AnswersAFailedResultThatNamesIt()
        {
            // The method is named by a string looked up at run time, and an unknown name comes
            // back as a failed TReslut.
            var answer = JsonHelper.ParseFormByJson<TReslut<Room>>(Service().DoPeldezaMethod(BllList.LoginBLL, "NoSuchMethod", "{}"));

            Assert.False(answer.IsSuccess);
            Assert.Contains("NoSuchMethod", answer.Msg);
        }
    }
}
