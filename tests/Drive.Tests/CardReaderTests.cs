/*
 * Checks card-reader results against one card record kept in a temporary file. Present writes or
 * removes that file and points the PELDEZA_CARD environment variable at it. Read builds a reader
 * by its switch name through ReaderBase.CreateReader and calls ReadCard. Each test first presents
 * the card and checks the mapped fields, then removes the card and checks that reader's no-card
 * result, so the steps within a test must keep that order.
 */
using System;
using System.IO;
using NORTATRO.PELDEZA.Drive;
using NORTATRO.PELDEZA.Drive.BaseIntf;
using NORTATRO.PELDEZA.Drive.Dev.SSCradRead;
using Util;
using Xunit;

namespace Drive.Tests
{
    /// <summary>
    /// Reads through the reader stand-ins of stubs/CardReaders, which answer from the card file that
    /// PELDEZA_CARD names (one process-wide variable, so these tests stay in one class).
    /// </summary>
    public class CardReaderTests
    {
        /// <summary>
        /// One key=value line per field. mem4442 is 32 zero characters followed by "0012345678AB",
        /// so the 4442 test's offset 32 and length 10 cut out "0012345678". birthday 19900101
        /// becomes DateTime(1990, 1, 1) in the D8 test. sex=1 is mapped to a word by D8 but comes
        /// back as "1" from YX_ID_100.
        /// </summary>
        private const string Card = "cardno=A12345678\nname=张三\nsex=1\nbirthday=19900101\nphone=13800000000\n"
            + "idno=110101199001011234\nmem4442=" + "00000000000000000000000000000000" + "0012345678AB\n";

        /// <summary>
        /// Every test uses this one fixed path, so a card presented in one test stays until the
        /// next Present call.
        /// </summary>
        private static readonly string CardFile = Path.Combine(Path.GetTempPath(), "Drive.Tests.card.txt");

        /// <summary>
        /// Puts the card on the readers, or with null takes it away.
        /// </summary>
        private static void Present(string card)
        {
            // Deleting first means Present(null) leaves no file at the path; File.Delete does not
            // throw when the file is already missing.
            File.Delete(CardFile);
            if (card != null)
                File.WriteAllText(CardFile, card);
            // The variable is set even when there is no card, so the readers then find a path with
            // no file behind it; that is the no-card case the tests assert.
            Environment.SetEnvironmentVariable("PELDEZA_CARD", CardFile);
        }

        private static ReaderModel Read(string readerName)
        {
            IReadCard reader = null;
            // CreateReader fills the ref argument from the switch name; for Reader_v81_Test it
            // throws instead, as the last test checks.
            ReaderBase.CreateReader(ref reader, readerName);
            return reader.ReadCard();
        }

        [Fact]
        public void XYCardId_GivesTheCardNumberOrEmptyWithoutCard()
        {
            FrmTest frm = new FrmTest();
            Present(Card);
            // XYCardId returns the cardno field, and an empty string once the card file is gone.
            Assert.Equal("A12345678", frm.XYCardId());
            Present(null);
            Assert.Equal("", frm.XYCardId());
        }

        [Fact]
        public void SSCardReadDev_ReadsTheSocialSecurityAndIdNumbers()
        {
            Present(Card);
            Assert.Equal("A12345678", new SSCardReadDev().ReadSBK());
            Assert.Equal("110101199001011234", new SSCardReadDev().ReadSFZ());
            Present(null);
            Assert.Equal("", new SSCardReadDev().ReadSBK());
            Assert.Equal("", new SSCardReadDev().ReadSFZ());
        }

        [Fact]
        public void D8_MapsTheResponseXml()
        {
            Present(Card);
            ReaderModel rm = Read(ReaderSwitchDefinition.Decard_D8_GaoYi_JMJKK);
            Assert.Equal((int)TranStatusEnum.TranSuccess, rm.ResultCode);
            Assert.Equal(new[] { "张三", "男", "A12345678", "13800000000" }, new[] { rm.Name, rm.Sex, rm.IDCardNo, rm.PhoneNo });
            Assert.Equal(new DateTime(1990, 1, 1), rm.Birthday);
            Present(null);
            rm = Read(ReaderSwitchDefinition.Decard_D8_GaoYi_JMJKK);
            // D8's no-card result is checked as the literal 0 with an exact message, while the T6
            // social-security test checks TranError and only a message prefix.
            Assert.Equal(0, rm.ResultCode);
            Assert.Equal("未检测到卡片", rm.ErrorMsg);
        }

        [Fact]
        public void T6SocialSecurity_FallsBackToTheCardRecordOrReadsTheConfiguredPaths()
        {
            Present(Card);
            // With both paths empty, the reader fills IDCardNo from the card record's cardno and
            // leaves Name empty.
            GlobalVariables.Self.DeCard_QS_T6_SBK_xPath_CardNo = "";
            GlobalVariables.Self.DeCard_QS_T6_SBK_xPath_Name = "";
            ReaderModel rm = Read(ReaderSwitchDefinition.Decard_Qiangshi_T6_SBK);
            Assert.Equal(new object[] { 1, "A12345678", "" }, new object[] { rm.ResultCode, rm.IDCardNo, rm.Name });
            // Once the paths are set, Name is read through them as well. These GlobalVariables
            // settings are process-wide and stay set after the test ends.
            GlobalVariables.Self.DeCard_QS_T6_SBK_xPath_CardNo = "持卡人基本信息/卡号";
            GlobalVariables.Self.DeCard_QS_T6_SBK_xPath_Name = "持卡人基本信息/姓名";
            rm = Read(ReaderSwitchDefinition.Decard_Qiangshi_T6_SBK);
            Assert.Equal(new object[] { 1, "A12345678", "张三" }, new object[] { rm.ResultCode, rm.IDCardNo, rm.Name });
            Present(null);
            rm = Read(ReaderSwitchDefinition.Decard_Qiangshi_T6_SBK);
            Assert.Equal((int)TranStatusEnum.TranError, rm.ResultCode);
            // StartsWith, because the reader may append more text after the no-card message.
            Assert.StartsWith("未检测到卡片", rm.ErrorMsg);
        }

        [Fact]
        public void T6_4442_CutsTheNumberAtTheConfiguredLengthAndChecksThePassword()
        {
            Present(Card);
            // The password "ffffff" passes the check; any other password, such as "123456" below,
            // gives the check-failure message with -1.
            GlobalVariables.Self.DeCard_T6_4442_Password = "ffffff";
            GlobalVariables.Self.DeCard_T6_4442_Offset = 32;
            GlobalVariables.Self.DeCard_T6_4442_Len = 10;
            ReaderModel rm = Read(ReaderSwitchDefinition.Decard_Qiangshi_T6_4442);
            Assert.Equal(new object[] { 1, "0012345678" }, new object[] { rm.ResultCode, rm.IDCardNo });
            GlobalVariables.Self.DeCard_T6_4442_Password = "123456";
            Assert.Equal("核对密码失败(-1)", Read(ReaderSwitchDefinition.Decard_Qiangshi_T6_4442).ErrorMsg);
            Present(null);
            Assert.Equal("设备连接正确，但读写器内没有插卡", Read(ReaderSwitchDefinition.Decard_Qiangshi_T6_4442).ErrorMsg);
        }

        [Fact]
        public void YX_ID_100_DecodesTheIdCardFields()
        {
            Present(Card);
            ReaderModel rm = Read(ReaderSwitchDefinition.YX_ID_100);
            // Sex is compared as the raw "1" from the record.
            Assert.Equal(new object[] { 1, "张三", "1", "110101199001011234" }, new object[] { rm.ResultCode, rm.Name, rm.Sex, rm.IDCardNo });
            Present(null);
            rm = Read(ReaderSwitchDefinition.YX_ID_100);
            // With no card this reader returns 0 and a message that carries error code 128.
            Assert.Equal(new object[] { 0, "找卡失败，错误代码：128" }, new object[] { rm.ResultCode, rm.ErrorMsg });
        }

        [Fact]
        public void CreateReader_RefusesTheTestReaderThatHasNoCase()
        {
            IReadCard reader = null;
            // Assert.Throws needs the thrown type to be exactly Exception, not a subclass of it.
            Assert.Throws<Exception>(() => ReaderBase.CreateReader(ref reader, ReaderSwitchDefinition.Reader_v81_Test));
        }
    }
}
