/*
 * Declares the native functions of QSApi.dll as static P/Invoke stubs for a reader that handles
 * contact, contactless, ID and social-security style cards. Device-level calls follow one order:
 * QS_Device_Open returns an IntPtr handle, the other device functions take that handle, and
 * QS_Device_Close releases it. Every [Out] byte[] parameter is a buffer the caller must allocate
 * large enough before the call, because the marshaller copies back only into the existing array.
 * The two QS_Assist functions take no handle. Hex-suffixed variants exchange data as strings, and
 * the others use raw byte arrays.
 */
using System;
using System.Runtime.InteropServices;

namespace NORTATRO.PELDEZA.Drive.Dev.DeKaT6
{
    /// <summary>
    /// 广州德卡（该驱动包可读4442卡、CPU卡）
    /// </summary>
    public class DeKaT6_QsPackage_DLL
    {
        //外部调用函数组
        [DllImport(".\\DLL\\DekaT6\\QSApi.dll", EntryPoint = "QS_Assist_GetMyErrorInfo")]
        public static extern Int16 QS_Assist_GetMyErrorInfo([Out] byte[] sdata);

        /// <summary>
        /// Returns an IntPtr handle rather than a status code, and every handle-taking function
        /// below expects that handle.
        /// </summary>
        [DllImport(".\\DLL\\DekaT6\\QSApi.dll", EntryPoint = "QS_Device_Open")]
        public static extern IntPtr QS_Device_Open(Int16 port, Int32 baud);

        /// <summary>
        /// Must receive the handle from QS_Device_Open; after this call the handle should not be
        /// reused.
        /// </summary>
        [DllImport(".\\DLL\\DekaT6\\QSApi.dll", EntryPoint = "QS_Device_Close")]
        public static extern Int16 QS_Device_Close(IntPtr DeviceHandle);//设备打开Handle值     

        [DllImport(".\\DLL\\DekaT6\\QSApi.dll", EntryPoint = "QS_Device_Beep")]
        public static extern Int16 QS_Device_Beep(IntPtr DeviceHandle, UInt16 _Msec);

        /// <summary>
        /// DeviceVer is filled in place, so its size must cover the version text the device
        /// returns.
        /// </summary>
        [DllImport(".\\DLL\\DekaT6\\QSApi.dll", EntryPoint = "QS_Device_GetVer")]
        public static extern Int16 QS_Device_GetVer(IntPtr DeviceHandle, [Out]byte[] DeviceVer);//得到设备版本
        
        [DllImport(".\\DLL\\DekaT6\\QSApi.dll", EntryPoint = "QS_Package_ReadSBCardInfo")]
        public static extern Int16 QS_Package_ReadSBCardInfo(IntPtr DeviceHandle, [Out]byte[] sdata);
        
        [DllImport(".\\DLL\\DekaT6\\QSApi.dll", EntryPoint = "QS_Package_ReadSBCardHolderInfo")]
        public static extern Int16 QS_Package_ReadSBCardHolderInfo(IntPtr DeviceHandle, [Out]byte[] sdata);

        //4428卡
        [DllImport(".\\DLL\\DekaT6\\QSApi.dll", EntryPoint = "QS_Contact_Read4428")]
        public static extern Int16 QS_Contact_Read4428(IntPtr DeviceHandle, int len, int len2, [Out]byte[] sdata);

        /// <summary>
        /// Same shape as the 4428 read: two int arguments followed by a caller-allocated output
        /// buffer.
        /// </summary>
        [DllImport(".\\DLL\\DekaT6\\QSApi.dll", EntryPoint = "QS_Contact_Read4442")]
        public static extern Int16 QS_Contact_Read4442(IntPtr DeviceHandle, int len, int len2, [Out]byte[] sdata);

        /// <summary>
        /// BmpFileName is marshalled in only; sdata receives the card data.
        /// </summary>
        [DllImport(".\\DLL\\DekaT6\\QSApi.dll", EntryPoint = "QS_Package_ReadIDCard")]
        public static extern Int16 QS_Package_ReadIDCard(IntPtr DeviceHandle, [Out]byte[] sdata, [In] string BmpFileName);

        //M1卡 (MIFARE One S50)
        [DllImport(".\\DLL\\DekaT6\\QSApi.dll", EntryPoint = "QS_Package_ReadM1CardA")]
        public static extern Int16 QS_Package_ReadM1CardA(IntPtr DeviceHandle, byte Sector, [In]string Key, [Out]byte[] sdata);

        /// <summary>
        /// The data to write is passed as a string, unlike QS_MF_Write, which takes raw bytes.
        /// </summary>
        [DllImport(".\\DLL\\DekaT6\\QSApi.dll", EntryPoint = "QS_Package_WriteM1CardA")]
        public static extern Int16 QS_Package_WriteM1CardA(IntPtr DeviceHandle, byte Sector, [In]string Key, [In]string sdata);

        //CARD API
        [DllImport(".\\DLL\\DekaT6\\QSApi.dll", EntryPoint = "QS_MF_Card")]
        public static extern Int16 QS_MF_Card(IntPtr DeviceHandle, byte byteCardMode, ref UInt32 ulCardSnr);

        /// <summary>
        /// The key goes in as raw bytes here; QS_MF_Authentication_Pass_Hex takes the same key as a
        /// string.
        /// </summary>
        [DllImport(".\\DLL\\DekaT6\\QSApi.dll", EntryPoint = "QS_MF_Authentication_Pass")]
        public static extern Int16 QS_MF_Authentication_Pass(IntPtr DeviceHandle, byte byteCardMode, byte Sector, [In]byte[] Key);

        [DllImport(".\\DLL\\DekaT6\\QSApi.dll", EntryPoint = "QS_MF_Authentication_Pass_Hex")]
        public static extern Int16 QS_MF_Authentication_Pass_Hex(IntPtr DeviceHandle, byte byteCardMode, byte Sector, [In]string Key);

        /// <summary>
        /// byteData is caller-allocated and receives the block contents.
        /// </summary>
        [DllImport(".\\DLL\\DekaT6\\QSApi.dll", EntryPoint = "QS_MF_Read")]
        public static extern Int16 QS_MF_Read(IntPtr DeviceHandle, byte byteCardBlock, [Out]byte[] byteData);

        /// <summary>
        /// Also takes a byte array for output, even though it is the hex variant.
        /// </summary>
        [DllImport(".\\DLL\\DekaT6\\QSApi.dll", EntryPoint = "QS_MF_Read_Hex")]
        public static extern Int16 QS_MF_Read_Hex(IntPtr DeviceHandle, byte byteCardBlock, [Out]byte[] byteData);

        [DllImport(".\\DLL\\DekaT6\\QSApi.dll", EntryPoint = "QS_MF_Write")]
        public static extern Int16 QS_MF_Write(IntPtr DeviceHandle, byte byteCardBlock, [In]byte[] byteData);

        /// <summary>
        /// Takes the block data as a string, while QS_MF_Write takes it as a byte array.
        /// </summary>
        [DllImport(".\\DLL\\DekaT6\\QSApi.dll", EntryPoint = "QS_MF_Write_Hex")]
        public static extern Int16 QS_MF_Write_Hex(IntPtr DeviceHandle, byte byteCardBlock, string sData);

        [DllImport(".\\DLL\\DekaT6\\QSApi.dll", EntryPoint = "QS_UnContact_CpuReset")]
        public static extern Int16 QS_UnContact_CpuReset(IntPtr DeviceHandle, byte[] byteCardBlock, string sData);

        /// <summary>
        /// Needs no device handle; it writes its result into the caller's array a.
        /// </summary>
        [DllImport(".\\DLL\\DekaT6\\QSApi.dll", EntryPoint = "QS_Assist_HexToA")]
        public static extern Int16 QS_Assist_HexToA(byte[] byteCardBlock, [Out] byte[] a, int w);
    }

}
