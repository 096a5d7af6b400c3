using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Maintain.Tests;
using NORTATRO.PELDEZA.Client.Common;
using Server.Web.Tests;
using static Server.Web.Tests.ServerFixture;

namespace Doctor.Tests
{
    /// <summary>
    /// The running server (ServerFixture: 009's web application under the IIS stand-in, on a free port of this
    /// machine, over the databases that db.sh makes), the client's service URL pointed at it, and
    /// the rows of one doctor's department and room that each test inserts.
    /// </summary>
    public sealed class DoctorServer : ServerFixture
    {
        public DoctorServer()
        {
            // The doctor windows' settings as schema.sql ships them (the database on a shared
            // machine may have been made from another schema).
            foreach (var setting in new[] { "0200005=0", "0200006=0", "0200013=10", "0200022=0", "1000006=0", "1600005=0", "1600010=0" })
                Sql("INSERT INTO Configs (ParamCode, ParamValue, DefaultValue, StopFlag, DepartmentID) SELECT @p0, @p1, @p1, 0, '' WHERE NOT EXISTS (SELECT 1 FROM Configs WHERE ParamCode = @p0)",
                    setting.Split('=')[0], setting.Split('=')[1]);
            PointClient();
        }

        public static object Sql(string sql, params object[] values)
        {
            return Sql(connection =>
            {
                IDbCommand command = connection.CreateCommand();
                command.CommandText = sql;
                for (int i = 0; i < values.Length; i++)
                {
                    IDbDataParameter p = command.CreateParameter();
                    p.ParameterName = "@p" + i;
                    p.Value = values[i];
                    command.Parameters.Add(p);
                }
                return command.ExecuteScalar();
            });
        }
    }

    /// <summary>
    /// A department with two rooms and one doctor, logged in (the Config values that Login.exe fills
    /// after a successful login) in the first room; patients are queued in it.
    /// </summary>
    public sealed class Clinic
    {
        public readonly string Dep = NewId(), Room = NewId(), Room2 = NewId(), Doctor = NewId();
        public Clinic()
        {
            DoctorServer.Sql("INSERT INTO Department (DepartmentID, DepartmentName, DepartmentType) VALUES (@p0, @p1, '2')", Dep, "内科" + Dep);
            foreach (var room in new[] { Room, Room2 })
                DoctorServer.Sql("INSERT INTO Room (RoomID, RoomName, DepartmentID, DepartmentName, StopFlag) VALUES (@p0, @p1, @p2, @p3, 0)", room, "诊室" + room, Dep, "内科" + Dep);
            DoctorServer.Sql("INSERT INTO Employee (DoctorID, DoctorName, DepartmentID, DepartmentName, EmployeeType, Password) VALUES (@p0, '王医生', @p1, @p2, '01', '1')", Doctor, Dep, "内科" + Dep);
            Config.SessionID = NewId();
            Config.LoginID = Doctor;
            Config.LoginName = "王医生";
            Config.LoginDepID = Dep;
            Config.LoginDepName = "内科" + Dep;
            Config.LoginDepType = 2;
            Config.Title = "主任医师";
            Config.EmployeeType = "01";
            Config.LoginRoomId = Room;
            Config.LoginRoomName = "诊室" + Room;
            Config.IsShowOrdinary = false;
            Config.ShowQueueModel = (int)Config.ShowQueueModelEnum.zhenShi;
        }

        /// <summary>
        /// A patient of the doctor checked in (StateID 1) today in the doctor's room; returns its serial
        /// number.
        /// </summary>
        public string Patient(string name, int no)
        {
            string serial = NewId();
            DoctorServer.Sql(@"INSERT INTO Queue (QueueID, PatiInfoID, PatiInfoName, SerialNumber, QueueNO, PrintQueueNO, DepartmentID, RoomID, DoctorID,
                StateID, IsDelete, IsOrdinary, EmergencyLevel, ValidDate, CheckInTime, RegDate, QueueOrderType, CallCount, PassCount)
                VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p9, 1, 0, 0, 0, CONVERT(Date, GETDATE()), @p8, @p8, 'A', 0, 0)",
                NewId(), NewId(), name, serial, no, no.ToString(), Dep, Room, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), Doctor);
            return serial;
        }

        public int State(string serial)
        {
            return Convert.ToInt32(DoctorServer.Sql("SELECT StateID FROM Queue WHERE SerialNumber = @p0", serial));
        }

        public string RoomOf(string serial)
        {
            return (string)DoctorServer.Sql("SELECT RoomID FROM Queue WHERE SerialNumber = @p0", serial);
        }

        /// <summary>
        /// Runs a window's handler (a private method named as in its designer) and answers the
        /// message boxes it shows with OK; returns their texts.
        /// </summary>
        public static List<string> Click(Form window, string handler)
        {
            using (var dialogs = new Dialogs())
            {
                window.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(window, new object[] { null, EventArgs.Empty });
                return dialogs.Messages;
            }
        }
    }
}
