/*
 * Reads an ID card through one of three native reader libraries picked by HardwareType and fills
 * the caller's CardIdInfo. ReadCard first calls OpenPort, which can scan for a port and hands the
 * opened one back through ref. ReadCard then records the port and type in static fields that
 * ClosePort reads. The SDT path decodes UTF-16 bytes into name, gender and card number and can
 * write the photo, while the SYN and SYNR paths copy fields from a structure the library fills. A
 * completed read returns the outcome of its final port close, and PortState carries a failed SDT
 * close over to the next OpenPort.
 */
using System;
using System.ComponentModel;
using NORTATRO.PELDEZA.Drive.Entity;
using bytePERSONINFO = NORTATRO.PELDEZA.Drive.Dev.YX_ID_100.YX_ID_100_DLL.bytePERSONINFO;

namespace NORTATRO.PELDEZA.Drive.CardID
{
    /// <summary>
    /// 读取二代身份证信息
    /// </summary>
    public class ReadCardId
    {
        /// <summary>
        /// 端口是否仍处于打开状态
        /// </summary>
        private static bool PortState;
        /// <summary>
        /// Port and reader type of the last successful OpenPort made by ReadCard; ClosePort uses
        /// both. Until the first such open they hold their defaults, 0 and HardwareType.SDT.
        /// </summary>
        private static int _iPort;
        private static HardwareType _hardwareType;

        /// <summary>
        /// 二代证信息
        /// </summary>
        private static bytePERSONINFO byteperson = new bytePERSONINFO();

        /// <summary>
        /// 读取身份证
        /// </summary>
        /// <returns>读取成功并关闭端口返回true</returns>
        public static unsafe bool ReadCard(ref CardIdInfo cardIdInfo, int iPort = 0, HardwareType hardwareName = HardwareType.SDT, string imagePath = "")
        {
            // A port left open by an earlier call is closed before opening. When iPort is 0 it
            // comes back filled with the port that opened.
            if (OpenPort(ref iPort, hardwareName))
            {
                // These are stored only after the open succeeded, so a later ClosePort closes this
                // port with this library. That includes the ClosePort that OpenPort makes when
                // PortState is true. For a scan with iPort 0 that opened port 3, _iPort becomes 3.
                _iPort = iPort;
                _hardwareType = hardwareName;
                if (hardwareName == HardwareType.SDT)
                {
                    // The SDT path makes one attempt at each of find, select and read, each
                    // preceded by a 100 ms sleep. A full read therefore spends at least 300 ms
                    // sleeping, and there is no retry loop.
                    Console.WriteLine("身份证开始巡卡:" + iPort.ToString());
                    byte[] ccwByte = new byte[255];
                    System.Threading.Thread.Sleep(100);
                    // Find is judged by 0x9F, while select and read are judged by 0x90. Any other
                    // value skips the rest of the SDT block, and the method ends at return false.
                    if (SDTAPI_DLL.SDT_StartFindIDCard(iPort, ccwByte, 0) == 0x9F)
                    {
                        Console.WriteLine("身份证开始选卡:" + iPort.ToString());
                        // An image left at imagePath by an earlier read is deleted before this
                        // read goes on.
                        if (!string.IsNullOrWhiteSpace(imagePath) && System.IO.File.Exists(imagePath))
                        {
                            System.IO.File.Delete(imagePath);
                        }
                        byte[] pucSN = new byte[255];
                        System.Threading.Thread.Sleep(100);
                        if (SDTAPI_DLL.SDT_SelectIDCard(iPort, pucSN, 0) == 0x90)
                        {
                            Console.WriteLine("读取身份证内基本信息:" + iPort.ToString());
                            // pucCHMsg holds the text record whose first bytes are copied into
                            // bytePERSONINFO below. pucPHMsg receives the photo bytes that are
                            // written out as the .wlt file.
                            byte[] pucCHMsg = new byte[256];
                            byte[] pucPHMsg = new byte[3024];
                            uint puiCHMsgLen = 0;
                            uint puiPHMsgLen = 0;
                            System.Threading.Thread.Sleep(100);
                            if (SDTAPI_DLL.SDT_ReadBaseMsg(iPort, pucCHMsg, ref puiCHMsgLen, pucPHMsg, ref puiPHMsgLen, 0) == 0x90)
                            {
                                // PortState ends up true only when this close fails. The next
                                // OpenPort then closes that port before opening.
                                PortState = SDTAPI_DLL.SDT_ClosePort(iPort) != 0x90;

                                // The photo step runs only when imagePath is non-blank, and the
                                // value GetBmp returns is not checked.
                                if (!string.IsNullOrWhiteSpace(imagePath))
                                {
                                    //解码wlt文件得到bmp图片文件
                                    string directory = System.IO.Path.GetDirectoryName(imagePath);
                                    string fileName = System.IO.Path.GetFileNameWithoutExtension(imagePath);
                                    // The .wlt file sits beside the target image with the same
                                    // base name: photos\a.bmp gives photos\a.wlt. An existing file
                                    // of that name is deleted and replaced with the whole
                                    // 3024-byte photo buffer, whatever length the read reported.
                                    string wltPath = directory + "\\" + fileName + ".wlt";
                                    if (System.IO.File.Exists(wltPath))
                                    {
                                        System.IO.File.Delete(wltPath);
                                    }
                                    System.IO.File.WriteAllBytes(wltPath, pucPHMsg); //将获取到的照片字节流输出到wlt
                                    // The second argument is 1 when the port is in 1 to 16 and 2
                                    // for any other port, so port 3 gives 1 and port 1001 gives 2.
                                    SDTAPI_DLL.GetBmp(wltPath, iPort > 0 && iPort < 17 ? 1 : 2);
                                }

                                // Reinterprets the start of the 256-byte text buffer as a
                                // bytePERSONINFO value and copies it into the static byteperson.
                                // This needs bytePERSONINFO's layout to fit inside that buffer.
                                fixed (byte* ptr_pucCHMsg = pucCHMsg)
                                {
                                    byteperson = *(bytePERSONINFO*)ptr_pucCHMsg;
                                }

                                // Each field is copied byte by byte out of its fixed buffer and
                                // decoded as UTF-16LE, so 30 bytes give at most 15 characters, and
                                // Trim removes surrounding whitespace. Only Name, GenderCode,
                                // Gender and CardNo are set on the SDT path; the other CardIdInfo
                                // properties keep what the caller put there.
                                byte[] name = new byte[30];
                                fixed (byte* psource = byteperson.name)
                                {
                                    for (int i = 0; i < 30; i++)
                                    {
                                        byte ch = psource[i];
                                        name[i] = ch;
                                    }
                                }
                                cardIdInfo.Name = System.Text.Encoding.Unicode.GetString(name).Trim();

                                // The 2-byte sex field is one UTF-16 character. A code of "1"
                                // becomes "男" through SexCodeToSex, and an unknown code leaves
                                // Gender empty.
                                byte[] sex = new byte[2];
                                fixed (byte* psource = byteperson.sex)
                                {
                                    for (int i = 0; i < sex.Length; i++)
                                    {
                                        byte ch = psource[i];
                                        sex[i] = ch;
                                    }
                                }
                                cardIdInfo.GenderCode = System.Text.Encoding.Unicode.GetString(sex).Trim();
                                cardIdInfo.Gender = SexCodeToSex(cardIdInfo.GenderCode);

                                // 36 bytes decode to at most 18 characters of card number.
                                byte[] cardId = new byte[36];
                                fixed (byte* psource = byteperson.cardId)
                                {
                                    for (int i = 0; i < cardId.Length; i++)
                                    {
                                        byte ch = psource[i];
                                        cardId[i] = ch;
                                    }
                                }
                                cardIdInfo.CardNo = System.Text.Encoding.Unicode.GetString(cardId).Trim();

                                // The port is closed a second time here, and this close decides
                                // the result. A card that was read in full still returns false
                                // when this call does not return 0x90.
                                return SDTAPI_DLL.SDT_ClosePort(iPort) == 0x90;
                            }
                        }
                    }
                }

                // A failed SDT step falls out of the SDT block. This test and the SYNR test then
                // fail, so the method reaches return false.
                if (hardwareName == HardwareType.SYN)
                {
                    // These six setting calls run on every SYN read before any status check, and
                    // their return values are ignored. The numbers are passed to the library as
                    // given.
                    SynIDCardAPI_DLL.Syn_SetPhotoType(4);
                    SynIDCardAPI_DLL.Syn_SetSexType(1);
                    SynIDCardAPI_DLL.Syn_SetNationType(1);
                    SynIDCardAPI_DLL.Syn_SetBornType(3);
                    SynIDCardAPI_DLL.Syn_SetUserLifeBType(3);
                    SynIDCardAPI_DLL.Syn_SetUserLifeEType(3, 1);
                    // The SYN and SYNR libraries are tested for 0 as success, unlike the 0x90 and
                    // 0x9F codes of the SDT path.
                    if (SynIDCardAPI_DLL.Syn_SetMaxRFByte(iPort, 80, 0) == 0)
                    {
                        byte[] pucIIN = new byte[4];
                        // ref pucIIN[0] passes a reference to the array's first element, which is
                        // how the 4-byte buffer (8 bytes for pucSN) reaches the call.
                        if (SynIDCardAPI_DLL.Syn_StartFindIDCard(iPort, ref pucIIN[0], 0) == 0)
                        {
                            byte[] pucSN = new byte[8];
                            if (SynIDCardAPI_DLL.Syn_SelectIDCard(iPort, ref pucSN[0], 0) == 0)
                            {
                                // Syn_ReadMsg fills this structure, and its fields are copied over
                                // as text. Gender therefore receives the library's sex value
                                // directly, and GenderCode stays as the caller left it.
                                IDCardData cardData = default(IDCardData);
                                if (SynIDCardAPI_DLL.Syn_ReadMsg(iPort, 0, ref cardData) == 0)
                                {
                                    cardIdInfo.Address = cardData.Address;
                                    cardIdInfo.Birthday = cardData.Born;
                                    cardIdInfo.CardNo = cardData.IDCardNo;
                                    cardIdInfo.EndDate = cardData.UserLifeEnd;
                                    cardIdInfo.Gender = cardData.Sex;
                                    cardIdInfo.IssueAuthority = cardData.GrantDept;
                                    cardIdInfo.Name = cardData.Name;
                                    cardIdInfo.Nation = cardData.Nation;
                                    cardIdInfo.StartDate = cardData.UserLifeBegin;
                                    // Success is decided by closing the port, so a failed close
                                    // turns a full read into false. PortState is not set on this
                                    // path.
                                    return SynIDCardAPI_DLL.Syn_ClosePort(iPort) == 0;
                                }
                            }
                        }
                    }
                }

                if (hardwareName == HardwareType.SYNR)
                {
                    // SYNR skips the setting calls and instead requires Syn_GetSAMStatus to return
                    // 0 before looking for a card.
                    if (SynIDCardRead_DLL.Syn_GetSAMStatus(iPort, 0) == 0)
                    {
                        byte[] pucIIN = new byte[4];
                        if (SynIDCardRead_DLL.Syn_StartFindIDCard(iPort, ref pucIIN[0], 0) == 0)
                        {
                            byte[] pucSN = new byte[8];
                            if (SynIDCardRead_DLL.Syn_SelectIDCard(iPort, ref pucSN[0], 0) == 0)
                            {
                                IDCardData cardData = default(IDCardData);
                                if (SynIDCardRead_DLL.Syn_ReadMsg(iPort, 0, ref cardData) == 0)
                                {
                                    cardIdInfo.Address = cardData.Address;
                                    cardIdInfo.Birthday = cardData.Born;
                                    cardIdInfo.CardNo = cardData.IDCardNo;
                                    cardIdInfo.EndDate = cardData.UserLifeEnd;
                                    cardIdInfo.Gender = cardData.Sex;
                                    cardIdInfo.IssueAuthority = cardData.GrantDept;
                                    cardIdInfo.Name = cardData.Name;
                                    cardIdInfo.Nation = cardData.Nation;
                                    cardIdInfo.StartDate = cardData.UserLifeBegin;
                                    return SynIDCardRead_DLL.Syn_ClosePort(iPort) == 0;
                                }
                            }
                        }
                    }
                }
            }
            // Reached when OpenPort fails or any step of the chosen path fails.
            return false;
        }

        /// <summary>
        /// 打开端口, 端口为0时自动查找
        /// </summary>
        private static bool OpenPort(ref int iPort, HardwareType hardwareName)
        {
            // A leftover true PortState means the last close failed: that port is closed again
            // and opening proceeds.
            if (PortState)
            {
                ClosePort();
                PortState = false;
            }

            switch (hardwareName)
            {
                case HardwareType.SDT:
                    // For SDT with iPort 0, ports 1 to 16 are tried in order. The first that
                    // returns 0x90 is kept in iPort, which the caller receives through ref.
                    if (iPort == 0)
                    {
                        for (iPort = 1; iPort < 17; iPort++)
                        {
                            if (SDTAPI_DLL.SDT_OpenPort(iPort) == 0x90)
                            {
                                return true;
                            }
                        }
                        // The same 1-to-16 scan runs a second time if the first found nothing.
                        for (iPort = 1; iPort < 17; iPort++)
                        {
                            if (SDTAPI_DLL.SDT_OpenPort(iPort) == 0x90)
                            {
                                return true;
                            }
                        }
                        // After both scans iPort is 17, so this last attempt opens port 17, and
                        // the caller sees 17 in iPort whether or not it opens.
                        return SDTAPI_DLL.SDT_OpenPort(iPort) == 0x90;
                    }
                    return SDTAPI_DLL.SDT_OpenPort(iPort) == 0x90;
                case HardwareType.SYN:
                case HardwareType.SYNR:
                    if (iPort == 0)
                    {
                        // Both SYN and SYNR take the port found by Syn_FindReader in
                        // SynIDCardAPI_DLL, then open it with the library that matches the type.
                        // The found value is passed on without a check.
                        iPort = SynIDCardAPI_DLL.Syn_FindReader();
                        if (hardwareName == HardwareType.SYN)
                        {
                            return SynIDCardAPI_DLL.Syn_OpenPort(iPort) == 0;
                        }
                        if (hardwareName == HardwareType.SYNR)
                        {
                            return SynIDCardRead_DLL.Syn_OpenPort(iPort) == 0;
                        }
                        return false;
                    }
                    if (hardwareName == HardwareType.SYNR)
                    {
                        return SynIDCardRead_DLL.Syn_OpenPort(iPort) == 0;
                    }
                    return SynIDCardAPI_DLL.Syn_OpenPort(iPort) == 0;
                // A HardwareType value outside the three named ones makes ReadCard return false.
                default:
                    return false;
            }
        }

        /// <summary>
        /// 关闭最近一次使用的端口
        /// </summary>
        public static void ClosePort()
        {
            // Closes _iPort with the library for _hardwareType, so it acts on the last port
            // ReadCard opened; before any ReadCard it calls SDT_ClosePort(0). Return values are
            // ignored.
            switch (_hardwareType)
            {
                case HardwareType.SDT:
                    SDTAPI_DLL.SDT_ClosePort(_iPort);
                    break;
                case HardwareType.SYN:
                    SynIDCardAPI_DLL.Syn_ClosePort(_iPort);
                    break;
                case HardwareType.SYNR:
                    SynIDCardRead_DLL.Syn_ClosePort(_iPort);
                    break;
            }
        }

        /// <summary>
        /// 将二代证的性别代码转成性别
        /// </summary>
        private static string SexCodeToSex(string sexCode)
        {
            // Accepts one- or two-digit codes, so "2" and "02" both give "女"; any other code gives
            // an empty result.
            string result = "";
            switch (sexCode)
            {
                case "0":
                case "00":
                    result = "未知的性别";
                    break;
                case "1":
                case "01":
                    result = "男";
                    break;
                case "2":
                case "02":
                    result = "女";
                    break;
                case "9":
                case "09":
                    result = "未说明的性别";
                    break;
            }
            return result;
        }

        /// <summary>
        /// 身份证信息
        /// </summary>
        public class CardIdInfo
        {
            /// <summary>
            /// ReadCard only assigns properties on the object it receives and never replaces it, so
            /// properties a path does not set keep their earlier values.
            /// </summary>
            public string Name { get; set; }

            public string CardNo { get; set; }

            public string Gender { get; set; }

            public string GenderCode { get; set; }

            public string Birthday { get; set; }

            public string Address { get; set; }

            public string Nation { get; set; }

            public string StartDate { get; set; }

            public string EndDate { get; set; }

            public string IssueAuthority { get; set; }
        }

        /// <summary>
        /// 读卡器接口类型
        /// </summary>
        public enum HardwareType : int
        {
            /// <summary>
            /// Each value picks the native library named in its Description. SDT is 0 and is also
            /// ReadCard's default.
            /// </summary>
            [Description("使用sdtapi.dll")]
            SDT = 0,
            [Description("使用SynIDCardAPI.dll")]
            SYN = 1,
            [Description("使用Syn_IDCardRead.dll")]
            SYNR = 2,
        }
    }
}
