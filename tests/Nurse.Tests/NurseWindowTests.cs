/*
 * Drives the nurse station window through its private handlers and fields against the server. Each
 * test instance builds its own department, two rooms and a nurse bound to that department, and
 * queues today's patients there. The constructor sets the Config login fields and opens the
 * window. Click invokes a handler while a timer answers message boxes and hands other modal
 * windows, in order, to the test's steps. SelectDepartment and SelectPatient put the window in the
 * state a handler acts on. Assertions read both the window's grids and the stored queue rows.
 * witLocal.xml is created only when absent and then deleted again in Dispose.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dapper;
using NORTATRO.PELDEZA.Client.BFL;
using NORTATRO.PELDEZA.Client.Business;
using NORTATRO.PELDEZA.Client.Common;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.DB;
using Server.Web.Tests;
using Xunit;

namespace Nurse.Tests
{
    /// <summary>
    /// The nurse station driven through its own handlers against the server.
    /// Each test makes a department of its own with two rooms, binds a new nurse to it and queues
    /// today's patients there through the client's calls.
    /// </summary>
    public class NurseWindowTests : IDisposable, IClassFixture<ServerFixture>
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test gets fresh ids and therefore its
        /// own department, rooms and nurse.
        /// </summary>
        readonly string dep = NewId(), room1 = NewId(), room2 = NewId(), nurseId = NewId();
        readonly NORTATRO.PELDEZA.Client.Business.Nurse nurse;

        /// <summary>
        /// 10 hex characters from a new GUID.
        /// </summary>
        static string NewId() { return Guid.NewGuid().ToString("N").Substring(0, 10); }

        public NurseWindowTests()
        {
            // The client proxy is pointed at the server before the first call below.
            ServerFixture.PointClient();
            Assert.True(new DepartmentMaintainBFL().InsertDeptList(new List<Department> { new Department { DepartmentID = dep, DepartmentName = "护" + dep, DepartmentType = "2" } }).IsSuccess);
            Assert.True(new RoomMaintainBFL().InsertRoomList(new List<Room> { NewRoom(room1, "一诊室", 1), NewRoom(room2, "二诊室", 2) }).IsSuccess);
            Assert.True(new DoctorMaintainBFL().InsertEmployee(new List<Employee> { new Employee { DoctorID = nurseId, DoctorName = "护士" + nurseId, DepartmentID = dep, DepartmentName = "护" + dep, EmployeeType = "02", Password = "1" } }).IsSuccess);
            // Binds the new nurse to the department, so the nurse window lists it.
            Assert.True(new NurseRoomBFL().InsertMNurse(new Param { EmployeeID = nurseId, DepartmentID = dep, DepartmentType = 2 }).IsSuccess);
            // The login fields are set before the window is created below.
            Config.LoginID = nurseId;
            Config.LoginName = "护士" + nurseId;
            Config.LoginDepID = dep;
            Config.LoginDepName = "护" + dep;
            // keepLocal records whether the file already existed, so Dispose deletes only a file
            // this test created.
            keepLocal = File.Exists(LocalFile);
            if (!keepLocal)
            {
                LocalConfigHelper.CreateXMLDoc("LastDocId", "LastPwd", "LastDeptId", "LastDeptName", "LastRoomId", "LastRoomName", "IsRememb", "IsAutologin");
            }
            nurse = new NORTATRO.PELDEZA.Client.Business.Nurse();
            nurse.Show();
            // Lets the shown window process its pending messages before a test acts on it.
            Application.DoEvents();
        }

        public void Dispose()
        {
            nurse.Close();
            nurse.Dispose();
            if (!keepLocal)
            {
                File.Delete(LocalFile);
            }
        }

        /// <summary>witLocal.xml, which the windows keep beside the program (here the test host)</summary>
        static readonly string LocalFile = Path.Combine(Application.StartupPath, "witLocal.xml");
        readonly bool keepLocal;

        Room NewRoom(string id, string name, int no)
        {
            // Both rooms share the department and ModelID 2, and differ only in id, name and
            // number.
            return new Room { RoomID = id, RoomName = name, RoomNo = no, DepartmentID = dep, DepartmentName = "护" + dep, ModelID = 2 };
        }

        /// <summary>Queues a patient today in the given room and state, as the server's manual entry does.</summary>
        Queue AddPatient(string name, string room, int state)
        {
            // Every patient gets QueueOrder 5, QueueOrderType "A" and today's ValidDate; only the
            // name, room and state vary between calls.
            var q = new Queue
            {
                QueueID = NewId(), PatiInfoID = NewId(), PatiInfoName = name, SerialNumber = NewId(), DepartmentID = dep, DepartmentName = "护" + dep,
                RoomID = room, RoomName = room == room1 ? "一诊室" : "二诊室", StateID = state, IsDelete = 0, IsOrdinary = 0, EmergencyLevel = 0, QueueOrder = 5, QueueOrderType = "A",
                SourceID = "040100100", WorkSessionID = "3", ValidDate = DateTime.Today.ToString("yyyy-MM-dd"), AppointmentTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                RegDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), CheckInTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), Note = "手工录入",
            };
            // The insert must succeed, or the test stops here.
            Assert.True(new QueueInputBFL().InsertQueue(new Param { QueueType = 2, queue = q }).IsSuccess);
            return q;
        }

        /// <summary>
        /// SerialNumber comes from NewId and is unique, so exactly one stored row is expected;
        /// Single throws otherwise.
        /// </summary>
        static Queue Stored(Queue q) { return new NurseBFL().GetQueueBySerialNumber(q).Single(); }

        /// <summary>
        /// Public is included so the same helper also reads the window's public fields.
        /// </summary>
        T Field<T>(object o, string name) { return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o); }

        /// <summary>Clicks a handler; each window it opens goes to the next step and is closed after it, message boxes are answered OK and their texts returned.</summary>
        List<string> Click(object form, string handler, params Action<Form>[] steps)
        {
            // The handler gets null as sender and EventArgs.Empty as its arguments.
            return Click(() => form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty }), steps);
        }

        /// <summary>As Click, with a click of the window's own control.</summary>
        List<string> Click(Action click, params Action<Form>[] steps)
        {
            var messages = new List<string>();
            // Steps are used in the order windows appear. Dequeue throws if a window that is not a
            // message box opens with no step left.
            var pending = new Queue<Action<Form>>(steps);
            var handled = new HashSet<Form>();
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    // handled.Add is true only the first time a window is seen, so each window is
                    // dealt with once although the timer keeps ticking while it is open.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && handled.Add(f)).ToList())
                    {
                        // A message box is recognised by its class name, and its text is read from
                        // the private msgbox_text field.
                        if (f.GetType().Name == "MessageBoxForm")
                        {
                            messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                            // Setting DialogResult on the modal box closes it, and its ShowDialog
                            // returns OK.
                            f.DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            Action<Form> step = pending.Dequeue();
                            // BeginInvoke runs the step once the window's own modal loop is
                            // pumping; the Close after it lets the opening handler go on.
                            f.BeginInvoke(new Action(() =>
                            {
                                step(f);
                                f.Close();
                            }));
                        }
                    }
                };
                timer.Start();
                // The click runs on this thread; the timer ticks only while modal loops inside it
                // pump messages, and it is disposed once the click returns.
                click();
            }
            return messages;
        }

        /// <summary>Reloads the doctors' visits (刷新卡片) and selects the department in the tree, which lists its queue.</summary>
        void SelectDepartment()
        {
            Click(nurse, "刷新卡片_Click");
            // Single: exactly one tree node must belong to this test's department.
            nurse.tvDoctorList.SelectedNode = nurse.tvDoctorList.Nodes.Cast<TreeNode>().Single(n => ((NORTATRO.PELDEZA.Model.View.V_DoctorVisitInfo)n.Tag).DepartmentID == dep);
            // Lets the selection's handling fill the queue grids before they are read.
            Application.DoEvents();
        }

        string[] Names(string grid)
        {
            // The rows are bound to Queue objects, so names are read from DataBoundItem.
            return Field<DataGridView>(nurse, grid).Rows.Cast<DataGridViewRow>().Select(r => ((Queue)r.DataBoundItem).PatiInfoName).ToArray();
        }

        /// <summary>Shows the tab of the grid and selects the patient's row in it.</summary>
        void SelectPatient(string grid, string tab, Queue q)
        {
            var tabs = Field<DevComponents.DotNetBar.SuperTabControl>(nurse, "stcQueue");
            // The tab is shown before its grid's row is selected.
            tabs.SelectedTabIndex = tabs.Tabs.IndexOf(Field<DevComponents.DotNetBar.SuperTabItem>(nurse, tab));
            var dg = Field<DataGridView>(nurse, grid);
            DataGridViewRow row = dg.Rows.Cast<DataGridViewRow>().Single(r => ((Queue)r.DataBoundItem).SerialNumber == q.SerialNumber);
            // The first visible cell, because DataGridView refuses a hidden cell as CurrentCell.
            dg.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        }

        [Fact]
        public void QueueTree_ListsTheDepartmentsPatientsByState()
        {
            AddPatient("甲", room1, 0);
            AddPatient("乙", room2, 0);
            AddPatient("丙", room1, 1);
            SelectDepartment();

            // The department's node has one child per room.
            Assert.Equal(new[] { "一诊室", "二诊室" }, nurse.tvDoctorList.SelectedNode.Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(t => t).ToArray());
            // State 0 patients appear under not checked in and state 1 patients under checked in;
            // the tab caption counts the two state-0 patients.
            Assert.Equal(new[] { "乙", "甲" }, Names("dgUnCheckIn").OrderBy(n => n).ToArray());
            Assert.Equal(new[] { "丙" }, Names("dgCheckIn"));
            Assert.Equal("未报到(2)", Field<DevComponents.DotNetBar.SuperTabItem>(nurse, "stiNonCheckin").Text);
        }

        [Fact]
        public void CheckIn_QueuesTheSelectedPatient()
        {
            Queue q = AddPatient("丁", room1, 0);
            SelectDepartment();
            SelectPatient("dgUnCheckIn", "stiNonCheckin", q);

            Assert.Contains("患者报到成功！", Click(nurse, "btnCheckIn_Click"));
            // Check-in moves the stored row from state 0 to 1.
            Assert.Equal(1, Stored(q).StateID);
            Assert.Equal(new[] { "丁" }, Names("dgCheckIn"));
        }

        [Fact]
        public void CheckIn_WithNoPatientSelected_SaysSo()
        {
            AddPatient("戊", room1, 0);
            SelectDepartment();
            // With no current cell in dgQueueAll the handler refuses, and the patient stays
            // unchecked.
            Field<DataGridView>(nurse, "dgQueueAll").CurrentCell = null;

            Assert.Equal(new[] { "没有选中可以操作的患者，请确认后重试！" }, Click(nurse, "btnCheckIn_Click"));
            Assert.Equal(new[] { "戊" }, Names("dgUnCheckIn"));
        }

        [Fact]
        public void PreCall_CallsTheWaitingPatient()
        {
            Queue q = AddPatient("己", room1, 1);
            SelectDepartment();
            SelectPatient("dgCheckIn", "stiQueueing", q);

            Assert.Equal(new[] { "呼叫成功！" }, Click(nurse, "btnAppointmentCall_Click"));
        }

        /// <summary>队列调整: answers the position prompt with the text and clicks 确定.</summary>
        List<string> Jump(string position)
        {
            return Click(nurse, "btnQueueJump_Click", prompt =>
            {
                // The prompt has exactly one TextBox; its AcceptButton is clicked as the confirm.
                prompt.Controls.OfType<TextBox>().Single().Text = position;
                ((Button)prompt.AcceptButton).PerformClick();
            });
        }

        [Fact]
        public void Jump_MovesThePatientToTheGivenPosition()
        {
            AddPatient("庚", room1, 1);
            AddPatient("辛", room1, 1);
            Queue third = AddPatient("卯", room1, 1);
            SelectDepartment();
            SelectPatient("dgCheckIn", "stiQueueing", third);

            // Position 1 moves the third patient to the front: 卯, 庚, 辛.
            Assert.Contains("插队成功！", Jump("1"));
            Assert.Equal(new[] { "卯", "庚", "辛" }, Names("dgCheckIn"));
        }

        [Fact]
        public void Jump_RefusesAPositionThatIsNoNumber()
        {
            AddPatient("庚", room1, 1);
            Queue second = AddPatient("辛", room1, 1);
            SelectDepartment();
            SelectPatient("dgCheckIn", "stiQueueing", second);

            // A non-digit position is refused and the order stays as queued.
            Assert.Equal(new[] { "队列号只能输入数字，请确定后重试！" }, Jump("一"));
            Assert.Equal(new[] { "庚", "辛" }, Names("dgCheckIn"));
        }

        [Fact]
        public void BatchPreCall_CallsEachPatientToItsOwnRoom()
        {
            Queue a = AddPatient("辰", room1, 1), b = AddPatient("巳", room2, 1);
            SelectDepartment();

            // The batch window's own OK handler is invoked; no message box is expected.
            Click(nurse, "btnBacthAppointmentCall_Click", batch => batch.GetType().GetMethod("btnOK_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(batch, new object[] { null, EventArgs.Empty }));
            // The operation log lives in a monthly table whose name carries year and month digits.
            // QuerySingle requires exactly one PreCall row per patient.
            Func<Queue, string> calledRoom = q => ServerFixture.Sql(c => c.QuerySingle<string>("SELECT OperationLogin_RoomID FROM QueueLogInfo_" + DateTime.Now.ToString("yyyyMM") + " WHERE SerialNumber = @SerialNumber AND OperationType = 'PreCall'", new { q.SerialNumber }));
            Assert.Equal(new[] { room1, room2 }, new[] { calledRoom(a), calledRoom(b) });
        }

        [Fact]
        public void QueueLog_ListsTodaysOperationsOfTheDepartment()
        {
            Queue q = AddPatient("午", room1, 0);
            SelectDepartment();
            SelectPatient("dgUnCheckIn", "stiNonCheckin", q);
            Click(nurse, "btnCheckIn_Click");

            // the 管理 tab, then its 日志查询 button
            Field<DevComponents.DotNetBar.Metro.MetroTabItem>(nurse, "mtiSytem").Checked = true;
            // No message box is raised. The log window is not modal, so Click leaves it open and
            // it is found by its caption below.
            Assert.Empty(Click(() => ((Button)Field<DevComponents.DotNetBar.ButtonItem>(nurse, "QueueLogInfo").Control).PerformClick()));
            using (Form log = Application.OpenForms.Cast<Form>().Single(f => f.Text == "日志查询"))
            {
                // The log grid's DataSource is a List<QueueLogInfo>, read directly rather than
                // through the grid rows.
                var rows = (List<QueueLogInfo>)log.Controls.OfType<DataGridView>().Single().DataSource;
                Assert.Contains(rows, r => r.SerialNumber == q.SerialNumber && r.OperationType == "报到");
                // Every listed row belongs to this test's department.
                Assert.All(rows, r => Assert.Equal(dep, r.DepartmentID));
            }
        }

        [Fact]
        public void Transfer_MovesThePatientToTheChosenRoom()
        {
            Queue q = AddPatient("壬", room1, 1);
            SelectDepartment();
            SelectPatient("dgCheckIn", "stiQueueing", q);

            var messages = Click(nurse, "btnTransferTreatment_Click", referral =>
            {
                var rooms = Field<ComboBox>(referral, "cboRoom");
                // The room box holds Room objects, so the item is picked by RoomID.
                rooms.SelectedItem = rooms.Items.Cast<Room>().Single(r => r.RoomID == room2);
                referral.GetType().GetMethod("btnOK_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(referral, new object[] { null, EventArgs.Empty });
            });
            Assert.Equal(new[] { "转诊成功！" }, messages);
            Assert.Equal(room2, Stored(q).RoomID);
        }

        [Fact]
        public void PassAndReturn_SkipsThePatientThenQueuesItAgain()
        {
            Queue q = AddPatient("癸", room1, 1);
            SelectDepartment();
            SelectPatient("dgCheckIn", "stiQueueing", q);
            // Passing moves the stored row to state 2 and into the pass grid.
            Click(nurse, "btnPass1_Click");
            Assert.Equal(2, Stored(q).StateID);
            Assert.Equal(new[] { "癸" }, Names("dgQueuePass"));

            SelectPatient("dgQueuePass", "stiQueuePass", q);
            // Returning sets it back to state 1.
            Assert.Contains("过诊归队成功！", Click(nurse, "btnPassReturn_Click"));
            Assert.Equal(1, Stored(q).StateID);
        }

        [Fact]
        public void BatchPassReturn_QueuesEveryPassedPatientAgain()
        {
            // Both patients start in state 2 and in different rooms.
            Queue a = AddPatient("子", room1, 2), b = AddPatient("丑", room2, 2);
            SelectDepartment();

            var messages = Click(nurse, "btnBatchPassReturn_Click");
            // The first message is the confirmation counting both patients; the second is the
            // success message.
            Assert.StartsWith("确定对以下2位患者过号归队吗？", messages[0]);
            Assert.Equal("过诊归队成功！", messages[1]);
            // StateID is nullable, hence int?.
            Assert.Equal(new int?[] { 1, 1 }, new[] { Stored(a).StateID, Stored(b).StateID });
            Assert.Empty(Names("dgQueuePass"));
        }

        [Fact]
        public void ManualEntry_QueuesThePatientInTheChosenRoom()
        {
            // The entry window is filled through its fields and added with its own handler, then
            // closed by Click.
            var messages = Click(nurse, "btnQueueInput_Click", input =>
            {
                Field<TextBox>(input, "txtName").Text = "寅";
                Field<ComboBox>(input, "txtDep").SelectedValue = dep;
                Field<ComboBox>(input, "txtCardType").Text = "专家号";
                Field<ComboBox>(input, "txtQueueType").Text = "指定诊室";
                Field<ComboBox>(input, "txtRoom").SelectedValue = room2;
                Field<TextBox>(input, "txtItem").Text = "内科";
                input.GetType().GetMethod("btnAdd_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(input, new object[] { null, EventArgs.Empty });
            });
            Assert.Contains("添加成功！", messages);
            SelectDepartment();
            // The manually entered patient is found in the checked-in grid once the department is
            // reloaded.
            Assert.Equal(new[] { "寅" }, Names("dgCheckIn"));
        }

        [Fact]
        public void Print_FillsTheTicketTemplate()
        {
            string file = Path.GetTempFileName();
            // Print writes the filled ticket to the file this variable names, and the test reads
            // it back.
            Environment.SetEnvironmentVariable("FASTREPORT_PRINT_FILE", file);
            try
            {
                nurse.Print("HospitalCheckInReceiptRpt.frx", "测试医院", "A015", "张三", "内科", "一诊室", "李医生", "专家号", "请留意叫号");
                string ticket = File.ReadAllText(file);
                Assert.Contains("测试医院", ticket);
                Assert.Contains("排队号：A015", ticket);
                Assert.Contains("姓名：张三", ticket);
                Assert.Contains("诊室：一诊室", ticket);
            }
            finally
            {
                // The variable is cleared and the file deleted even when an assertion fails.
                Environment.SetEnvironmentVariable("FASTREPORT_PRINT_FILE", null);
                File.Delete(file);
            }
        }
    }
}
