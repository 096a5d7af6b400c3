using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dapper;
using NORTATRO.PELDEZA.Client.BFL;
using NORTATRO.PELDEZA.Client.Login;
using NORTATRO.PELDEZA.Model;
using Server.Web.Tests;
using Xunit;

namespace Login.Tests
{
    /// <summary>
    /// Login.exe against the server (started on a free port): the test adds a department with a room and
    /// an employee through the client's maintenance calls and logs in with the login window's own controls.
    /// The licence's registered client count is not held here, so the server refuses every login, whatever
    /// the Configs rows hold, and the window shows its message; the windows themselves are opened behind
    /// that check by their own tests.
    /// </summary>
    public class LoginTests : IClassFixture<ServerFixture>, IDisposable
    {
        readonly string id = "T" + ServerFixture.NewId();
        readonly Department dept;
        readonly Room room;

        public LoginTests()
        {
            ServerFixture.PointClient();
            dept = new Department { DepartmentID = id, DepartmentName = "测试科室" + id, DepartmentType = "3" };
            room = new Room { RoomID = id, RoomName = "测试诊室" + id, DepartmentID = id, DepartmentName = dept.DepartmentName, RoomNo = 1, ModelID = 2 };
            Assert.True(new DepartmentMaintainBFL().InsertDeptList(new List<Department> { dept }).IsSuccess);
            Assert.True(new RoomMaintainBFL().InsertRoomList(new List<Room> { room }).IsSuccess);
        }

        public void Dispose()
        {
            ServerFixture.Sql(c => c.Execute("DELETE FROM Configs WHERE ParamCode = @code", new { code = "0100003" }));
            // The server deletes rows by their keys, which only the lists it gives back carry.
            new DoctorMaintainBFL().DeleteEmployeeList(new DoctorMaintainBFL().GetEmployeeList().Where(e => e.DoctorID.StartsWith(id)).ToList());
            new RoomMaintainBFL().DeleteRoomList(new RoomMaintainBFL().GetAllRoomList().Where(r => r.RoomID == id).ToList());
            new DepartmentMaintainBFL().DeleteDeptList(new DepartmentMaintainBFL().GetDeptList().Where(d => d.DepartmentID == id).ToList());
        }

        [Fact]
        public void Login_ShowsTheServersRefusalEvenWithAClientCountRow()
        {
            // a client can write Configs 0100003 through ConfigsBLL; the licence check does not read it
            ServerFixture.Sql(c => c.Execute("INSERT INTO Configs (ParamCode, Module, ParamName, ParamValue, DefaultValue, StopFlag, DepartmentID) VALUES (@code, '01', 'OnlineCount', '100', '100', 0, '')", new { code = "0100003" }));
            Employee employee = new Employee { DoctorID = id + "01", DoctorName = "测试01", DepartmentID = dept.DepartmentID, DepartmentName = dept.DepartmentName, EmployeeType = "01", Password = "pw" + id };
            Assert.True(new DoctorMaintainBFL().InsertEmployee(new List<Employee> { employee }).IsSuccess);

            using (FrmLogin login = new FrmLogin())
            {
                List<string> messages = CloseMessageBoxes(login);
                login.Show();
                Field<TextBox>(login, "txtEmployeeID").Text = employee.DoctorID;
                typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Field<TextBox>(login, "txtEmployeeID"), new object[] { EventArgs.Empty });
                Assert.Equal(dept.DepartmentName, ((NORTATRO.PELDEZA.Model.View.V_Employee_Department)Field<ComboBox>(login, "cboDepartment").SelectedItem).DepartmentName);
                Field<ComboBox>(login, "cboRoom").SelectedValue = room.RoomID;
                Field<TextBox>(login, "txtPassword").Text = employee.Password;
                Field<Button>(login, "btnLogin").PerformClick();
                for (int i = 0; i < 20 && messages.Count == 0; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(100);
                }
                Assert.NotEqual(DialogResult.OK, login.DialogResult);
                Assert.Contains(messages, m => m.Contains("超过注册数量"));
            }
        }

        static T Field<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// The login window reports failures in a message box; under Mono that is an open form, which is
        /// closed here so that the test ends, and its text is kept for the assertion.
        /// </summary>
        static List<string> CloseMessageBoxes(Form login)
        {
            List<string> messages = new List<string>();
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != login && f.Modal).ToList())
                {
                    messages.Add(string.Join(" ", box.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                        .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(box))));
                    box.Close();
                }
            };
            login.Disposed += (s, e) => timer.Dispose();
            timer.Start();
            return messages;
        }
    }
}
