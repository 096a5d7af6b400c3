/*
 * Declares stdcall P/Invoke entry points into a native card-reader library. ICC_Reader_Open
 * returns a positive handle or a negative error number. Every other function takes that handle as
 * its first argument, and ICC_Reader_Close releases it. Text results come back through
 * caller-allocated char[] or StringBuilder buffers; the native side cannot grow them. The
 * contact-card group powers a slot and exchanges command and response byte arrays. The contactless
 * group obtains a card serial number, authenticates with a key, reads and writes blocks, and
 * halts.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace NORTATRO.PELDEZA.Drive.DC_SSSE32
{
	/// <summary>
	/// Has internal access, so only code in this assembly can call these entry points directly.
	/// </summary>
	class DC_SSSE32_DLL
	{
		/// <summary> 
		/// 设备打开 
		/// return > 0 句柄,小于0 错误号 
		/// </summary> 
		[DllImport(@"DLL\DC_SSSE32\SSSE32.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern int ICC_Reader_Open(string iPort);

		/// <summary> 
		/// 设备关闭 
		/// 成功 = 0
		/// </summary> 
		[DllImport(@"DLL\DC_SSSE32\SSSE32.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern int ICC_Reader_Close(int ReaderHandle);


		/// <summary> 
		/// 蜂鸣 
		/// </summary> 
		[DllImport(@"DLL\DC_SSSE32\SSSE32.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern int ICC_PosBeep(int ReaderHandle, byte BeepTime, StringBuilder ErrInfo);

		/// <summary> 
		/// 读二代身份证   
		/// </summary> 
		[DllImport(@"DLL\DC_SSSE32\SSSE32.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern int ICC_ReadCardInfofile(int ReaderHandle, [Out] char[] CardInfos, [Out] char[] Errinfo);

		/// <summary> 
		/// 读二代身份证-StringBuilder重载方法 
		/// </summary> 
		[DllImport(@"DLL\DC_SSSE32\SSSE32.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern int ICC_ReadCardInfofile(int ReaderHandle, StringBuilder CardInfos, StringBuilder Errinfo);

		/// <summary> 
		/// 读三代身份证持卡人信息 
		/// </summary> 
		[DllImport(@"DLL\DC_SSSE32\SSSE32.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern int ICC_ReadHolderInfofile(int ReaderHandle, [Out] char[] CardInfos, [Out] char[] Errinfo);


		/// <summary> 
		/// 读三代身份证持卡人信息-StringBuilder重载方法 
		/// </summary> 
		[DllImport(@"DLL\DC_SSSE32\SSSE32.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern int ICC_ReadHolderInfofile(int ReaderHandle, StringBuilder CardInfos, StringBuilder Errinfo);

		/// <summary> 
		/// 读证书信息以及读取卡面信息 
		/// </summary> 
		[DllImport(@"DLL\DC_SSSE32\SSSE32.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern int ICC_CertCardInfos(int ReaderHandle, string BmpFileName, [Out] char[] CertInfos, [Out] char[] Errinfo);


		/// <summary> 
		/// 读磁条卡信息 
		/// </summary> 
		[DllImport(@"DLL\DC_SSSE32\SSSE32.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern int ICC_ReadMagCard(int ReaderHandle, [Out] char[] CardInfos, [Out] char[] Errinfo);


		#region 接触式IC卡函数

		/// <summary> 
		/// 给接触式IC卡上电，并且获取IC卡复位信息字符串 
		/// 成功 = 0
		/// </summary> 
		[DllImport(@"DLL\DC_SSSE32\SSSE32.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern int ICC_Reader_PowerOn(int ReaderHandle, byte ICC_Slot_No, [Out] byte[] Response);


		/// <summary> 
		/// 把一条命令提交给IC卡，并且获取IC卡返回信息字符串 
		/// 成功 = 0
		/// </summary> 
		[DllImport(@"DLL\DC_SSSE32\SSSE32.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern int ICC_Reader_Application(int ReaderHandle, byte ICC_Slot_No, int Length_of_Command_APDU, [In] byte[] Command_APDU, [Out] byte[] Response_APDU);
		#endregion


		#region 非接型CPU卡的操作函数
		/// <summary>
		/// The serial number arrives through the ref UInt32, so the caller's variable is
		/// overwritten when the call writes it. The Mode byte is passed straight through to the
		/// native side.
		/// </summary>
		[DllImport(@"DLL\DC_SSSE32\SSSE32.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern int dc_card(int ReaderHandle, byte Mode, ref System.UInt32 snr);

		/// <summary>
		/// The key array is marshaled in only. Its length is not passed, so the native side decides
		/// how many bytes it reads from the array.
		/// </summary>
		[DllImport(@"DLL\DC_SSSE32\SSSE32.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern int dc_authentication_pass(int ReaderHandle, byte Mode, byte SecAddr, [In] byte[] Key);

		/// <summary>
		/// ReadData is marked Out, so the caller must allocate it large enough for one block before
		/// the call. The marshaler then copies the native output back into the array.
		/// </summary>
		[DllImport(@"DLL\DC_SSSE32\SSSE32.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern int dc_read(int ReaderHandle, byte BlockAddr, [Out] byte[] ReadData);

		/// <summary>
		/// Although the parameter is named ReadData, it is marked In here. Its bytes are sent to
		/// the block at BlockAddr and are not copied back.
		/// </summary>
		[DllImport(@"DLL\DC_SSSE32\SSSE32.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern int dc_write(int ReaderHandle, byte BlockAddr, [In] byte[] ReadData);

		/// <summary>
		/// Takes only the reader handle and no card address, so it acts on whatever card the
		/// earlier calls selected.
		/// </summary>
		[DllImport(@"DLL\DC_SSSE32\SSSE32.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern int dc_halt(int ReaderHandle);
		#endregion
	}
}
