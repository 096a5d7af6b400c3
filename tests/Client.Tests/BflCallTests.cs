/*
 * Each test starts a RecordingService holding the reply a server method would give, then calls one
 * client BFL method. It checks the ClassName, MethodName, jsonStr and, where sent, HelpStr of the
 * single recorded SOAP request, and what the BFL method made of the reply. The using block closes
 * the listener before the next test binds the same port.
 */
using System;
using NORTATRO.PELDEZA.Client.BFL;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.BLL;
using NORTATRO.PELDEZA.Model.PELDEZAService;
using Xunit;

namespace Client.Tests
{
    /// <summary>
    /// A call of each BFL family the windows use goes through the real SOAP proxy: the server class,
    /// method and JSON it sends are what the server's BLL method reads, and the answer comes back as
    /// the window expects it.
    /// </summary>
    public class BflCallTests
    {
        [Fact]
        public void Login_SendsTheParamToLoginBLLAndReturnsTheWindowToOpen()
        {
            // A reply listing one EntranceReflection, whose WindowsName must come back unchanged
            // in the result.
            var answer = new TReslut<EntranceReflection>();
            answer.TList.Add(new EntranceReflection { LibraryName = "NORTATRO.PELDEZA.Client.Business.dll", WindowsName = "NORTATRO.PELDEZA.Client.Business.Nurse" });
            using (var service = new RecordingService(JsonHelper.GetJSON<TReslut<EntranceReflection>>(answer)))
            {
                var result = new LoginBFL().Login(new Param { EmployeeID = "1001", PassWord = "pw", EmployeeType = "02" });

                Assert.Equal("NORTATRO.PELDEZA.Server.BLL.LoginBLL", service.Sent("ClassName"));
                Assert.Equal("Login", service.Sent("MethodName"));
                var sent = JsonHelper.ParseFormByJson<Param>(service.Sent("jsonStr"));
                // The three login fields must reach the server unchanged inside the jsonStr Param.
                Assert.Equal(new[] { "1001", "pw", "02" }, new[] { sent.EmployeeID, sent.PassWord, sent.EmployeeType });
                Assert.Equal("NORTATRO.PELDEZA.Client.Business.Nurse", result.TList[0].WindowsName);
            }
        }

        [Fact]
        public void Login_ThrowsTheServerMessageWhenRefused()
        {
            // A refused reply: the BFL turns it into a thrown Exception whose Message is the
            // server's Msg.
            var answer = new TReslut<EntranceReflection> { IsSuccess = false, Msg = "登录失败" };
            using (new RecordingService(JsonHelper.GetJSON<TReslut<EntranceReflection>>(answer)))
                Assert.Equal("登录失败", Assert.Throws<Exception>(() => new LoginBFL().Login(new Param())).Message);
        }

        [Fact]
        public void NurseCheckIn_SendsTheQueueAndTheOperatorToNurseBLL()
        {
            using (var service = new RecordingService(JsonHelper.GetJSON<Reslut>(new Reslut { IsSuccess = true })))
            {
                Assert.True(new NurseBFL().CheckIn(new Queue { SerialNumber = "S1" }, new HelpModel { OperationID = "N1" }).IsSuccess);

                // CheckIn, which takes an operator, goes through the DoPeldezaMethodAndHelpStr
                // operation, with the HelpModel sent as HelpStr beside jsonStr.
                Assert.Equal("DoPeldezaMethodAndHelpStr", service.Requests[0].Name.LocalName);
                Assert.Equal("NORTATRO.PELDEZA.Server.BLL.NurseBLL", service.Sent("ClassName"));
                Assert.Equal("CheckIn", service.Sent("MethodName"));
                Assert.Equal("S1", JsonHelper.ParseFormByJson<Queue>(service.Sent("jsonStr")).SerialNumber);
                Assert.Equal("N1", JsonHelper.ParseFormByJson<HelpModel>(service.Sent("HelpStr")).OperationID);
            }
        }

        [Fact]
        public void DoctorUpdateQueue_SendsTheRoomToDoctorBLLAndReturnsItsQueue()
        {
            var answer = new TReslut<Queue>();
            answer.TList.Add(new Queue { SerialNumber = "S2" });
            using (var service = new RecordingService(JsonHelper.GetJSON<TReslut<Queue>>(answer)))
            {
                var queue = new DoctorBFL().UpdateQueue(new Param { RoomID = "R1" });

                // DoctorBLL sits in the CommonBLL namespace, so its class name differs in form
                // from the other BLLs sent here.
                Assert.Equal("NORTATRO.PELDEZA.Server.BLL.CommonBLL.DoctorBLL", service.Sent("ClassName"));
                Assert.Equal("UpdateQueue", service.Sent("MethodName"));
                Assert.Equal("R1", JsonHelper.ParseFormByJson<Param>(service.Sent("jsonStr")).RoomID);
                // The reply's one queue comes back as the first element of what UpdateQueue
                // returns.
                Assert.Equal("S2", queue[0].SerialNumber);
            }
        }

        [Fact]
        public void ConfigIntValue_AsksConfigsBLLGetStrConfigAndReadsTheNumber()
        {
            // The reply here is the bare text 1 rather than JSON, and GetConfigIntValue reads it
            // as the integer 1.
            using (var service = new RecordingService("1"))
            {
                Assert.Equal(1, new ConfigsBFL().GetConfigIntValue("1100022", "D1"));

                Assert.Equal("NORTATRO.PELDEZA.Server.BLL.ConfigsBLL", service.Sent("ClassName"));
                Assert.Equal("GetStrConfig", service.Sent("MethodName"));
                var sent = JsonHelper.ParseFormByJson<Param>(service.Sent("jsonStr"));
                // The code and the department go out as ParamCode and DepartmentID of a Param.
                Assert.Equal(new[] { "1100022", "D1" }, new[] { sent.ParamCode, sent.DepartmentID });
            }
        }
    }
}
