/*
 * Reads a social-security card number through Si_ReadBasic.dll's iReadCardPublicInfo, which fills
 * eight caller-supplied ANSI string buffers. ReadCard returns the KH buffer when the call returns
 * 0, and an empty string on any other result or on any exception.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Data.SqlClient;

namespace NORTATRO.PELDEZA.Drive.Dev.sbk1
{
    public class sbkReader
    {
        /// <summary>
        /// CharSet.Ansi marshals each StringBuilder as a writable ANSI buffer. ReadCard gives each
        /// one a capacity of 1024 characters.
        /// </summary>
        [DllImport(@"DLL\sbk1\Si_ReadBasic.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "iReadCardPublicInfo")]
        public static extern int iReadCardPublicInfo(StringBuilder KSBM, StringBuilder KLB, StringBuilder GFBB, StringBuilder JGBM, StringBuilder FKRQ, StringBuilder KYXQ, StringBuilder KH, StringBuilder pErrMsg);

        public string ReadCard()
        {
            // The try covers building the buffers and the native call, so any exception, such as
            // the DLL failing to load, is swallowed and ends in the empty result below.
            try
            {
                StringBuilder KSBM = new StringBuilder(1024);
                StringBuilder KLB = new StringBuilder(1024);
                StringBuilder GFBB = new StringBuilder(1024);
                StringBuilder JGBM = new StringBuilder(1024);
                StringBuilder FKRQ = new StringBuilder(1024);
                StringBuilder KYXQ = new StringBuilder(1024);
                StringBuilder KH = new StringBuilder(1024);
                StringBuilder pErrMsg = new StringBuilder(1024);
                int result = iReadCardPublicInfo(KSBM, KLB, GFBB, JGBM, FKRQ, KYXQ, KH, pErrMsg);
                // The return code is written to the console before it is checked, so a non-zero
                // code is still visible even though the method then returns only an empty string.
                Console.WriteLine("社保卡读取返回值：" + result.ToString());
                if (result == 0)
                    return KH.ToString();
            }
            catch (Exception)
            {

            }
            return string.Empty;
        }
    }
}
