using System;
using Dapper;
using NORTATRO.PELDEZA.Model;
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
        private readonly string department = NewId(), room = NewId(), patient = "P" + NewId();

        private static string Responder(string query)
        {
            return Get("PELDEZAResponder.ashx?" + query);
        }

        /// <summary>A patient registered today in the department's room, not checked in yet.</summary>
        private Queue Registered()
        {
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            var queue = new Queue { QueueID = NewId(), PatiInfoID = patient, PatiInfoName = "Name " + patient, SerialNumber = NewId(), QueueNO = 1, PrintQueueNO = "1", DepartmentID = department, DepartmentName = "Dept", RoomID = room, RoomName = "Room " + room, StateID = 0, IsDelete = 0, IsOrdinary = 1, EmergencyLevel = 0, ValidDate = DateTime.Now.ToString("yyyy-MM-dd"), RegDate = now, AppointmentTime = now, QueueOrderType = "A" };
            Insert(queue);
            return queue;
        }

        [Fact]
        public void SelfHelp_FindsTheCardsRegistrationAndChecksItIn()
        {
            Queue queue = Registered();

            var found = JsonHelper.DeserializeObject<ReturnSelfModel>(Responder("responderID=SelfHelp&action=GetQueueInfo&CardNo=" + patient + "&DeviceId=" + NewId()));
            Assert.True(found.IsSuccess, found.Msg);
            var answer = JsonHelper.DeserializeObject<ReturnSelfModel>(Responder("responderID=SelfHelp&action=SelfSend&QueueDATA=" + Uri.EscapeDataString(Newtonsoft.Json.JsonConvert.SerializeObject(found.Rows[0].queue))));

            Assert.True(answer.IsSuccess, answer.Msg);
            Assert.Equal(1, Sql(c => c.QueryFirst<int>("SELECT StateID FROM Queue WHERE SerialNumber = @SerialNumber", queue)));
        }
    }
}
