/*
 * Polls an ID card reader of type HX on one configured port and keeps the decoded card in static
 * state for a callback and getter methods. InitDev stores the type, port, image path and callback.
 * StartReadCard2 deletes the old image, cancels any earlier token, creates a new token source and
 * runs Read_Card2_Loop on the calling thread. That loop opens the port and retries find, select
 * and read every 50 ms until one pass succeeds or the token is cancelled; it then writes the
 * photo, decodes each text field and calls back. The file also declares the SynIDCardAPI.dll
 * imports that ReadCardId uses.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using NORTATRO.PELDEZA.Drive.Entity;
using bytePERSONINFO = NORTATRO.PELDEZA.Drive.Dev.YX_ID_100.YX_ID_100_DLL.bytePERSONINFO;

namespace NORTATRO.PELDEZA.Drive.CardID
{
    [Obsolete("已弃用, 后续不再维护, 请使用ReadCardId读取")]
    public class SFZDev
    {
        /// <summary>
        /// 设备端口
        /// </summary>
        private static int devPort = 1001;
        /// <summary>
        /// Target image path. Its directory and base name also name the .wlt file the loop writes,
        /// so photos\a.bmp gives photos\a.wlt.
        /// </summary>
        private static string imagePath = "";

        /// <summary>
        /// Replaced by each StartReadCard2 and cancelled by CloseReadCard2. A running loop keeps
        /// the token it took at entry, so only Cancel stops it.
        /// </summary>
        private static CancellationTokenSource cts;

        #region 全局变量

        /// <summary>
        /// 调试模式
        /// </summary>
        private static bool isDebug = false;

        /// <summary>
        /// 二代证信息
        /// </summary>
        private static PERSONINFOW person = new PERSONINFOW();

        /// <summary>
        /// 二代证信息
        /// </summary>
        private static bytePERSONINFO byteperson = new bytePERSONINFO();
        /// <summary>
        /// Callback signature: result is false when the port will not open and true after a full
        /// decode, and both calls pass the static person.
        /// </summary>
        public delegate void delegate_ReadCard2(PERSONINFOW person, bool result);
        /// <summary>
        /// 读卡完成回调
        /// </summary>
        private static delegate_ReadCard2 handleReadCard2 = null;

        /// <summary>
        /// 读卡器类型   PT普天  HX华虹  默认为HX
        /// </summary>
        private static string devType = "HX";

        /// <summary>
        /// 是否读取成功
        /// </summary>
        private static bool isReadOK = false;

        /// <summary>
        /// Last decoded values returned by the Get* methods. They are overwritten field by field on
        /// each successful read and otherwise keep the previous card's text.
        /// </summary>
        private static string Name = string.Empty, Sex = string.Empty, Nation = string.Empty, Address = string.Empty, Police = string.Empty, Birthday = string.Empty, CardId = string.Empty, ValidStart = string.Empty, ValidEnd = string.Empty, NewAdd = string.Empty;
        #endregion

        /// <summary>
        /// 初始化华虹读写器连接
        /// </summary>
        /// <returns>-1 失败   其他值成功</returns>
        public static int InitDev(string _devtype, int port, string image_path, delegate_ReadCard2 read_handle, bool isdebug)
        {
            // Every argument is stored even when the type is rejected. "pt" and "hx" are accepted
            // in any case because the type is upper-cased, and a null type throws at ToUpper.
            int ret = -1;
            devType = _devtype.ToUpper();
            isDebug = isdebug;
            devPort = port;
            handleReadCard2 = read_handle;
            imagePath = image_path;

            // PT is accepted here, but TestDeviceConn, ResetCard and the read loop act only for
            // HX. With PT they return -2 or read nothing.
            if (devType == "PT" || devType == "HX")
            {
                ret = 0;
            }
            return ret;
        }

        /// <summary>
        /// 测试华虹读卡器端口，非华虹直接返回-2
        /// </summary>
        /// <returns>0成功  其他失败</returns>
        public static int TestDeviceConn()
        {
            int ret = -1;
            if (devType == "HX")
            {
                // Maps the SDT status code 0x90 to 0 and any other code to -1. A non-HX type gives
                // -2 without touching the device.
                ret = SDTAPI_DLL.SDT_GetSAMStatus(devPort, 1);
                if (ret == 0x90)
                {
                    ret = 0;
                }
                else
                {
                    ret = -1;
                }
            }
            else
            {
                ret = -2;
            }
            return ret;
        }

        /// <summary>
        /// 开始读卡工作
        /// </summary>
        public static void StartReadCard2()
        {
            // The flag is cleared first, so GetReadSFZStatus reports -1 until this run succeeds.
            isReadOK = false;
            // An existing image is deleted first, and a failure to delete is swallowed so reading
            // still starts.
            if (System.IO.File.Exists(imagePath))
            {
                try { System.IO.File.Delete(imagePath); if (isDebug) Write_Debug($"删除{imagePath}成功!"); }
                catch { }
            }

            // The previous token is cancelled before a new source is created, because an earlier
            // loop holds its own token and would otherwise keep polling the same port.
            CloseReadCard2();

            cts = new CancellationTokenSource();

            // The loop runs on this thread. For HX, StartReadCard2 returns only after a card is
            // read, the port fails to open, or another thread calls CloseReadCard2.
            Read_Card2_Loop();
        }

        private static unsafe void Read_Card2_Loop()
        {
            CancellationToken token = cts.Token;
            // Only HX opens and polls; any other type goes straight to the exit block below
            // without a callback.
            if (devType == "HX")
            {
                int ret = SDTAPI_DLL.SDT_OpenPort(devPort);
                // A failed open reports false through the callback unless cancellation was already
                // requested, and returns without reaching the exit block.
                if (ret != 0x90)
                {
                    if (handleReadCard2 != null && !token.IsCancellationRequested)
                    {
                        handleReadCard2(person, false);
                    }
                    return;
                }
                // Buffers are allocated once and reused across polling passes. The start of the
                // text buffer is reinterpreted as bytePERSONINFO after a read.
                byte[] ccwByte = new byte[255];
                byte[] pucSN = new byte[255];
                byte[] pucCHMsg = new byte[256];
                byte[] pucPHMsg = new byte[3024];
                uint puiCHMsgLen = 0;
                uint puiPHMsgLen = 0;
                // Each pass sleeps 50 ms and restarts from find when find, select or read fails.
                // An absent card is therefore retried at most about 20 times a second until
                // cancelled.
                while (!token.IsCancellationRequested)
                {
                    int ic = 0;
                    System.Threading.Thread.Sleep(50);
                    ic = SDTAPI_DLL.SDT_StartFindIDCard(devPort, ccwByte, 0);
                    // Find is accepted at 0x9F, and select and read at 0x90. Failures are written
                    // to the console with a microsecond-resolution timestamp and the code in hex.
                    if (ic != 0x9F)
                    {
                        System.Console.WriteLine(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.ffffff") + "寻卡失败：{0}", ic.ToString("x2"));
                        continue;
                    }

                    ic = SDTAPI_DLL.SDT_SelectIDCard(devPort, pucSN, 0);
                    if (ic != 0x90)
                    {
                        System.Console.WriteLine(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.ffffff") + "选卡失败：{0}", ic.ToString("x2"));
                        continue;
                    }

                    ic = SDTAPI_DLL.SDT_ReadBaseMsg(devPort, pucCHMsg, ref puiCHMsgLen, pucPHMsg, ref puiPHMsgLen, 0);
                    if (ic != 0x90)
                    {
                        System.Console.WriteLine(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.ffffff") + "读取ID卡内基本信息区域失败：{0}", ic.ToString("x2"));
                        continue;
                    }

                    // The port is closed as soon as the read succeeds, before any decoding. The
                    // close result is not checked, and this path returns without reaching the exit
                    // block.
                    ic = SDTAPI_DLL.SDT_ClosePort(devPort);

                    // pucPHMsg2 refers to the same array as pucPHMsg, not a copy.
                    byte[] pucPHMsg2 = pucPHMsg;
                    // Any exception while building the paths or writing the file is swallowed, so
                    // a photo failure never stops the text fields from being decoded.
                    try
                    {
                        //解码wlt文件得到bmp图片文件. 
                        string directory = System.IO.Path.GetDirectoryName(imagePath);
                        string fileName = System.IO.Path.GetFileNameWithoutExtension(imagePath);

                        // An existing .wlt is deleted, then the whole 3024-byte buffer is written
                        // regardless of the photo length the read returned.
                        string wltPath = $"{directory}\\{fileName}.wlt";
                        if (System.IO.File.Exists(wltPath))
                        {
                            System.IO.File.Delete(wltPath);
                        }

                        System.IO.File.WriteAllBytes(wltPath, pucPHMsg2); //将获取到的照片字节流输出到wlt
                        // Unlike ReadCardId, the second argument here is 2 whatever the port. Each
                        // return code is only logged in debug mode, and none changes what the loop
                        // does next.
                        int err = SDTAPI_DLL.GetBmp(wltPath, 2);
                        switch (err)
                        {
                            case 0:
                                if (isDebug)
                                {
                                    Write_Debug("调用sdtapi.dll错误！");
                                }
                                break;
                            case 1:
                                if (isDebug)
                                {
                                    Write_Debug("相片解码解码正确！");
                                }
                                break;
                            case -1:
                                if (isDebug)
                                {
                                    Write_Debug("相片解码错误！");
                                }
                                break;
                            case -2:
                                if (isDebug)
                                {
                                    Write_Debug("wlt文件后缀错误！");
                                }
                                break;
                            case -3:
                                if (isDebug)
                                {
                                    Write_Debug("wlt文件打开错误！");
                                }
                                break;
                            case -4:
                                if (isDebug)
                                {
                                    Write_Debug("wlt文件格式错误");
                                }
                                break;
                            case -5:
                                if (isDebug)
                                {
                                    Write_Debug("软件未授权");
                                }
                                break;
                            case -6:
                                if (isDebug)
                                {
                                    Write_Debug("设备连接错误");
                                }
                                break;

                        }
                    }
                    catch
                    {
                        if (isDebug)
                        {
                            Write_Debug("解码二代证照片失败！");
                        }
                    }

                    // The first bytes of pucCHMsg are reinterpreted as bytePERSONINFO, which needs
                    // matching layout and enough length in the 256-byte buffer.
                    fixed (byte* ptr_pucCHMsg = pucCHMsg)
                    {
                        byteperson = *(bytePERSONINFO*)ptr_pucCHMsg;
                    }
                    // Each field is copied out of its fixed buffer, decoded as UTF-16LE and
                    // trimmed, then stored both in person and in a static string for the getters.
                    // 30 bytes give at most 15 characters.
                    byte[] name = new byte[30];
                    fixed (byte* psource = byteperson.name)
                    {
                        for (int i = 0; i < 30; i++)
                        {
                            byte ch = psource[i];
                            name[i] = ch;
                        }
                    }
                    person.name = System.Text.Encoding.Unicode.GetString(name).Trim();
                    Name = person.name;

                    byte[] sex = new byte[2];
                    fixed (byte* psource = byteperson.sex)
                    {
                        for (int i = 0; i < sex.Length; i++)
                        {
                            byte ch = psource[i];
                            sex[i] = ch;
                        }
                    }
                    // One UTF-16 character of code; "2" becomes "女" via SexcodeToSex.
                    person.sexCode = System.Text.Encoding.Unicode.GetString(sex).Trim();
                    person.sex = SexcodeToSex(person.sexCode);
                    Sex = person.sex;

                    byte[] nation = new byte[4];
                    fixed (byte* psource = byteperson.nation)
                    {
                        for (int i = 0; i < nation.Length; i++)
                        {
                            byte ch = psource[i];
                            nation[i] = ch;
                        }
                    }
                    // 4 bytes give a two-character nation code, such as "01", which
                    // NationcodeToName turns into "汉族".
                    person.nationCode = System.Text.Encoding.Unicode.GetString(nation).Trim();
                    person.nation = NationcodeToName(person.nationCode);
                    Nation = person.nation;

                    // 16 bytes give up to 8 characters, as do the validity start and end fields
                    // below.
                    byte[] birthday = new byte[16];
                    fixed (byte* psource = byteperson.birthday)
                    {
                        for (int i = 0; i < birthday.Length; i++)
                        {
                            byte ch = psource[i];
                            birthday[i] = ch;
                        }
                    }
                    person.birthday = System.Text.Encoding.Unicode.GetString(birthday).Trim();
                    Birthday = person.birthday;

                    // 70 bytes give up to 35 characters of address.
                    byte[] address = new byte[70];
                    fixed (byte* psource = byteperson.address)
                    {
                        for (int i = 0; i < address.Length; i++)
                        {
                            byte ch = psource[i];
                            address[i] = ch;
                        }
                    }
                    person.address = System.Text.Encoding.Unicode.GetString(address).Trim();
                    Address = person.address;

                    byte[] cardId = new byte[36];
                    fixed (byte* psource = byteperson.cardId)
                    {
                        for (int i = 0; i < cardId.Length; i++)
                        {
                            byte ch = psource[i];
                            cardId[i] = ch;
                        }
                    }
                    // 36 bytes give up to 18 characters of card number.
                    person.cardId = System.Text.Encoding.Unicode.GetString(cardId).Trim();
                    CardId = person.cardId;

                    byte[] police = new byte[30];
                    fixed (byte* psource = byteperson.police)
                    {
                        for (int i = 0; i < police.Length; i++)
                        {
                            byte ch = psource[i];
                            police[i] = ch;
                        }
                    }
                    person.police = System.Text.Encoding.Unicode.GetString(police).Trim();
                    Police = person.police;

                    byte[] validStart = new byte[16];
                    fixed (byte* psource = byteperson.validStart)
                    {
                        for (int i = 0; i < validStart.Length; i++)
                        {
                            byte ch = psource[i];
                            validStart[i] = ch;
                        }
                    }
                    person.validStart = System.Text.Encoding.Unicode.GetString(validStart).Trim();
                    ValidStart = person.validStart;

                    byte[] validEnd = new byte[16];
                    fixed (byte* psource = byteperson.validEnd)
                    {
                        for (int i = 0; i < validEnd.Length; i++)
                        {
                            byte ch = psource[i];
                            validEnd[i] = ch;
                        }
                    }
                    person.validEnd = System.Text.Encoding.Unicode.GetString(validEnd).Trim();
                    ValidEnd = person.validEnd;

                    // The success flag is set before the callback, so a handler can already see 0
                    // from GetReadSFZStatus. A loop cancelled at this point still sets the flag
                    // but skips the callback.
                    isReadOK = true;

                    // The callback runs on the loop's thread, which is the thread that called
                    // StartReadCard2.
                    if (handleReadCard2 != null && !token.IsCancellationRequested)
                    {
                        handleReadCard2(person, true);
                    }
                    return;
                }
            }
            // 退出读卡 设备端口处理
            try
            {
                isReadOK = false;
                if (devType == "HX")
                {
                    SDTAPI_DLL.SDT_ClosePort(devPort);
                }
            }
            catch { }
        }

        public static void CloseReadCard2()
        {
            // This only cancels; the loop closes the port itself once it sees the token. Calling
            // this before any StartReadCard2 does nothing.
            if (cts != null)
            {
                cts.Cancel();
            }
        }

        /// <summary>
        /// 初始化SAM模块
        /// </summary>
        public static int ResetCard()
        {
            int ret = 0;
            if (devType == "HX")
            {
                // Same mapping as TestDeviceConn: 0x90 becomes 0, any other code -1, and a non-HX
                // type -2.
                ret = SDTAPI_DLL.SDT_ResetSAM(devPort, 1);
                if (ret == 0x90)
                {
                    ret = 0;
                }
                else
                {
                    ret = -1;
                }
            }
            else
            {
                ret = -2;
            }
            return ret;
        }

        #region 读卡信息接口

        /// <summary>
        /// 判断是否读卡成功,调用一次后  状态值清除 未读到卡会返回-1
        /// </summary>
        public static int GetReadSFZStatus()
        {
            // Reading the flag also clears it. After one successful read, the first call returns 0
            // and the next returns -1 until another card is read.
            bool ret = isReadOK;
            isReadOK = false;
            return ret == true ? 0 : -1;
        }

        /// <summary>
        /// The getters return the text of the last successful read; before any read they return
        /// empty strings.
        /// </summary>
        public static string GetName()
        {
            return Name;
        }

        public static string GetSex()
        {
            return Sex;
        }

        public static string GetNation()
        {
            return Nation;
        }

        public static string GetAddress()
        {
            return Address;
        }

        public static string GetPolice()
        {

            return Police;
        }

        public static string GetBirthday()
        {

            return Birthday;
        }

        public static string GetCardId()
        {
            return CardId;
        }

        public static string GetValidStart()
        {

            return ValidStart;
        }

        public static string GetValidEnd()
        {
            return ValidEnd;
        }

        public static string GetNewAdd()
        {
            return NewAdd;
        }
        #endregion

        /// <summary>
        /// 写入调试日志
        /// </summary>
        private static void Write_Debug(string msg)
        {
            try
            {
                // Appends msg to log.log in the current working directory exactly as given, with
                // no line break or timestamp, and swallows any I/O error.
                System.IO.File.AppendAllText("log.log", msg);
            }
            catch { }
        }

        /// <summary>
        /// 将二代证的性别代码转成性别
        /// </summary>
        private static string SexcodeToSex(string sexcode)
        {
            // Same mapping as ReadCardId's SexCodeToSex: one- or two-digit codes are accepted, and
            // unknown codes give an empty string.
            string result = "";
            switch (sexcode)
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
        /// 将二代证的民族代码转成民族名
        /// </summary>
        private static string NationcodeToName(string nationcode)
        {
            // Codes 1 to 9 match with or without a leading zero, and codes 10 to 56 only as
            // written, so "5" and "05" both give "维吾尔族". An unlisted code gives an empty string.
            string result = "";
            switch (nationcode)
            {
                case "1":
                case "01":
                    result = "汉族";
                    break;
                case "2":
                case "02":
                    result = "蒙古族";
                    break;
                case "3":
                case "03":
                    result = "回族";
                    break;
                case "4":
                case "04":
                    result = "藏族";
                    break;
                case "5":
                case "05":
                    result = "维吾尔族";
                    break;
                case "6":
                case "06":
                    result = "苗族";
                    break;
                case "7":
                case "07":
                    result = "彝族";
                    break;
                case "8":
                case "08":
                    result = "壮族";
                    break;
                case "9":
                case "09":
                    result = "布依族";
                    break;
                case "10":
                    result = "朝鲜族";
                    break;
                case "11":
                    result = "满族";
                    break;
                case "12":
                    result = "侗族";
                    break;
                case "13":
                    result = "瑶族";
                    break;
                case "14":
                    result = "白族";
                    break;
                case "15":
                    result = "土家族";
                    break;
                case "16":
                    result = "哈尼族";
                    break;
                case "17":
                    result = "哈萨克族";
                    break;
                case "18":
                    result = "傣族";
                    break;
                case "19":
                    result = "黎族";
                    break;
                case "20":
                    result = "傈僳族";
                    break;
                case "21":
                    result = "佤族";
                    break;
                case "22":
                    result = "畲族";
                    break;
                case "23":
                    result = "高山族";
                    break;
                case "24":
                    result = "拉祜族";
                    break;
                case "25":
                    result = "水族";
                    break;
                case "26":
                    result = "东乡族";
                    break;
                case "27":
                    result = "纳西族";
                    break;
                case "28":
                    result = "景颇族";
                    break;
                case "29":
                    result = "柯尔克孜族";
                    break;
                case "30":
                    result = "土族";
                    break;
                case "31":
                    result = "达斡尔族";
                    break;
                case "32":
                    result = "仫佬族";
                    break;
                case "33":
                    result = "羌族";
                    break;
                case "34":
                    result = "布朗族";
                    break;
                case "35":
                    result = "撒拉族";
                    break;
                case "36":
                    result = "毛南族";
                    break;
                case "37":
                    result = "仡佬族";
                    break;
                case "38":
                    result = "锡伯族";
                    break;
                case "39":
                    result = "阿昌族";
                    break;
                case "40":
                    result = "普米族";
                    break;
                case "41":
                    result = "塔吉克族";
                    break;
                case "42":
                    result = "怒族";
                    break;
                case "43":
                    result = "乌孜别克族";
                    break;
                case "44":
                    result = "俄罗斯族";
                    break;
                case "45":
                    result = "鄂温克族";
                    break;
                case "46":
                    result = "德昂族";
                    break;
                case "47":
                    result = "保安族";
                    break;
                case "48":
                    result = "裕固族";
                    break;
                case "49":
                    result = "京族";
                    break;
                case "50":
                    result = "塔塔尔族";
                    break;
                case "51":
                    result = "独龙族";
                    break;
                case "52":
                    result = "鄂伦春族";
                    break;
                case "53":
                    result = "赫哲族";
                    break;
                case "54":
                    result = "门巴族";
                    break;
                case "55":
                    result = "珞巴族";
                    break;
                case "56":
                    result = "基诺族";
                    break;
                // Two codes share each of the last two names: 57 and 97 give "其他", and 58 and 98
                // give "外国血统".
                case "57":
                case "97":
                    result = "其他";
                    break;
                case "58":
                case "98":
                    result = "外国血统";
                    break;
            }
            return result;
        }
    }
    #region dll接口类

    /// <summary>
    /// P/Invoke declarations for SynIDCardAPI.dll, used by ReadCardId's SYN path and by its port
    /// lookup for SYN and SYNR. ReadCardId treats 0 as success from the ones it calls.
    /// </summary>
    internal class SynIDCardAPI_DLL
    {

        /// <summary>
        /// Only this import names a folder path and StdCall; the others give the bare file name and
        /// the default calling convention.
        /// </summary>
        [DllImport(@"DLL\SydIDCard\SynIDCardAPI.dll", EntryPoint = "Syn_FindReader", CallingConvention = CallingConvention.StdCall)]
        internal static extern int Syn_FindReader();

        [DllImport("SynIDCardAPI.dll", EntryPoint = "Syn_OpenPort", CharSet = CharSet.Ansi)]
        internal static extern Int32 Syn_OpenPort([In] Int32 iPort);

        [DllImport("SynIDCardAPI.dll", EntryPoint = "Syn_ClosePort", CharSet = CharSet.Ansi)]
        internal static extern Int32 Syn_ClosePort([In] Int32 iPort);

        /// <summary>
        /// ref byte parameters receive a reference to the caller's first array element, which is
        /// how ReadCardId passes its buffers. ReadCardId passes 0 for iIfOpen in each of its calls.
        /// </summary>
        [DllImport("SynIDCardAPI.dll", EntryPoint = "Syn_StartFindIDCard", CharSet = CharSet.Ansi)]
        internal static extern Int32 Syn_StartFindIDCard(Int32 iPort, ref byte pucIIN, Int32 iIfOpen);

        [DllImport("SynIDCardAPI.dll", EntryPoint = "Syn_SelectIDCard", CharSet = CharSet.Ansi)]
        internal static extern Int32 Syn_SelectIDCard(Int32 iPort, ref byte pucSN, Int32 iIfOpen);

        [DllImport("SynIDCardAPI.dll", EntryPoint = "Syn_ReadBaseMsg", CharSet = CharSet.Ansi)]
        internal static extern Int32 Syn_ReadBaseMsg(Int32 iPort, ref byte pucCHMsg, ref uint puiCHMsgLen, ref byte pucPHMsg, ref uint puiPHMsgLen, Int32 iIfOpen);

        /// <summary>
        /// IDCardData is passed by reference, so the caller's structure holds the results after the
        /// call, laid out as that type declares.
        /// </summary>
        [DllImport("SynIDCardAPI.dll", EntryPoint = "Syn_ReadMsg", CharSet = CharSet.Ansi)]
        internal static extern Int32 Syn_ReadMsg(Int32 iPortID, Int32 iIfOpen, ref IDCardData pIDCardData);

        [DllImport("SynIDCardAPI.dll", EntryPoint = "Syn_SetMaxRFByte", CharSet = CharSet.Ansi)]
        internal static extern Int32 Syn_SetMaxRFByte(Int32 iPort, byte ucByte, Int32 iIfOpen);

        [DllImport("SynIDCardAPI.dll", EntryPoint = "Syn_ResetSAM", CharSet = CharSet.Ansi)]
        internal static extern Int32 Syn_ResetSAM(Int32 iPort, Int32 iIfOpen);


        [DllImport("SynIDCardAPI.dll", EntryPoint = "Syn_SetPhotoPath", CharSet = CharSet.Ansi)]
        public static extern int Syn_SetPhotoPath(int iOption, ref byte cPhotoPath);

        /// <summary>
        /// ReadCardId calls SetPhotoType, SetSexType, SetNationType, SetBornType, SetUserLifeBType
        /// and SetUserLifeEType before each SYN read.
        /// </summary>
        [DllImport("SynIDCardAPI.dll", EntryPoint = "Syn_SetPhotoType", CharSet = CharSet.Ansi)]
        public static extern int Syn_SetPhotoType(int iType);

        [DllImport("SynIDCardAPI.dll", EntryPoint = "Syn_SetPhotoName", CharSet = CharSet.Ansi)]
        public static extern int Syn_SetPhotoName(int iType);

        [DllImport("SynIDCardAPI.dll", EntryPoint = "Syn_SetSexType", CharSet = CharSet.Ansi)]
        public static extern int Syn_SetSexType(int iType);

        [DllImport("SynIDCardAPI.dll", EntryPoint = "Syn_SetNationType", CharSet = CharSet.Ansi)]
        public static extern int Syn_SetNationType(int iType);

        [DllImport("SynIDCardAPI.dll", EntryPoint = "Syn_SetBornType", CharSet = CharSet.Ansi)]
        public static extern int Syn_SetBornType(int iType);

        [DllImport("SynIDCardAPI.dll", EntryPoint = "Syn_SetUserLifeBType", CharSet = CharSet.Ansi)]
        public static extern int Syn_SetUserLifeBType(int iType);

        [DllImport("SynIDCardAPI.dll", EntryPoint = "Syn_SetUserLifeEType", CharSet = CharSet.Ansi)]
        public static extern int Syn_SetUserLifeEType(int iType, int iOption);
    }
    #endregion
}
