/*
 * Declares native entry points of a card-reader library and an image-conversion library, plus
 * three fixed-size layouts for a person record. The handle from SDT_OpenPort goes in as iPort to
 * the other reader calls, and iIfOpen tells each call whether that port is already open. By the
 * declared comments, a card is found and selected before SDT_ReadBaseMsg returns its data.
 */
using System;
using System.Runtime.InteropServices;

namespace NORTATRO.PELDEZA.Drive.Dev.YX_ID_100
{
    public class YX_ID_100_DLL
    {
        /// <summary>/// 打开/// </summary>
        /// <param name="iPort">/// 1:USB方式///1001~1016 ,串口设备（ COM1~ COM16）///2001~2016,网口设备///</param>
        /// <returns>成功打开返回端口句柄</returns>
        [DllImport(@"DLL\sfz_sz\sdtapi.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int SDT_OpenPort(int iPort);
        /// <summary>/// 关闭端口///</summary>
	    /// <param name="iPort">/// 1:USB方式///1001~1016,串口设备（COM1~COM16）///</param>
	    /// <returns>成功返回0，失败返回非0</returns>
        [DllImport(@"DLL\sfz_sz\sdtapi.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int SDT_ClosePort(int iPort);
        /// <summary>/// 取SAM状态/// </summary>
        /// <param name="iPort">///端口号///USB方式时端口为1001 ~1016 串口设备时端口为1~16///</param>
        /// <param name="iIfOpen">/// 是否已经打开端口函数将自动检测,如果未打开 SDT_GetSAMStatus值为 1 所以建议参数设为1///</param>
        /// <returns>/// 成功返回0///失败返回非0///</returns>
        [DllImport(@"DLL\sfz_sz\sdtapi.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int SDT_GetSAMStatus(int iPort, int iIfOpen);

        /// <summary>
        /// 复位SAM
        /// </summary>
        [DllImport(@"DLL\sfz_sz\sdtapi.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int SDT_ResetSAM(int iPort, int iIfOpen);
        /// <summary>
        /// 如果卡处于睡眠状态,可通过此命令唤醒
        /// </summary>
        [DllImport(@"DLL\sfz_sz\sdtapi.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int SDT_StartFindIDCard(int iPort, Byte[] pucManaInfo, int iIfOpen);
        /// <summary>
        /// /// 选取身份证,   如果成功返回后,就可以读取卡中数据了///
        /// </summary>
        [DllImport(@"DLL\sfz_sz\sdtapi.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int SDT_SelectIDCard(int iPort, Byte[] pucManaMsg, int iIfOpen);
        /// <summary>
        /// 读取最近一次成功卡操作后，卡RFID模块内保存的基本信息
        /// </summary>
        [DllImport(@"DLL\sfz_sz\sdtapi.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int SDT_ReadBaseMsg(int iPort, Byte[] pucCHMsg, ref UInt32 puiCHMsgLen, Byte[] pucPHMsg, ref UInt32 puiPHMsgLen, int iIfOpen);
        /// <summary>
        /// GetBmp comes from a separate library; with no CharSet set, the path string is marshalled
        /// as ANSI.
        /// </summary>
        [DllImport(@"DLL\sfz_sz\WltRS.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int GetBmp(string wlt_file, int intf);
        /// <summary> 
        /// ANSI string dll new  struct map
        /// 出现乱码/ overflow  增加长度 
        /// </summary> 
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct PERSONINFOA
        {
            /// <summary>
            /// With CharSet.Ansi each SizeConst is a byte count, so the twelve inline buffers total
            /// 296 bytes. On return each string is read up to its first zero byte; on the way in it
            /// is cut to SizeConst minus one, so name keeps at most 31.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string name;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
            public string sex;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string nation;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 12)]
            public string birthday;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 72)]
            public string address;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string cardId;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string police;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 12)]
            public string validStart;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 12)]
            public string validEnd;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
            public string sexCode;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
            public string nationCode;
            /// <summary>
            /// appendMsg starts at byte 224, the sum of all earlier buffers, so resizing any
            /// earlier field shifts it.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 72)]
            public string appendMsg;
        }

        /// <summary>
        /// Same field order as PERSONINFOA, but with CharSet.Unicode each SizeConst counts two-byte
        /// characters: 172 characters, 344 bytes in all. Offsets therefore differ between the two
        /// layouts; birthday spans 20 bytes here against 12 there.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode, Pack = 4)]
        public struct PERSONINFOW
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string name;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string sex;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
            public string nation;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
            public string birthday;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 36)]
            public string address;
            /// <summary>
            /// cardId holds up to 19 characters plus a terminator in 40 bytes, starting at byte
            /// 148.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string cardId;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string police;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
            public string validStart;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
            public string validEnd;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string sexCode;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
            public string nationCode;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 36)]
            public string appendMsg;

        }

        /// <summary>
        /// Raw byte record built from fixed inline arrays, so it needs unsafe code. Its nine fields
        /// total 220 bytes, with no text decoding or terminator handling.
        /// </summary>
        internal unsafe struct bytePERSONINFO
        {
            public fixed byte name[30];

            public fixed byte sex[2];

            public fixed byte nation[4];

            public fixed byte birthday[16];

            public fixed byte address[70];

            public fixed byte cardId[36];

            public fixed byte police[30];

            public fixed byte validStart[16];

            /// <summary>
            /// validEnd ends the struct at byte 220; there are no sexCode, nationCode or appendMsg
            /// fields as in the other two layouts.
            /// </summary>
            public fixed byte validEnd[16];
        }
    }
}
