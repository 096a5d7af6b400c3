/*
 * Checks the server's configuration lookup, and that the server and client JSON helpers read each
 * other's output. Config.Value takes rows of one parameter and picks the row for the asked
 * department, falling back to the row with an empty DepartmentID. A stopped row yields its
 * DefaultValue, and no fitting row yields "-1".
 */
using System.Collections.Generic;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.PELDEZAService;
using NORTATRO.PELDEZA.Server.Common;
using Xunit;
using ClientJson = NORTATRO.PELDEZA.Client.BFL.JsonHelper;

namespace Server.Tests
{
    public class ConfigTests
    {
        /// <summary>
        /// Each row's ParamValue names its department, so the asserted value shows which row
        /// Config.Value chose.
        /// </summary>
        private static Configs Row(string departmentId, int stopFlag = 0)
        {
            return new Configs { ParamCode = "1100003", DepartmentID = departmentId, ParamValue = "value of " + departmentId, DefaultValue = "default", StopFlag = stopFlag };
        }

        [Fact]
        public void Value_TakesTheDepartmentRowFirst_ThenTheHospitalWideRow()
        {
            var rows = new List<Configs> { Row(""), Row("K1") };
            Assert.Equal("value of K1", Config.Value(rows, "K1"));
            // K2 has no row, so the empty-department row answers, giving "value of ".
            Assert.Equal("value of ", Config.Value(rows, "K2"));
            Assert.Equal("value of ", Config.Value(rows, ""));
        }

        [Fact]
        public void Value_GivesTheDefaultOfAStoppedRow_AndMinusOneWhenNoRowFits()
        {
            // StopFlag 1 makes the matching row answer its DefaultValue instead of its ParamValue.
            Assert.Equal("default", Config.Value(new List<Configs> { Row("K1", 1) }, "K1"));
            // With only a K1 row and no empty-department row, K2 matches nothing and gets "-1".
            Assert.Equal("-1", Config.Value(new List<Configs> { Row("K1") }, "K2"));
        }
    }

    public class JsonHelperTests
    {
        [Fact]
        public void ServerAndClientReadEachOthersJson()
        {
            var server = new JsonHelper();
            var answer = new TReslut<Configs> { Msg = "ok" };
            // TList is filled through Add and is never assigned, so TReslut creates its own list.
            answer.TList.Add(new Configs { ID = 7, ParamCode = "1100003", ParamValue = "30", StopFlag = 0 });
            var read = ClientJson.ParseFormByJson<TReslut<Configs>>(server.GetJSON<TReslut<Configs>>(answer));
            Assert.Equal("ok", read.Msg);
            Assert.Equal(7, read.TList[0].ID);
            Assert.Equal("30", read.TList[0].ParamValue);

            Assert.Equal("saved", ClientJson.ParseFormByJson<Reslut>(server.GetJSON(new Reslut { Msg = "saved" })).Msg);

            // The reverse direction: the client writes the JSON and the server reads it.
            var param = server.ParseFormByJson<Param>(ClientJson.GetJSON<Param>(new Param { ParamCode = "1100003", DepartmentID = "K1" }));
            Assert.Equal("1100003", param.ParamCode);
            Assert.Equal("K1", param.DepartmentID);
        }
    }
}
