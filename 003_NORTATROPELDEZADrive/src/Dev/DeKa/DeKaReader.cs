/*
 * Reads card numbers through the card reader's native QSApi.dll for several card kinds:
 * social-security card info, M1 sector data, ID card data, 4428 and 4442 contact cards, and a CPU
 * card reset. OpenRead returns the device handle that each read method takes. Every read method
 * returns an empty string when the handle's integer value is negative or when its read fails. The
 * package reads fill a byte buffer with XML, which is decoded with the system default code page,
 * trimmed of trailing NULs and searched for one child element holding the number. ReadCard,
 * ReadCardSBK1 and ReadCard_CPU chain reads, trying the next card kind only when the previous
 * native call returns non-zero.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.Xml;
using System.Data.SqlClient;

namespace NORTATRO.PELDEZA.Drive.Dev.DeKa
{
    /// <summary>
    /// Holds no fields, so the handle from OpenRead is passed into every read method; no method in
    /// this class closes it, so closing it is left to the caller.
    /// </summary>
    public class DeKaReader
    {
        /// <summary>
        /// Every import loads QSApi.dll from the relative path DLL\DeKa with stdcall; the read
        /// methods below treat an Int16 result of 0 as success and any other value as failure.
        /// </summary>
        [DllImport(@"DLL\DeKa\QSApi.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern Int16 QS_Assist_GetMyErrorInfo(
         [Out]
            byte[] sdata);
        /// <summary>
        /// The read methods check the returned handle only for a negative integer value, which they
        /// treat as a failed open.
        /// </summary>
        [DllImport(@"DLL\DeKa\QSApi.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern IntPtr QS_Device_Open(
            Int16 port,
              Int32 baud);
        [DllImport(@"DLL\DeKa\QSApi.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern Int16 QS_Device_Close(
         IntPtr DeviceHandle);

        [DllImport(@"DLL\DeKa\QSApi.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern Int16 QS_Device_Beep(
         IntPtr DeviceHandle, UInt16 _Msec);


        /// <summary>
        /// Writes an XML reply into the caller's buffer; the methods below always give it a fresh
        /// 1024-byte array.
        /// </summary>
        [DllImport(@"DLL\DeKa\QSApi.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern Int16 QS_Package_ReadSBCardInfo(
            IntPtr DeviceHandle,
            [Out]
            byte[] sdata);


        [DllImport(@"DLL\DeKa\QSApi.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern Int16 QS_Contact_Read4428(
            IntPtr DeviceHandle,
            Int32 len,
              Int32 len2,
            [Out]
            byte[] sdata);

        [DllImport(@"DLL\DeKa\QSApi.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern Int16 QS_Contact_Read4442(
            IntPtr DeviceHandle,
            Int32 len,
              Int32 len2,
            [Out]
            byte[] sdata);


        [DllImport(@"DLL\DeKa\QSApi.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern Int16 QS_Package_ReadSBCardHolderInfo(
            IntPtr DeviceHandle,
            [Out]
            byte[] sdata);

        /// <summary>
        /// The callers below pass "photo.bmp" as the file name and a 1024-byte buffer for the XML
        /// reply.
        /// </summary>
        [DllImport(@"DLL\DeKa\QSApi.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern Int16 QS_Package_ReadIDCard(
            IntPtr DeviceHandle,
      [Out]
            byte[] sdata,
              [In]
          String BmpFileName);
        /// <summary>
        /// The callers below pass sector 12, a fixed key string and a 150-byte buffer.
        /// </summary>
        [DllImport(@"DLL\DeKa\QSApi.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern Int16 QS_Package_ReadM1CardA(
            IntPtr DeviceHandle,
        byte Sector,
       [In]
          String Key,
            [Out]
            byte[] sdata);


        [DllImport(@"DLL\DeKa\QSApi.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern Int16 QS_Package_WriteM1CardA(
                   IntPtr DeviceHandle,
               byte Sector,
              [In]
                 String Key,
                 [In]
          String sdata);

        [DllImport(@"DLL\DeKa\QSApi.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern Int16 QS_MF_Card(
            IntPtr DeviceHandle,
        byte byteCardMode,
            ref UInt32 ulCardSnr);

        [DllImport(@"DLL\DeKa\QSApi.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern Int16 QS_MF_Authentication_Pass(
            IntPtr DeviceHandle,
              byte byteCardMode,
              byte Sector,
              [In]
            byte[] Key);

        [DllImport(@"DLL\DeKa\QSApi.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern Int16 QS_MF_Authentication_Pass_Hex(
           IntPtr DeviceHandle,
             byte byteCardMode,
             byte Sector,
             [In]
           string Key);

        [DllImport(@"DLL\DeKa\QSApi.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern Int16 QS_MF_Read(
              IntPtr DeviceHandle,
            byte byteCardBlock,
        [Out]
           byte[] byteData);

        [DllImport(@"DLL\DeKa\QSApi.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern Int16 QS_MF_Read_Hex(
              IntPtr DeviceHandle,
            byte byteCardBlock,
          [Out]
           byte[] byteData);


        [DllImport(@"DLL\DeKa\QSApi.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern Int16 QS_MF_Write(
                   IntPtr DeviceHandle,
               byte byteCardBlock,
               [In]
            byte[] byteData);

        [DllImport(@"DLL\DeKa\QSApi.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern Int16 QS_MF_Write_Hex(
              IntPtr DeviceHandle,
            byte byteCardBlock,
                  string sData);

        [DllImport(@"DLL\DeKa\QSApi.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern Int16 QS_UnContact_CpuReset(
              IntPtr DeviceHandle,
                  byte[] byteCardBlock,
                     string sData);

        /// <summary>
        /// ReadCard4428 uses this to convert its 32-byte raw read into a second 1024-byte buffer,
        /// passing 32 as the last argument.
        /// </summary>
        [DllImport(@"DLL\DeKa\QSApi.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern Int16 QS_Assist_HexToA(
                  byte[] byteCardBlock,
                  [Out]
            byte[] a,
            Int32 w);

        /// <summary>
        /// Passes 100 as the port argument and 115200 as the baud argument. Nothing is cached, so
        /// each call goes to QS_Device_Open again.
        /// </summary>
        public IntPtr OpenRead()
        {
            return QS_Device_Open(100, 115200);
        }

        public string ReadCard4428(IntPtr MyDeviceHandle)
        {
            // ToInt32 gives a signed value, and a negative one counts as a failed open, so no
            // native read is attempted.
            if (MyDeviceHandle.ToInt32() < 0)
            {
                return "";
            }

            byte[] data1 = new byte[1024];

            if (QS_Contact_Read4428(MyDeviceHandle, 32, 32, data1) == 0)
            {
                byte[] snr = new byte[1024];
                // The converted buffer is decoded with the default code page and Substring(6, 9)
                // takes characters 6 through 14, so the result is always nine characters long on
                // success.
                QS_Assist_HexToA(data1, snr, 32);

                return Encoding.Default.GetString(snr).Substring(6, 9);
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 读4442卡
        /// </summary>
        public string ReadCard4442(IntPtr MyDeviceHandle)
        {
            if (MyDeviceHandle.ToInt32() < 0)
            {
                return "";
            }

            byte[] data1 = new byte[1024];

            // Passes 210 and 8 as the two length arguments. Nothing is trimmed on success, so the
            // result is the whole 1024-byte buffer as 1024 ASCII characters, with NULs after the
            // data.
            if (QS_Contact_Read4442(MyDeviceHandle, 210, 8, data1) == 0)
            {
                return Encoding.ASCII.GetString(data1);
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Returns the 卡号 (card number) from the social-security card info XML. It returns empty
        /// when the read fails, the reply is empty, or no such element exists.
        /// </summary>
        public string ReadCardSBK(IntPtr MyDeviceHandle)
        {
            string CardNo = "";
            if (MyDeviceHandle.ToInt32() < 0)
            {
                return CardNo;
            }

            byte[] data = new byte[1024];
            if (QS_Package_ReadSBCardInfo(MyDeviceHandle, data) == 0)
            {
                // TrimEnd drops the zero tail of the buffer, so an empty reply is caught by
                // IsNullOrEmpty and LoadXml never sees trailing NUL characters.
                string xmlsting = Encoding.Default.GetString(data).TrimEnd('\0');

                if (!string.IsNullOrEmpty(xmlsting))
                {
                    XmlDocument Myxml = new XmlDocument();
                    // With a null resolver, the parser does not fetch external resources named in
                    // the XML that came from the card.
                    Myxml.XmlResolver = null;
                    Myxml.LoadXml(xmlsting);
                    // Walks the children of the 卡片基本信息 (card basic information) root and stops at
                    // the first 卡号 element. The value of that element's first child node, its
                    // text, becomes the result.
                    XmlNodeList xn = Myxml.SelectSingleNode("卡片基本信息").ChildNodes;
                    foreach (XmlNode nt in xn)
                    {
                        if (nt.Name == "卡号")
                        {
                            CardNo = nt.FirstChild.Value;
                            break;
                        }
                    }
                }
            }

            return CardNo;
        }
        public string ReadM1Card(IntPtr MyDeviceHandle)
        {
            if (MyDeviceHandle.ToInt32() < 0)
            {
                return "";
            }

            byte[] data2 = new byte[150];
            // On success, Substring(8, 8) takes characters 8 through 15 of the 150-character ASCII
            // string as the number.
            if (QS_Package_ReadM1CardA(MyDeviceHandle, 12, "41F8324CC00F", data2) == 0)
            {
                return Encoding.ASCII.GetString(data2).Substring(8, 8);
            }
            return "";
        }

        /// <summary>
        /// Returns the 身份证号码 (ID number) from the 身份证信息 (ID card information) XML produced by the
        /// ID card read.
        /// </summary>
        public string ReadCardSFZ(IntPtr MyDeviceHandle)
        {
            string cardNo = "";


            if (MyDeviceHandle.ToInt32() < 0)
            {
                return cardNo;
            }

            byte[] data = new byte[1024];

            // The return code of the ID card read is not checked. A failed read leaves the buffer
            // all zeros, which trims to an empty string and is not parsed.
            QS_Package_ReadIDCard(MyDeviceHandle, data, "photo.bmp");
            string xmlsting = Encoding.Default.GetString(data).TrimEnd('\0');
            if (!string.IsNullOrEmpty(xmlsting))
            {
                XmlDocument Myxml = new XmlDocument();
                Myxml.XmlResolver = null;
                Myxml.LoadXml(xmlsting);
                XmlNodeList xn = Myxml.SelectSingleNode("身份证信息").ChildNodes;
                foreach (XmlNode nt in xn)
                {
                    if (nt.Name == "身份证号码")
                    {
                        cardNo = nt.FirstChild.Value;
                        break;
                    }
                }
            }

            return cardNo;
        }

        /// <summary>
        /// Tries social-security card info, then M1 sector 12, then the ID card. A successful
        /// social-security read with no 卡号 element returns empty without trying the other kinds.
        /// </summary>
        public string ReadCard(IntPtr MyDeviceHandle)
        {
            string cardNo = "";
            if (MyDeviceHandle.ToInt32() < 0)
            {
                return cardNo;
            }

            byte[] data = new byte[1024];

            if (QS_Package_ReadSBCardInfo(MyDeviceHandle, data) == 0)
            {
                string xmlsting = Encoding.Default.GetString(data).TrimEnd('\0');

                if (!string.IsNullOrEmpty(xmlsting))
                {
                    XmlDocument Myxml = new XmlDocument();
                    Myxml.XmlResolver = null;
                    Myxml.LoadXml(xmlsting);
                    XmlNodeList xn = Myxml.SelectSingleNode("卡片基本信息").ChildNodes;
                    foreach (XmlNode nt in xn)
                    {
                        if (nt.Name == "卡号")
                        {
                            cardNo = nt.FirstChild.Value;
                            break;
                        }
                    }
                }
            }
            else
            {
                // The M1 read gets its own 150-byte buffer, the same size ReadM1Card uses.
                byte[] data2 = new byte[150];
                if (QS_Package_ReadM1CardA(MyDeviceHandle, 12, "41F8324CC00F", data2) == 0)
                {
                    cardNo = Encoding.ASCII.GetString(data2).Substring(8, 8);
                }
                else
                {
                    // A fresh zeroed buffer keeps bytes left by the failed social-security read
                    // from being parsed as ID card XML.
                    data = new byte[1024];

                    QS_Package_ReadIDCard(MyDeviceHandle, data, "photo.bmp");
                    string xmlsting = Encoding.Default.GetString(data).TrimEnd('\0');
                    // Unlike ReadCardSFZ, the XML is parsed only when it contains the 身份证号码 text,
                    // so an ID reply without a number leaves the result empty.
                    if (!string.IsNullOrEmpty(xmlsting) && xmlsting.Contains("身份证号码"))
                    {
                        XmlDocument Myxml = new XmlDocument();
                        Myxml.XmlResolver = null;
                        Myxml.LoadXml(xmlsting);
                        XmlNodeList xn = Myxml.SelectSingleNode("身份证信息").ChildNodes;
                        foreach (XmlNode nt in xn)
                        {
                            if (nt.Name == "身份证号码")
                            {
                                cardNo = nt.FirstChild.Value;
                                break;
                            }
                        }
                    }
                }
            }

            return cardNo;
        }

        /// <summary>
        /// Same social-security path as ReadCardSBK. If that read returns non-zero, it falls back
        /// to the 4442 contact read, whose result is the untrimmed 1024-character buffer.
        /// </summary>
        public string ReadCardSBK1(IntPtr MyDeviceHandle)
        {
            string cardNo = "";
            if (MyDeviceHandle.ToInt32() < 0)
            {
                return cardNo;
            }

            byte[] data = new byte[1024];

            if (QS_Package_ReadSBCardInfo(MyDeviceHandle, data) == 0)
            {
                string xmlsting = Encoding.Default.GetString(data).TrimEnd('\0');

                if (!string.IsNullOrEmpty(xmlsting))
                {
                    XmlDocument Myxml = new XmlDocument();
                    Myxml.XmlResolver = null;
                    Myxml.LoadXml(xmlsting);
                    XmlNodeList xn = Myxml.SelectSingleNode("卡片基本信息").ChildNodes;
                    foreach (XmlNode nt in xn)
                    {
                        if (nt.Name == "卡号")
                        {
                            cardNo = nt.FirstChild.Value;
                            break;
                        }
                    }
                }
            }
            else
            {
                // Replaced so that bytes from the failed social-security read do not appear in the
                // 4442 result.
                data = new byte[1024];
                if (QS_Contact_Read4442(MyDeviceHandle, 210, 8, data) == 0)
                {
                    cardNo = Encoding.ASCII.GetString(data);
                }
            }

            return cardNo;
        }

        /// <summary>
        /// Resets a contactless CPU card with an empty string argument and parses its buffer as
        /// 卡片基本信息 XML. On a non-zero return it falls back to the 4442 read, as ReadCardSBK1 does.
        /// </summary>
        public string ReadCard_CPU(IntPtr MyDeviceHandle)
        {
            string cardNo = "";
            if (MyDeviceHandle.ToInt32() < 0)
            {
                return cardNo;
            }

            byte[] data = new byte[1024];
            

            if (QS_UnContact_CpuReset(MyDeviceHandle, data,"") == 0)
            {
                string xmlsting = Encoding.Default.GetString(data).TrimEnd('\0');

                if (!string.IsNullOrEmpty(xmlsting))
                {
                    XmlDocument Myxml = new XmlDocument();
                    Myxml.XmlResolver = null;
                    Myxml.LoadXml(xmlsting);
                    XmlNodeList xn = Myxml.SelectSingleNode("卡片基本信息").ChildNodes;
                    foreach (XmlNode nt in xn)
                    {
                        if (nt.Name == "卡号")
                        {
                            cardNo = nt.FirstChild.Value;
                            break;
                        }
                    }
                }
            }
            else
            {
                data = new byte[1024];
                if (QS_Contact_Read4442(MyDeviceHandle, 210, 8, data) == 0)
                {
                    cardNo = Encoding.ASCII.GetString(data);
                }
            }
                

            return cardNo;
        }
    }
}
