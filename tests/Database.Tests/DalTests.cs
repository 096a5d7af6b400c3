/*
 * Runs server data-access classes directly against the live databases and checks what their
 * queries filter, order, compute or format. Each test inserts rows under fresh ids and then reads
 * them back through other DAL methods of the same area. NewQueue builds the queue row that the
 * queue, report and pharmacy tests adjust before inserting. Some tests delete what they made. The
 * others leave their rows behind and rely on the fresh ids to keep runs apart.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.BLL;
using NORTATRO.PELDEZA.Model.DB;
using NORTATRO.PELDEZA.Model.WeChat;
using NORTATRO.PELDEZA.Server.DAL;
using NORTATRO.PELDEZA.Server.DAL.WeChatDAL;
using Xunit;

namespace Database.Tests
{
    /// <summary>
    /// DAL methods of the login, nurse queue and doctor call paths on the databases that db.sh makes
    /// (T-SQL through the SQL Server stand-in on PostgreSQL; "mysql" on MariaDB). Each test uses rows
    /// of its own, keyed by a fresh id.
    /// </summary>
    public class DalTests
    {
        /// <summary>
        /// Keeps the first 12 of the 32 hex digits of a new Guid, so ids from different tests and
        /// runs are unlikely to meet.
        /// </summary>
        static string NewId() { return Guid.NewGuid().ToString("N").Substring(0, 12); }

        /// <summary>
        /// Builds an unsaved row in state 1, not deleted, order type "A", with all three dates set
        /// to now. QueueNO and PrintQueueNO both carry no, and the name is "P" + no, which the
        /// pharmacy test's expected "P4" depends on.
        /// </summary>
        static Queue NewQueue(string dep, string room, int no)
        {
            // The Queue date properties take text, so now is formatted down to the second.
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            return new Queue
            {
                QueueID = NewId(), PatiInfoID = NewId(), PatiInfoName = "P" + no, SerialNumber = NewId(), QueueNO = no,
                PrintQueueNO = no.ToString(), DepartmentID = dep, RoomID = room, StateID = 1, IsDelete = 0, IsOrdinary = 0,
                EmergencyLevel = 0, ValidDate = now, CheckInTime = now, RegDate = now, QueueOrderType = "A",
            };
        }

        [Fact]
        public void LoginFindsTheEmployeeInsertedUpdatedAndDeleted()
        {
            var dal = new EmployeeDal();
            var doctor = new Employee { DoctorID = NewId(), DepartmentID = NewId(), DoctorName = "Doc", Password = "1", EmployeeType = "1" };
            Assert.True(dal.InsertEmployeee(doctor));
            // Login is given only the doctor and department ids, no password. After the delete it
            // returns null rather than throwing.
            var login = new LoginDal().Login(new Doctor { DoctorID = doctor.DoctorID, DepartmentID = doctor.DepartmentID });
            Assert.Equal("Doc", login.DoctorName);

            // Single also asserts that the new employee has exactly one department row. The update
            // and delete are then given that row as it was read back.
            var row = dal.GetDepListByEmployeeId(doctor.DoctorID).Single();
            row.DoctorName = "Doc2";
            Assert.True(dal.UpdateEmployeeList(new List<Employee> { row }));
            Assert.Equal("Doc2", new LoginDal().Login(new Doctor { DoctorID = doctor.DoctorID, DepartmentID = doctor.DepartmentID }).DoctorName);
            Assert.True(dal.DeleteEmployeeList(new List<Employee> { row }));
            Assert.Null(new LoginDal().Login(new Doctor { DoctorID = doctor.DoctorID, DepartmentID = doctor.DepartmentID }));
        }

        [Fact]
        public void NurseQueueReadsTodaysRoomQueueInOrder()
        {
            string dep = NewId(), room = NewId();
            var dal = new QueueDAL();
            // Numbers 2 and 1 are inserted in that order, so the expected { 1, 2 } proves the list
            // is sorted by QueueNO and not by insertion.
            Assert.True(dal.InsertQueue(NewQueue(dep, room, 2)));
            Assert.True(dal.InsertQueue(NewQueue(dep, room, 1)));
            var other = NewQueue(dep, room, 3);
            // This row is marked deleted, so the room list must leave it out.
            other.IsDelete = 1;
            Assert.True(dal.InsertQueue(other));

            var list = dal.GetQueueByRoomID(room, dep);
            Assert.Equal(new[] { 1, 2 }, list.Select(q => q.QueueNO).ToArray());
            // The maximum is 3, which only the deleted row carries, so GetMaxPrintQueueNo does not
            // filter on IsDelete.
            Assert.Equal(3, dal.GetMaxPrintQueueNo(dep));
        }

        [Fact]
        public void DoctorCallIsTimedInTheDepartmentReport()
        {
            // The trailing space lets a time be appended directly, for example "yyyy-MM-dd " +
            // "08:00:00".
            string dep = NewId(), room = NewId(), day = DateTime.Now.ToString("yyyy-MM-dd ");
            Assert.True(new DepartmentDAL().InserDept(new Department { DepartmentID = dep, DepartmentName = "Dept" }));
            var dal = new QueueDAL();
            var queue = NewQueue(dep, room, 1);
            queue.CheckInTime = day + "08:00:00";
            Assert.True(dal.InsertQueue(queue));

            // Worked example: check-in 08:00, begin 08:05, end 08:15. The wait is 08:05 - 08:00 =
            // 300 s and the visit is 08:15 - 08:05 = 600 s, the values asserted below.
            queue.StateID = 5;
            queue.Treatmentbegintime = day + "08:05:00";
            queue.TreatmentendTime = day + "08:15:00";
            Assert.True(dal.UpdateQueue(queue));
            // The range is today only, limited to this department; Single asserts one report row
            // for it.
            var report = new HWGBIDAL().GetDepartment_AverageWaitTime_AverageVisitTime(
                new NORTATRO.PELDEZA.Model.HWGBI.BIParameter { SearchStartDate = DateTime.Today, SearchLastDate = DateTime.Today, SearchDepID = new List<string> { dep } }).Single();
            Assert.Equal(300, report.AverageWaitTime);
            Assert.Equal(600, report.AverageVisitTime);
            Assert.True(dal.DeleteQueues(new List<Queue> { queue }));
            // After DeleteQueues the room list is empty again.
            Assert.Empty(dal.GetQueueByRoomID(room, dep));
        }

        [Fact]
        public void PharmacyScreenShowsNameAndNumberAsTheDepartmentSets()
        {
            string dep = NewId(), device = NewId();
            // The config row is tied to the department, and the terminal's AddressID links the
            // device to that department. With ParamValue "2", the expected name carries the print
            // number after the patient name.
            Assert.True(new ConfigsDal().InsertDepConfig(new Configs { ParamCode = "1300005", ParamValue = "2", DepartmentID = dep, StopFlag = 0 }));
            Assert.True(new MTerminalDAL().InsertMTerminalList(new List<MTerminal> { new MTerminal { MterID = NewId(), DeviceId = device, AddressID = dep, DeviceType = "2" } }));
            var queue = NewQueue(dep, NewId(), 4);
            // The pharmacy view is asked for type "E" below, so the row must carry that order
            // type.
            queue.QueueOrderType = "E";
            Assert.True(new QueueDAL().InsertQueue(queue));
            var row = new ViewQueueDAL().PharmacyViewRedayPatiModelisall(device, "E").Single();
            // "P4" comes from NewQueue's name for number 4, and "4" comes from its PrintQueueNO.
            Assert.Equal("P4<font color='blue'>(4号)</font>", row.PatiInfoName);
        }

        [Fact]
        public void SelfServiceWaitReadsTheDepartmentsTreatmentTimeItUpdated()
        {
            string dep = NewId();
            var dal = new DepTreatmentTimeDAL();
            // The row is written through the generic DB.Insert on the "sql" connection. Its
            // WaitTime of 5 is then replaced by the update, and the read returns 300.
            Assert.True(NORTATRO.PELDEZA.Server.Common.DB.Insert("sql", new DepTreatmentTime { DepID = dep, WaitTime = 5, MaxWaitTime = 20 }));
            Assert.True(dal.UpdateDepTreatmentTimeByDepId(dep, 300));
            Assert.Equal(300, dal.GetDepTreatmentTimeByDepId(dep));
        }

        [Fact]
        public void NextSerialReadsTodaysHighestNumber()
        {
            string dep = NewId();
            var dal = new SerialDAL();
            Assert.True(dal.InsertSerial(new Serial { SerialId = NewId(), DepartmentID = dep, QueueNo = "3", Date = DateTime.Today }));
            Assert.True(dal.InsertSerial(new Serial { SerialId = NewId(), DepartmentID = dep, QueueNo = "7", Date = DateTime.Today }));
            // The serial dated yesterday has the highest number, 9. The expected "7" therefore
            // shows that only today's serials are compared.
            Assert.True(dal.InsertSerial(new Serial { SerialId = NewId(), DepartmentID = dep, QueueNo = "9", Date = DateTime.Today.AddDays(-1) }));
            Assert.Equal("7", dal.GetMAXSerial(dep, null, null).Single().QueueNo);
        }

        [Fact]
        public void QueueLogInfoGoesToTheTableMadeFromItsBase()
        {
            string serial = NewId();
            var dal = new QueueLogInfoDAL();
            // A TransferTreatment entry is read back by its serial number with the department it
            // named.
            Assert.True(dal.InsertQueueLogInfo(new HelpModel { SerialNumber = serial, PatiName = "P", OperationType = "TransferTreatment", TransferTreatment_DepID = "D9" }));
            Assert.Equal("D9", dal.GetTransferLogBySerialNumber(serial).TransferTreatment_DepID);
        }

        [Fact]
        public void WeChatHospitalInfoOnMysql()
        {
            var dal = new WeChatHospitalInfoDAL();
            string id = NewId();
            Assert.True(dal.Insert(new WeChatHospitalInfo { HospitalId = id, HospitalName = "H" }));
            // Other hospitals may already be in the table, so the row is picked out by its id
            // before its name is checked.
            Assert.Equal("H", dal.GetALL().Single(h => h.HospitalId == id).HospitalName);
            Assert.True(dal.Delete(id));
        }
    }
}
