/*
 * Declares the termb.dll entry points as StdCall methods. CVR_InitComm opens the port and
 * CVR_CloseComm closes it, and the field getters run between them.
 */
using System.Runtime.InteropServices;

namespace NORTATRO.PELDEZA.Drive.Termb
{
    /// <summary>
    /// termb.dll imports of the CVR ID-card reader (TermbDev). 1 means success.
    /// </summary>
    public class Termb_DLL
    {
        [DllImport("DLL\\Termb\\termb.dll", EntryPoint = "CVR_InitComm", CallingConvention = CallingConvention.StdCall)]
        public static extern int InitComm(int Port);

        [DllImport("DLL\\Termb\\termb.dll", EntryPoint = "CVR_Read_Content", CallingConvention = CallingConvention.StdCall)]
        public static extern int CVR_Read_Content(int Active);

        /// <summary>
        /// ref byte passes the address of a single byte. Callers therefore pass the first element
        /// of a byte array as the buffer, with its size in pLen, which the library may overwrite.
        /// </summary>
        [DllImport("DLL\\Termb\\termb.dll", EntryPoint = "GetBMPData", CallingConvention = CallingConvention.StdCall)]
        public static extern int GetBMPData(ref byte pData, ref int pLen);

        [DllImport("DLL\\Termb\\termb.dll", EntryPoint = "GetPeopleName", CallingConvention = CallingConvention.StdCall)]
        public static extern int GetPeopleName(ref byte strTmp, ref int strLen);

        [DllImport("DLL\\Termb\\termb.dll", EntryPoint = "GetPeopleIDCode", CallingConvention = CallingConvention.StdCall)]
        public static extern int GetPeopleIDCode(ref byte strTmp, ref int strLen);

        /// <summary>
        /// Takes no argument, so the port given to InitComm is not passed again here.
        /// </summary>
        [DllImport("DLL\\Termb\\termb.dll", EntryPoint = "CVR_CloseComm", CallingConvention = CallingConvention.StdCall)]
        public static extern int CVR_CloseComm();
    }
}
