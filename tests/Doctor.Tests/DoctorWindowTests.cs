/*
 * Opens doctor client windows and drives them through their private handlers by reflection, much
 * as a user would click them. Clinic.Click collects the texts of any message boxes a handler
 * shows. Field and Names read a window's private controls and grids. DoctorServer.Sql reads the
 * queue back from the database. Each test first builds a fresh Clinic, so its rows and the login
 * Config values are its own. As the assertions show, calling sets StateID 5, passing sets 2,
 * ending sets 6, and a pharmacy dispense moves a row from 0 to 1.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Maintain.Tests;
using NORTATRO.PELDEZA.Client.Business;
using NORTATRO.PELDEZA.Client.Business.DoctorFrm;
using NORTATRO.PELDEZA.Client.Common;
using NORTATRO.PELDEZA.Model;
using Xunit;

namespace Doctor.Tests
{
    /// <summary>
    /// The doctor windows, created as Login.exe creates the one the server names (behind the
    /// registration check: the Config values are set as a login sets them), driven through their
    /// own handlers against the running server; the queue's state is read back from the database.
    /// </summary>
    public class DoctorWindowTests : IClassFixture<DoctorServer>
    {
        /// <summary>
        /// GetField returns null for a name the window does not have, so a renamed designer field
        /// shows up here as a NullReferenceException.
        /// </summary>
        static T Field<T>(Form window, string name)
        {
            return (T)window.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window);
        }

        static string[] Names(Form window, string grid)
        {
            // Every row must be bound to a Queue, or the cast throws. The names come back in the
            // grid's displayed order.
            return Field<DataGridView>(window, grid).Rows.Cast<DataGridViewRow>().Select(r => ((Queue)r.DataBoundItem).PatiInfoName).ToArray();
        }

        [Fact]
        public void OutpatientListsCallsCallsAgainPassesAndEndsTheRoomsQueue()
        {
            var clinic = new Clinic();
            string first = clinic.Patient("张三", 1), second = clinic.Patient("李四", 2);
            var window = new frmDoctor_Outpatient();
            window.Show();
            Assert.Equal(new[] { "张三", "李四" }, Names(window, "dgCheckIn"));

            // The call takes the lowest number, 张三, who leaves the check-in grid while 李四 stays in
            // state 1.
            Assert.Empty(Clinic.Click(window, "btnCall_Click"));
            Assert.Equal(5, clinic.State(first));
            Assert.Equal(1, clinic.State(second));
            Assert.Equal(new[] { "李四" }, Names(window, "dgCheckIn"));

            // The count is re-read on each use and compared with its value before the call-again,
            // so the test does not depend on how much the first call added.
            Func<int> callCount = () => Convert.ToInt32(DoctorServer.Sql("SELECT CallCount FROM Queue WHERE SerialNumber = @p0", first));
            int calls = callCount();
            Assert.Empty(Clinic.Click(window, "btnCallAgain_Click"));
            Assert.Equal(calls + 1, callCount());

            // Pass acts on the patient being called, 张三, who moves to the passed grid.
            Assert.Empty(Clinic.Click(window, "btnPass_Click"));
            Assert.Equal(2, clinic.State(first));
            Assert.Equal(new[] { "张三" }, Names(window, "dgQueuePass"));

            // The next call takes 李四, and ending the visit moves 李四 to state 6 and into the
            // finished grid.
            Assert.Empty(Clinic.Click(window, "btnCall_Click"));
            Assert.Empty(Clinic.Click(window, "btnTreatmentEnd_Click"));
            Assert.Equal(6, clinic.State(second));
            Assert.Equal(new[] { "李四" }, Names(window, "dgQueueOld"));

            // nobody waits: the server refuses the call and the window shows its message
            var shown = Clinic.Click(window, "btnCall_Click");
            // Exactly one box is shown, and both states stay as they were, so the refused call
            // changed no row.
            Assert.Single(shown);
            Assert.Equal(2, clinic.State(first));
            Assert.Equal(6, clinic.State(second));
            window.Hide();
        }

        [Fact]
        public void OutpatientRefersTheCalledPatientToTheRoomConfiguredForItsRoom()
        {
            var clinic = new Clinic();
            string patient = clinic.Patient("王五", 1);
            // The referral maps Room to Room2 within the department. Transferring the called
            // patient is expected to rewrite their RoomID to Room2.
            DoctorServer.Sql("INSERT INTO Referra (ID, referralID, toReferralID, referraltype, toDepartmentID, createTime) VALUES (@p0, @p1, @p2, '1', @p3, GETDATE())",
                Guid.NewGuid().ToString("N"), clinic.Room, clinic.Room2, clinic.Dep);
            var window = new frmDoctor_Outpatient();
            window.Show();
            Clinic.Click(window, "btnCall_Click");
            Assert.Equal(5, clinic.State(patient));

            Assert.Empty(Clinic.Click(window, "btnTransferTreatment_Click"));
            Assert.Equal(clinic.Room2, clinic.RoomOf(patient));
            Assert.Empty(Names(window, "dgCheckIn"));
            window.Hide();
        }

        [Theory]
        [InlineData(typeof(frmDoctor_MedicalTechnology))]
        [InlineData(typeof(frmDoctor_Clinic_Mini))]
        [InlineData(typeof(frmDoctor_BingCall))]
        public void OtherDoctorWindowsListCallAndCallAgainTheNextPatient(Type type)
        {
            // Clinic sets LoginDepType to 2. It is changed here, before the window is created.
            var clinic = new Clinic();
            // an outpatient department: the mini window shows the doctor's queue
            Config.LoginDepType = 1;
            string patient = clinic.Patient("孙七", 1);
            var window = (Form)Activator.CreateInstance(type);
            window.Show();
            Assert.Equal(new[] { "孙七" }, Names(window, "dgCheckIn"));

            Assert.Empty(Clinic.Click(window, "btnCall_Click"));
            Assert.Equal(5, clinic.State(patient));
            Assert.Empty(Clinic.Click(window, "btnCallAgain_Click"));
            // The row starts with CallCount 0. One call and one call-again each add 1, giving 2.
            Assert.Equal(2, Convert.ToInt32(DoctorServer.Sql("SELECT CallCount FROM Queue WHERE SerialNumber = @p0", patient)));
            window.Hide();
        }

        [Fact]
        public void BingCallCallsFromTheRoomBoundToTheDoctor()
        {
            var clinic = new Clinic();
            string patient = clinic.Patient("周八", 1);
            // The patient now waits in Room2 while the doctor is logged in to Room. This is why
            // the grid starts empty below, until the bound room is chosen.
            DoctorServer.Sql("UPDATE Queue SET RoomID = @p0 WHERE SerialNumber = @p1", clinic.Room2, patient);
            // The binding lets this doctor, sitting in Room, call the queue of Room2 in the same
            // department.
            DoctorServer.Sql("INSERT INTO DoctorBingCall (BingID, DoctorID, RoomID, CallDepID, CallRoomID) VALUES (@p0, @p1, @p2, @p3, @p4)",
                Guid.NewGuid().ToString("N"), clinic.Doctor, clinic.Room, clinic.Dep, clinic.Room2);
            var window = new frmDoctor_BingCall();
            window.Show();
            // the designer's size, which the 号源 panel's pointer test needs
            Assert.Equal(new System.Drawing.Size(450, 527), window.ClientSize);
            Assert.Empty(Names(window, "dgCheckIn"));

            // the 号源 panel, opened by pointing at it, lists the bound room; choosing it shows and
            // calls that room's queue
            Clinic.Click(window, "btnOpenCallItem_MouseEnter");
            // Single asserts that the panel holds exactly one button, one for each binding row.
            var item = Field<Control>(window, "panelEx11").Controls.OfType<Button>().Single();
            Assert.Equal("诊室" + clinic.Room2, item.Text);
            item.PerformClick();
            Assert.Equal(new[] { "周八" }, Names(window, "dgCheckIn"));
            Assert.Empty(Clinic.Click(window, "btnCall_Click"));
            Assert.Equal(5, clinic.State(patient));
            // 收缩 asks for a client height of 185, which MinimumSize (200) raises where the window has no border
            Clinic.Click(window, "btnFold_Click");
            // The range accepts both outcomes, 185 as asked or 200 after MinimumSize raises it.
            Assert.InRange(window.ClientSize.Height, 185, 200);
            Clinic.Click(window, "btnFold_Click");
            // A second fold restores the designer size.
            Assert.Equal(new System.Drawing.Size(450, 527), window.ClientSize);
            window.Hide();
        }

        [Fact]
        public void NewWindowListsAndCallsTheNextPatient()
        {
            var clinic = new Clinic();
            string patient = clinic.Patient("赵六", 1);
            var window = new frmDoctor_New();
            window.Show();
            Assert.Equal(new[] { "赵六" }, Names(window, "dgCheckIn"));

            Assert.Empty(Clinic.Click(window, "btnCall_Click"));
            Assert.Equal(5, clinic.State(patient));
            // the window refreshes in the background and shows the called patient
            for (int i = 0; i < 100 && Field<Label>(window, "lblPatiName").Text != "赵六"; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            Assert.Equal("赵六", Field<Label>(window, "lblPatiName").Text);

            // 诊结 from the right-click menu ends the row that was right-clicked, not the current one
            clinic.Patient("钱七", 2);
            clinic.Patient("孙八", 3);
            // UpdateQueueInfo reloads the grids so the two new patients appear before a row is
            // chosen.
            window.GetType().GetMethod("UpdateQueueInfo", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(window, null);
            Field<DevComponents.DotNetBar.SuperTabControl>(window, "stcQueue").SelectedTabIndex = 1;
            var checkedIn = Field<DataGridView>(window, "dgCheckIn");
            // With two patients waiting, row is 0 or 1. The current cell is put on the other row,
            // 1 - row, so a handler that used the current row would name 钱七 instead of 孙八.
            int row = Array.IndexOf(Names(window, "dgCheckIn"), "孙八");
            checkedIn.CurrentCell = checkedIn.Rows[1 - row].Cells["ColSerialNumber2"];
            // This simulates a right-button press on the row of 孙八.
            window.GetType().GetMethod("dgUnCheckIn_CellMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(window, new object[] { checkedIn, new DataGridViewCellMouseEventArgs(0, row, 0, 0, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0)) });
            // The first box shown is the confirmation, and it must name 孙八.
            Assert.Equal("是否对患者:孙八进行诊结？", Clinic.Click(window, "诊结ToolStripMenuItem_Click").First());
            window.Hide();
        }

        /// <summary>
        /// 停诊 asks to confirm the stop; cancelled, the visit stays open, so 停诊 asks again.
        /// </summary>
        [Theory]
        [InlineData(typeof(frmDoctor_New))]
        [InlineData(typeof(frmDoctor_MedicalTechnology))]
        public void StopCancelledKeepsTheVisitOpen(Type type)
        {
            // The Clinic is built only for its rows and login Config values, so the result is not
            // kept.
            new Clinic();
            var window = (Form)Activator.CreateInstance(type);
            window.Show();
            int asked = 0;
            // The handler only counts each frmStopChange it sees. Two clicks giving 2 shows that
            // the first stop, left unconfirmed, kept the visit open.
            using (new Dialogs().On<frmStopChange>(stop => asked++))
                for (int i = 0; i < 2; i++)
                    window.GetType().GetMethod("btnStop_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(window, new object[] { null, EventArgs.Empty });
            Assert.Equal(2, asked);
            window.Hide();
        }

        /// <summary>
        /// A prescription waiting in the pharmacy (未配药, queue type E) with its patient's card numbers.
        /// </summary>
        static string Prescription(Clinic clinic, string name, int no)
        {
            string serial = clinic.Patient(name, no);
            // The card numbers are "C" and "M" followed by the serial, so each patient's numbers
            // are distinct and can be checked later.
            DoctorServer.Sql("UPDATE Queue SET StateID = 0, QueueOrderType = 'E', PatiCardNo = @p1, PatiMediCardNo = @p2 WHERE SerialNumber = @p0", serial, "C" + serial, "M" + serial);
            return serial;
        }

        static string Cards(string serial)
        {
            // The two card numbers are joined in SQL, for example "C…/M…".
            return (string)DoctorServer.Sql("SELECT PatiCardNo + '/' + PatiMediCardNo FROM Queue WHERE SerialNumber = @p0", serial);
        }

        /// <summary>
        /// Shows a tab of the pharmacy window and selects the patient's row in its grid.
        /// </summary>
        static void Select(Form window, string tab, string grid, string serial)
        {
            var tabs = Field<DevComponents.DotNetBar.SuperTabControl>(window, "stcQueue");
            // The tab is chosen by the position of its item within the control's Tabs.
            tabs.SelectedTabIndex = tabs.Tabs.IndexOf(Field<DevComponents.DotNetBar.SuperTabItem>(window, tab));
            var dg = Field<DataGridView>(window, grid);
            // WinForms refuses to make a hidden cell current, so the first visible cell of the
            // matching row is used.
            dg.CurrentCell = dg.Rows.Cast<DataGridViewRow>().Single(r => ((Queue)r.DataBoundItem).SerialNumber == serial).Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        }

        [Fact]
        public void PharmacyDispensesCallsAndHandsOutKeepingTheCardNumbers()
        {
            var clinic = new Clinic();
            string first = Prescription(clinic, "钱一", 1), second = Prescription(clinic, "钱二", 2), passed = Prescription(clinic, "钱三", 3);
            // The third prescription is marked as passed, state 2.
            DoctorServer.Sql("UPDATE Queue SET StateID = 2 WHERE SerialNumber = @p0", passed);
            var window = new frmDoctor_Pharmacy();
            window.Show();
            // the passed prescription is counted on its tab (hidden in the designer)
            Assert.Equal("已过号(1)", Field<DevComponents.DotNetBar.SuperTabItem>(window, "stiQueuePass").Text);
            DataGridViewRow row = Field<DataGridView>(window, "dgQueueAll").Rows[0];
            // The passed row is not first here; the first row is 钱一, shown as 未配药 for state 0.
            Assert.Equal(new object[] { "钱一", "未配药" }, new[] { row.Cells["ColAllPatiInfoName"].Value, row.Cells["ColAllStateName"].Value });

            Select(window, "stiNonCheckin", "dgUnDispense", first);
            // Dispensing on the not-dispensed tab moves 钱一 from 0 to 1.
            Assert.Empty(Clinic.Click(window, "btnDispense_Click"));
            Assert.Equal(1, clinic.State(first));
            Select(window, "stiQueueing", "dgDispense", first);
            // Batch check-in on the dispensed tab calls the selected row, state 5, and ending it
            // gives 6.
            Assert.Empty(Clinic.Click(window, "btnBatchCheckIn_Click"));
            Assert.Equal(5, clinic.State(first));
            Assert.Empty(Clinic.Click(window, "btnTreatmentEnd_Click"));
            Assert.Equal(6, clinic.State(first));
            // The dispensed row and the untouched second row both keep their card numbers.
            Assert.Equal(new[] { "C" + first + "/M" + first, "C" + second + "/M" + second }, new[] { Cards(first), Cards(second) });
            window.Hide();
        }

        [Fact]
        public void PharmacySearchByCardNumberCallsThatPatient()
        {
            var clinic = new Clinic();
            Prescription(clinic, "孙一", 1);
            string patient = Prescription(clinic, "孙二", 2);
            var window = new frmDoctor_Pharmacy();
            window.Show();
            // The medical card number of the second patient is entered, so a match on the first
            // patient would call the wrong row.
            Field<DevComponents.DotNetBar.TextBoxItem>(window, "txtSearch").Text = "M" + patient;

            // the branch window's choice 呼叫 calls the patient found
            using (var dialogs = new Dialogs().On<frmDoctor_Pharmacy_Card_Branch>(branch => Field<Button>(branch, "btnCallAgain").PerformClick()))
            {
                // The search opens the branch window, whose 呼叫 button the handler above clicks. No
                // message box appears, and the patient found ends in state 5.
                window.GetType().GetMethod("btnSeach_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(window, new object[] { null, EventArgs.Empty });
                Assert.Empty(dialogs.Messages);
            }
            Assert.Equal(5, clinic.State(patient));
            window.Hide();
        }
    }
}
