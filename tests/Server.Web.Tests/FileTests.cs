/*
 * Writes files into the server's shipped web folder, then fetches them through the doctor's photo
 * download and the updater's SOAP file service. Write records each file, and MakeFolder each
 * folder it had to create, on one stack. Dispose empties that stack after each test, so the web
 * folder is left as it was found. FileHandler posts a hand-built SOAP envelope and returns the
 * decoded text of the operation's result element.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;
using static Server.Web.Tests.ServerFixture;

namespace Server.Web.Tests
{
    /// <summary>
    /// The files the server hands out: the doctor's photo (PELDEZAService.DownloadFile) and the updater's client files (FileHandler.asmx).
    /// </summary>
    [Collection("server")]
    public class FileTests : IDisposable
    {
        /// <summary>The files a test wrote into the shipped web folder and the folders it made for them, the last first.</summary>
        private readonly Stack<string> written = new Stack<string>();

        private static string Web(params string[] path)
        {
            // Prepends WebFolder to the given parts; Web("a", "b.png") gives WebFolder\a\b.png.
            return Path.Combine(new[] { WebFolder }.Concat(path).ToArray());
        }

        private void Write(string file, byte[] content)
        {
            MakeFolder(Path.GetDirectoryName(file));
            File.WriteAllBytes(file, content);
            written.Push(file);
        }

        private void MakeFolder(string folder)
        {
            // Existing folders are neither created nor recorded, so Dispose never deletes them.
            if (Directory.Exists(folder))
                return;
            // Parents are created first, so each folder is pushed after its parent and is popped,
            // and deleted, before it.
            MakeFolder(Path.GetDirectoryName(folder));
            Directory.CreateDirectory(folder);
            written.Push(folder);
        }

        public void Dispose()
        {
            // Stack enumeration runs last-pushed first: a file comes before its folder and a child
            // folder before its parent, so each folder has lost the test's entries by the time it
            // is deleted.
            foreach (string path in written)
            {
                if (File.Exists(path))
                    File.Delete(path);
                else
                    Directory.Delete(path);
            }
        }

        private static string FileHandler(string operation, string parameters)
        {
            using (WebClient web = new WebClient { Encoding = Encoding.UTF8 })
            {
                web.Headers["Content-Type"] = "text/xml; charset=utf-8";
                // SOAP 1.1 names the operation, quoted and in the service's namespace, in the
                // SOAPAction header.
                web.Headers["SOAPAction"] = "\"http://tempuri.org/" + operation + "\"";
                string answer = web.UploadString(Url + "FileHandler.asmx", "<?xml version=\"1.0\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><"
                    + operation + " xmlns=\"http://tempuri.org/\">" + parameters + "</" + operation + "></soap:Body></soap:Envelope>");
                // The result text arrives XML-escaped, so HtmlDecode restores characters such as &
                // and <.
                return WebUtility.HtmlDecode(Regex.Match(answer, "<" + operation + "Result>(.*)</" + operation + "Result>").Groups[1].Value);
            }
        }

        [Fact]
        public void DownloadFile_GivesTheDoctorsPhoto()
        {
            // The photo is looked up by doctor id, as opt\resources\doctor\<id>.png under the web
            // folder.
            string doctor = NewId(), photo = Web("opt", "resources", "doctor", doctor + ".png");
            Write(photo, new byte[] { 1, 2, 3 });

            Assert.Equal(new byte[] { 1, 2, 3 }, Service().DownloadFile(doctor));
        }

        [Fact]
        public void TheUpdaterGetsTheFilesMD5AndTheirContent()
        {
            string folder = FileHandler("GetFolderConfigName", ""), name = NewId() + ".txt", file = Web(folder, "bin", name);
            Write(file, Encoding.UTF8.GetBytes("client file"));
            // The lowercase hex MD5 of the same bytes that were written.
            string md5 = string.Concat(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes("client file")).Select(b => b.ToString("x2")));

            // In the cache JSON each key is the path under the folder, with its backslash
            // JSON-escaped, and maps to that MD5.
            Assert.Contains("\"bin\\\\" + name + "\":\"" + md5 + "\"", FileHandler("GetFilesCacheJSon", ""));
            // DownloadFile answers the file's bytes in Base64, taking the path relative to the
            // folder.
            Assert.Equal("client file", Encoding.UTF8.GetString(Convert.FromBase64String(FileHandler("DownloadFile", "<folderName>" + folder + "</folderName><fileName>bin\\" + name + "</fileName>"))));
        }
    }
}
