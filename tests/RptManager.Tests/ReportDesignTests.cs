/*
 * Drives the report design form's test print and the report printer directly. One test points the
 * printer's output at a temporary file and clicks the form's test button from an unrelated working
 * folder. It then reads the printed ticket back to check that each configured field was filled in;
 * the other test checks the failure answer for a missing template.
 */
using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using NORTATRO.PELDEZA.RptManager;
using Xunit;

namespace RptManager.Tests
{
    public class ReportDesignTests
    {
        [Fact]
        public void TestPrint_FillsTheTicketFromTheConfiguration()
        {
            string printed = Path.GetTempFileName();
            // The ticket is read back from this temporary file once the form is closed.
            Environment.SetEnvironmentVariable(FastReport.Report.PrintFileVariable, printed);
            // started from another folder than the one of the template: FastRpt finds it beside its assembly
            string started = Environment.CurrentDirectory;
            Environment.CurrentDirectory = Path.GetTempPath();
            using (var form = new ReportDesign())
            {
                form.Show();
                ((Button)form.Controls["btnPrintTest"]).PerformClick();
                // Restored before asserting, so a failing assert does not leave later tests
                // running in the temporary folder.
                Environment.CurrentDirectory = started;
                Assert.Contains("打印模块返回值=0", form.Controls["textResult"].Text);
            }
            string ticket = File.ReadAllText(printed);
            // Deleted before the asserts, so a failing assert still removes the file.
            File.Delete(printed);
            // No bracketed field expression may be left unfilled, and each listed app setting's
            // value must appear in the ticket.
            Assert.DoesNotContain("[", ticket);
            foreach (string key in new[] { "Title", "SerialNumber", "PatiId", "PrintQueueNo", "PatiName", "DepartmentName", "RoomName", "DoctorName", "WatingCount", "endtitle", "Drugname", "Diagnosis", "Totalnumber", "Executiontimes", "Residuetimes" })
                Assert.Contains(ConfigurationManager.AppSettings[key], ticket);
        }

        [Fact]
        public void Print_ReturnsMinusOneWithTheErrorWhenTheTemplateIsMissing()
        {
            string msg = "";
            // With no template file, Print answers -1 and fills msg with a message that starts
            // with the expected prefix.
            Assert.Equal(-1, new FastRpt().Print("NoSuchTicket.frx", null, null, ref msg));
            Assert.StartsWith("FastReport打印异常", msg);
        }
    }
}
