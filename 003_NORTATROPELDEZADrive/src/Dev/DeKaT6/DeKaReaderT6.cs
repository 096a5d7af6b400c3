/*
 * Declares native entry points in dcic32.dll for a contact IC card reader and wraps a few of them
 * around one stored device handle. OpenRead must run first: it stores the value returned by
 * IC_InitComm in icdev, and IC_Status, IC_InitType and ReadCard all pass that field to the native
 * calls. Until then icdev stays -1. ReadCard only queries reader status, exactly as IC_Status
 * does.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Util;
using NORTATRO.PELDEZA.Drive.BaseIntf;

namespace NORTATRO.PELDEZA.Drive.Dev.DeKaT6
{
    public class DeKaReaderT6
    {
        // winapi DLL
        [DllImport("DLL\\DeKaT6\\dcic32.dll", EntryPoint = "IC_InitComm")]
        public static extern int IC_InitComm(Int32 Port);


        /// <summary>
        /// Closes the connection identified by the handle that IC_InitComm returned.
        /// </summary>
        [DllImport("DLL\\DeKaT6\\dcic32.dll", EntryPoint = "IC_ExitComm")]
        public static extern short IC_ExitComm(Int32 icdev);

        [DllImport("DLL\\DeKaT6\\dcic32.dll", EntryPoint = "IC_Down")]
        public static extern Int16 IC_Down(Int32 icdev);

        [DllImport("DLL\\DeKaT6\\dcic32.dll", EntryPoint = "IC_InitType")]
        public static extern Int16 IC_InitType(Int32 icdev, Int32 cardType);

        [DllImport("DLL\\DeKaT6\\dcic32.dll", EntryPoint = "IC_Status")]
        public static extern Int16 IC_Status(Int32 icdev);

        [DllImport("DLL\\DeKaT6\\dcic32.dll", EntryPoint = "IC_CheckPass_4442hex")]
        public static extern Int16 IC_CheckPass_4442hex(Int32 icdev, string Password);

        [DllImport("DLL\\DeKaT6\\dcic32.dll", EntryPoint = "IC_ChangePass_4442hex")]
        public static extern Int16 IC_ChangePass_4442hex(Int32 icdev, string Password);

        [DllImport("DLL\\DeKaT6\\dcic32.dll", EntryPoint = "IC_Write")]
        public static extern Int16 IC_Write(Int32 icdev, Int32 offset, Int32 Length, string Databuffer);

        /// <summary>
        /// The caller allocates Databuffer, and it must hold at least l bytes read from offset.
        /// </summary>
        [DllImport("DLL\\DeKaT6\\dcic32.dll", EntryPoint = "IC_Read")]
        public static extern Int16 IC_Read(Int32 icdev, Int32 offset, Int32 l, byte[] Databuffer);

        [DllImport("DLL\\DeKaT6\\dcic32.dll", EntryPoint = "IC_DevBeep")]
        public static extern Int16 IC_DevBeep(Int32 icdev, Int32 intime);

        /// <summary>
        /// rlen is passed by reference so the library can report how many bytes it placed in rbuff,
        /// which the caller must allocate.
        /// </summary>
        [DllImport("DLL\\DeKaT6\\dcic32.dll", EntryPoint = "IC_CpuReset")]
        public static extern Int16 IC_CpuReset(Int32 icdev, ref byte rlen, [Out] byte[] rbuff);

        /// <summary>
        /// Hex form of the reset; the StringBuilder needs enough capacity before the call because
        /// the library writes into its buffer.
        /// </summary>
        [DllImport("DLL\\DeKaT6\\dcic32.dll", EntryPoint = "IC_CpuReset_Hex")]
        public static extern Int16 IC_CpuReset_Hex(Int32 icdev, ref byte rlen, System.Text.StringBuilder rbuff);

        [DllImport("DLL\\DeKaT6\\dcic32.dll", EntryPoint = "IC_SetCpuPara")]
        public static extern Int16 IC_SetCpuPara(Int32 icdev, System.Int16 cputype, Int16 cpupro, Int16 cpuetu);

        /// <summary>
        /// rlen is in/out and rbuff is caller-allocated, as in IC_CpuReset.
        /// </summary>
        [DllImport("DLL\\DeKaT6\\dcic32.dll", EntryPoint = "IC_CpuApdu")]
        public static extern Int16 IC_CpuApdu(Int32 icdev, Int16 slen, string sbuff, ref Int16 rlen, [Out] byte[] rbuff);

        [DllImport("DLL\\DeKaT6\\dcic32.dll", EntryPoint = "IC_CpuApdu_Hex")]
        public static extern Int16 IC_CpuApdu_Hex(Int32 icdev, Int16 slen, string sbuff, ref Int16 rlen, System.Text.StringBuilder rbuff);

        //操作端口和状态变量    
        public Int32 icdev = -1;
        /// <summary>
        /// Holds the latest native status code; nothing in this class assigns it.
        /// </summary>
        public Int16 st = -1;

        /// <summary>
        /// 将端口开始打开
        /// </summary>
        /// <returns></returns>
        public int OpenRead()
        {
            // The assignment both stores and returns the result, so a failure code is kept in
            // icdev as well and later calls will pass it on. The port argument is the fixed value
            // 100.
            return (this.icdev = IC_InitComm(100));
        }

        /// <summary>
        /// 读卡器连接状态
        /// </summary>
        /// <returns></returns>
        public Int16 IC_Status()
        {
            // The argument selects the static native overload rather than this parameterless
            // method, so there is no recursion.
            return IC_Status(this.icdev);
        }


        /// <summary>
        /// 初始化卡类型
        /// </summary>
        /// <returns></returns>
        public Int16 IC_InitType()
        {
            // Always passes the fixed card type code 12 with the stored handle.
            return IC_InitType(this.icdev, 12);
        }

        /// <summary>
        /// 读卡器连接状态
        /// </summary>
        /// <returns></returns>
        public Int16 ReadCard()
        {
            // Makes the same native call as IC_Status(); nothing is read from the card.
            return IC_Status(this.icdev);
        }

    }
    
}
