using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NORTATRO.PELDEZA.Client.BFL;
using NORTATRO.PELDEZA.Client.Login;
using NORTATRO.PELDEZA.Model;
using Xunit;

namespace Login.Tests
{
    /// <summary>
    /// Login.exe against the running server (Login/App.config names it): the test adds a department with a
    /// room, a nurse and a doctor through the client's maintenance calls, logs each in with the login
    /// window's own controls and opens the window that the server names, as Program does.
    /// </summary>
    public class LoginTests : IDisposable
    {
        readonly string id = "T" + DateTime.Now.ToString("HHmmssfff");
        readonly Department dept;
        readonly Room room;

        static LoginTests()
        {
            // Mono's test host reads no configuration file of the test assembly: the service URL is
            // taken from Login.exe's own configuration, as the program reads it.
            const string name = "NORTATRO_PELDEZA_Client_BFL_PELDEZAService_PELDEZAService";
            var config = ConfigurationManager.OpenExeConfiguration(typeof(FrmLogin).Assembly.Location);
            var section = (ClientSettingsSection)config.GetSectionGroup("applicationSettings").Sections["NORTATRO.PELDEZA.Client.BFL.Properties.Settings"];
            var settings = (SettingsBase)typeof(LoginBFL).Assembly.GetType("NORTATRO.PELDEZA.Client.BFL.Properties.Settings").GetProperty("Default").GetValue(null);
            settings[name] = section.Settings.Get(name).Value.ValueXml.InnerText;
        }

        public LoginTests()
        {
            // DepartmentType 3 (药房): the server names the pharmacy window for a doctor there.
            dept = new Department { DepartmentID = id, DepartmentName = "测试科室" + id, DepartmentType = "3" };
            room = new Room { RoomID = id, RoomName = "测试诊室" + id, DepartmentID = id, DepartmentName = dept.DepartmentName, RoomNo = 1, ModelID = 2 };
            Assert.True(new DepartmentMaintainBFL().InsertDeptList(new List<Department> { dept }).IsSuccess);
            Assert.True(new RoomMaintainBFL().InsertRoomList(new List<Room> { room }).IsSuccess);
        }

        public void Dispose()
        {
            // The server deletes rows by their keys, which only the lists it gives back carry.
            new DoctorMaintainBFL().DeleteEmployeeList(new DoctorMaintainBFL().GetEmployeeList().Where(e => e.DoctorID.StartsWith(id)).ToList());
            new RoomMaintainBFL().DeleteRoomList(new RoomMaintainBFL().GetAllRoomList().Where(r => r.RoomID == id).ToList());
            new DepartmentMaintainBFL().DeleteDeptList(new DepartmentMaintainBFL().GetDeptList().Where(d => d.DepartmentID == id).ToList());
        }

        [Theory]
        [InlineData("02", "NORTATRO.PELDEZA.Client.Business.Nurse")]
        [InlineData("01", "NORTATRO.PELDEZA.Client.Business.frmDoctor_Pharmacy")]
        public void Login_OpensTheWindowTheServerNames(string employeeType, string window)
        {
            Employee employee = new Employee { DoctorID = id + employeeType, DoctorName = "测试" + employeeType, DepartmentID = dept.DepartmentID, DepartmentName = dept.DepartmentName, EmployeeType = employeeType, Password = "pw" + id };
            Assert.True(new DoctorMaintainBFL().InsertEmployee(new List<Employee> { employee }).IsSuccess);

            using (FrmLogin login = new FrmLogin())
            {
                List<string> messages = CloseMessageBoxes(login);
                login.Show();
                Field<TextBox>(login, "txtEmployeeID").Text = employee.DoctorID;
                typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Field<TextBox>(login, "txtEmployeeID"), new object[] { EventArgs.Empty });
                Field<ComboBox>(login, "cboDepartment").SelectedValue = dept.DepartmentID;
                Field<ComboBox>(login, "cboRoom").SelectedValue = room.RoomID;
                Field<TextBox>(login, "txtPassword").Text = employee.Password;
                Field<Button>(login, "btnLogin").PerformClick();
                Assert.True(login.DialogResult == DialogResult.OK, string.Join(" / ", messages));

                Assert.Equal(window, login.Entrance.WindowsName);
                MethodInfo open = typeof(FrmLogin).Assembly.GetType("NORTATRO.PELDEZA.Client.Login.Program").GetMethod("OpenWindow");
                using (Form frm = (Form)open.Invoke(null, new object[] { login.Entrance }))
                {
                    Assert.NotNull(frm);
                    Assert.Equal(window, frm.GetType().FullName);
                    frm.Show();
                    Assert.True(frm.Visible);
                }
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
