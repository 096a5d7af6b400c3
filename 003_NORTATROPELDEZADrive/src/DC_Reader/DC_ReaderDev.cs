/*
 * Wraps the native reader functions as static methods, adding beep feedback to M1 reads and
 * tracking connection state for the command-string interface dc_Run. A single static PortStatus
 * flag records whether a "1001" connect succeeded: OpenPort skips the device while it is set, and
 * ClosePort clears it after a successful "1002". GetCardIDFromSFZ opens the port and then sends
 * "5001". GetCardIDFromSBK first sets the reader to no-card state with "1000", opening the port
 * when the flag is false, and then sends "2002". Each method returns the device code with either
 * the data text or the error text.
 */
using System;
using System.Text;

namespace NORTATRO.PELDEZA.Drive.DC_Reader
{
	/// <summary>
	/// 鼎承DC_READER封装实例类
	/// </summary>
	public class DC_ReaderDev
	{
		/// <summary>
		/// Shared by every caller in the process. It becomes true only when a connect returns 0 and
		/// becomes false only when a disconnect returns 0.
		/// </summary>
		private static bool PortStatus = false;
		/// <summary>
		/// 检查卡并获取卡类型 
		/// </summary>
		public static int iCheckCardType()
		{
			return DC_ReaderDLL.iCheckCardType();
		}
		/// <summary>
		/// 密钥只读 
		/// </summary>
		/// <param name="SecNr">密钥号</param>
		/// <param name="DataBlock">块号</param>
		/// <param name="SecKey">密钥</param>
		/// <param name="PwdType">密钥类型</param>
		/// <param name="pOutInfo">读取到的数据</param>
		public static int iReadM1Card(int SecNr, int DataBlock, StringBuilder SecKey, int PwdType, ref StringBuilder pOutInfo)
		{
			// The native code picks a beep pattern, and then it is returned unchanged. A result of
			// 0 gives one beep, -2 gives two beeps 500 ms apart, and 56 gives three beeps with
			// gaps of 500 ms and then 200 ms. Any other code gives three beeps 100 ms apart.
			int ret = DC_ReaderDLL.iReadM1Card(SecNr, DataBlock, SecKey, PwdType, pOutInfo);
			switch (ret)
			{
				case 56:
					DC_ReaderDLL.iReaderBeep(new StringBuilder());
					System.Threading.Thread.Sleep(500);
					DC_ReaderDLL.iReaderBeep(new StringBuilder());
					System.Threading.Thread.Sleep(200);
					DC_ReaderDLL.iReaderBeep(new StringBuilder());
					break;
				case 0:
					DC_ReaderDLL.iReaderBeep(new StringBuilder());
					break;
				case -2:
					DC_ReaderDLL.iReaderBeep(new StringBuilder());
					System.Threading.Thread.Sleep(500);
					DC_ReaderDLL.iReaderBeep(new StringBuilder());
					break;
				default:
					//beep;
					for (int i = 0; i < 3; i++)
					{
						DC_ReaderDLL.iReaderBeep(new StringBuilder());
						System.Threading.Thread.Sleep(100);
					}
					break;
			}
			return ret;
		}

		private static Tuple<int, string> ClosePort()
		{
			// Both 3072-capacity builders are sized for the native side to write its reply or
			// error text into.
			StringBuilder getmessage = new StringBuilder(3072);
			StringBuilder out_cek = new StringBuilder(3072);
			StringBuilder flag = new StringBuilder("1002");
			//1001 = 连接读卡器 
			//1002 = 断开与读卡器的连接
			//1000 = 把读卡器的状态设置为无卡状态
			int ret = DC_ReaderDLL.dc_Run(flag, getmessage, out_cek);
			// On a nonzero result the flag is left as it was, and the caller gets the error text.
			if (ret == 0)
			{
				PortStatus = false;
				return Tuple.Create(ret, getmessage.ToString());
			}
			return Tuple.Create(ret, out_cek.ToString());
		}
		private static Tuple<int, string> OpenPort()
		{
			if (!PortStatus)
			{
				// Disconnects first so that the connect starts from a closed state; the result of
				// that close is not used.
				ClosePort();
				StringBuilder getmessage = new StringBuilder(3072);
				StringBuilder out_cek = new StringBuilder(3072);
				StringBuilder flag = new StringBuilder("1001", 1024);
				//1001 = 连接读卡器 
				//1002 = 断开与读卡器的连接
				//1000 = 把读卡器的状态设置为无卡状态
				int ret = DC_ReaderDLL.dc_Run(flag, getmessage, out_cek);
				if (ret == 0)
				{
					PortStatus = true;
					return Tuple.Create(ret, getmessage.ToString());
				}
				else
				{
					return Tuple.Create(ret, out_cek.ToString());
				}
			}
			else
			{
				// When already flagged as connected, the device is not touched, and the call
				// reports code 0 with empty text, the same code a fresh connect gives.
				return Tuple.Create(0, "");
			}
		}
		private static Tuple<bool, string> ResetCardInfo()
		{
			//1001 = 连接读卡器 
			//1002 = 断开与读卡器的连接
			//1000 = 把读卡器的状态设置为无卡状态
			if (!PortStatus)
				OpenPort();
			StringBuilder getmessage = new StringBuilder(3072);
			StringBuilder out_cek = new StringBuilder(3072);
			StringBuilder flag = new StringBuilder("1000", 1024);
			// The bool comes only from this "1000" call; the earlier OpenPort result does not
			// decide it.
			int ret = DC_ReaderDLL.dc_Run(flag, getmessage, out_cek);
			if (ret == 0)
			{
				return Tuple.Create(true, getmessage.ToString());
			}
			else
			{
				return Tuple.Create(false, out_cek.ToString());
			}
		}

		/// <summary>
		/// 获取身份证卡号
		/// </summary>
		public static Tuple<int, string> GetCardIDFromSFZ()
		{
			Tuple<int, string> ret1 = OpenPort();
			//1001 = 连接读卡器 
			//1002 = 断开与读卡器的连接
			//1000 = 把读卡器的状态设置为无卡状态

			if (ret1.Item1 == 0)
			{
				StringBuilder getmessage = new StringBuilder(3072);
				StringBuilder out_cek = new StringBuilder(3072);
				StringBuilder flag = new StringBuilder("5001", 1024);
				try
				{
					int ret = DC_ReaderDLL.dc_Run(flag, getmessage, out_cek);
					if (ret == 0)
					{
						// A 12-field pipe-separated reply is accepted, and the sixth field (index
						// 5) is returned. For example, a reply with 11 '|' characters splits into
						// 12 parts. Any other field count gives -8 together with the raw reply.
						string[] ary = getmessage.ToString().Split('|');
						if (ary.Length == 12)
						{
							return Tuple.Create(ret, ary[5]);
						}
						return Tuple.Create(-8, "解析设备内容出错,设备返回:" + getmessage.ToString());
					}
					return Tuple.Create(ret, out_cek.ToString());
				}
				catch (Exception)
				{
					throw;
				}
			}
			// Any nonzero open result is reported as -1001 with the open step's text.
			return Tuple.Create(-1001, ret1.Item2);
		}

		/// <summary>
		/// 获取社保卡卡号
		/// </summary>
		public static Tuple<int, string> GetCardIDFromSBK()
		{
			//1001 = 连接读卡器 
			//1002 = 断开与读卡器的连接
			//1000 = 把读卡器的状态设置为无卡状态
			Tuple<bool, string> ret1 = ResetCardInfo();
			if (ret1.Item1)
			{
				StringBuilder getmessage = new StringBuilder(3072);
				StringBuilder out_cek = new StringBuilder(3072);
				StringBuilder flag = new StringBuilder("2002", 1024);
				int ret = DC_ReaderDLL.dc_Run(flag, getmessage, out_cek);
				if (ret == 0)
				{
					// Removes the <DATA> wrapper tags from both the success text and the error
					// text.
					return Tuple.Create(ret, getmessage.ToString().Replace("<DATA>", "").Replace("</DATA>", ""));
				}
				return Tuple.Create(ret, out_cek.ToString().Replace("<DATA>", "").Replace("</DATA>", ""));
			}
			return Tuple.Create(-1001, ret1.Item2);
		}
	}
}
