/*
 * Declares P/Invoke entry points, all stdcall, into two native libraries: sdtapi.dll for port, SAM
 * and ID-card operations and WltRS.dll for GetBmp. Each call takes the port number, and most also
 * take an iIfOpen flag. Buffers are byte arrays that the caller allocates and the native side
 * fills.
 */
using System.Runtime.InteropServices;

namespace NORTATRO.PELDEZA.Drive.CardID
{
    class SDTAPI_DLL
    {
        #region API dll 引入部份
        [DllImport("DLL\\sdtapi\\sdtapi.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int SDT_OpenPort(int iPort);

        [DllImport("DLL\\sdtapi\\sdtapi.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int SDT_ClosePort(int iPort);

        [DllImport("DLL\\sdtapi\\sdtapi.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int SDT_GetSAMStatus(int iPort, int iIfOpen);

        [DllImport("DLL\\sdtapi\\sdtapi.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int SDT_ResetSAM(int iPort, int iIfOpen);

        [DllImport("DLL\\sdtapi\\sdtapi.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int SDT_StartFindIDCard(int iPort, byte[] pucManaInfo, int iIfOpen);

        [DllImport("DLL\\sdtapi\\sdtapi.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int SDT_SelectIDCard(int iPort, byte[] pucManaMsg, int iIfOpen);

        /// <summary>
        /// The two uint lengths are passed by ref, so the native code gets pointers and can write
        /// back how many bytes it put into pucCHMsg and pucPHMsg.
        /// </summary>
        [DllImport("DLL\\sdtapi\\sdtapi.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int SDT_ReadBaseMsg(int iPort, byte[] pucCHMsg, ref uint puiCHMsgLen, byte[] pucPHMsg, ref uint puiPHMsgLen, int iIfOpen);

        /// <summary>
        /// With no CharSet given, DllImport marshals wlt_file as an ANSI string.
        /// </summary>
        [DllImport("DLL\\sdtapi\\WltRS.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int GetBmp(string wlt_file, int intf);
        #endregion
    }
}
