/*
 * Implements IReadCard for an ID-card reader driven through native SDT functions, every call using
 * port value 1001. Init opens the port and treats 0x90 as success. Destory closes the port.
 * ReadCard runs find, select and read-base-message in that order and stops at the first step that
 * does not return its expected code. It then copies the text buffer into the byteperson field, and
 * FillData decodes fixed-width UTF-16 fields from that field. Of the decoded fields, the returned
 * ReaderModel receives the ID number, name and sex code.
 */
using System;
using System.Text;
using NORTATRO.PELDEZA.Drive.BaseIntf;

namespace NORTATRO.PELDEZA.Drive.Dev.YX_ID_100
{
    /// <summary>
    /// 厂家：未知
    /// 设备型号：YX-ID-100
    /// 卡类型：二代身份证，三代身份证
    /// 其他说明：使用本身份证读卡器，需要安装对应的驱动程序
    /// </summary>
    public class YX_ID_100 : IReadCard
    {
        /// <summary>
        /// 销毁
        /// </summary>
        public bool Destory(ref string ErrorMsg, string inParam = "")
        {
            // ErrorMsg is cleared up front. The return value depends only on whether the close
            // returns 0x90, and inParam is ignored.
            ErrorMsg = "";
            int port = YX_ID_100_DLL.SDT_ClosePort(1001);
            if (port == 0x90)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 设备的功能，解释说明，及通过本厂家获取的设备支持的卡的类型
        /// </summary>
        public string GetToolTipStr()
        {
            // Builds fixed descriptive text, with Environment.NewLine between items; the device is
            // not accessed.
            StringBuilder back = new StringBuilder();
            back.Append("常规款身份证读卡器封装(采购部门未给出具体厂家，仅有型号) ");
            back.Append(Environment.NewLine);
            back.Append("厂家：未知 ");
            back.Append(Environment.NewLine);
            back.Append("设备型号：YX-ID-100 ");
            back.Append(Environment.NewLine);
            back.Append("卡类型：二代身份证，三代身份证");
            back.Append(Environment.NewLine);
            back.Append("其他说明：使用本身份证读卡器，需要安装对应的驱动程序");
            return back.ToString();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="ErrorMsg">错误说明</param>
        /// <param name="inParam">初始化参数，具体参数要求与各个厂商实现有关</param>
        public bool Init(ref string ErrorMsg, string inParam = "")
        {
            int port1 = 0;
            // Any code other than 0x90 closes port 1001 before returning false. ErrorMsg and
            // inParam are left untouched on both paths.
            int port = YX_ID_100_DLL.SDT_OpenPort(1001);
            if (port != 0x90)
            {
                port1 = YX_ID_100_DLL.SDT_ClosePort(1001);
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// 设备内是否有卡
        /// </summary>
        /// <param name="Recognition">是否允许识别设备中的卡</param>
        /// <param name="inParam">属性参数，具体实现形式由各个厂家决定</param>
        public bool HaveCardInside(ref string ErrorMsg, bool Recognition = false, string inParam = "")
        {
            // Makes no device query and returns false whatever the arguments are.
            return false;
        }

        /// <summary>
        /// 读卡
        /// </summary>
        /// <param name="inParam">属性参数，具体实现形式由各个厂家决定</param>
        public ReaderModel ReadCard(string inParam = "")
        {
            ReaderModel back = new ReaderModel();
            byte[] cardRevBuffer = new byte[255];
            byte[] selectCardBuffer = new byte[255];
            // textMsg (256 bytes) receives the text record that is later reinterpreted as
            // bytePERSONINFO. The two length variables are passed by ref so that the native read
            // can fill them.
            byte[] textMsg = new byte[256];
            byte[] photoMsg = new byte[3024];
            uint textMsgLen = 0;
            uint photoMsgLen = 0;
            int port = YX_ID_100_DLL.SDT_StartFindIDCard(1001, cardRevBuffer, 0);
            // The find step expects 0x9F, unlike the later steps, which expect 0x90. A failure
            // here returns without closing the port.
            if (port != 0x9F)
            {
                // Each failure path sets ResultCode to 0 and puts the raw device code into
                // ErrorMsg.
                back.ResultCode = 0;
                back.ErrorMsg = "找卡失败，错误代码：" + port;
                return back;
            }
            port = YX_ID_100_DLL.SDT_SelectIDCard(1001, selectCardBuffer, 0);
            if (port != 0x90)
            {
                back.ResultCode = 0;
                back.ErrorMsg = "选卡失败，错误代码：" + port;
                // After a failed select or read the port is closed, and ReadCard does not reopen
                // it, so Init has to run again before the next read.
                port = YX_ID_100_DLL.SDT_ClosePort(1001);
                return back;
            }
            port = YX_ID_100_DLL.SDT_ReadBaseMsg(1001, textMsg, ref textMsgLen, photoMsg, ref photoMsgLen, 0);
            if (port != 0x90)
            {
                back.ResultCode = 0;
                back.ErrorMsg = "读卡失败,错误代码：" + port;
                port = YX_ID_100_DLL.SDT_ClosePort(1001);
                return back;
            }
            //解析数据
            unsafe
            {
                // Reinterprets the start of the 256-byte textMsg buffer as a bytePERSONINFO
                // struct and copies it into the byteperson field. The struct must not be larger
                // than that buffer.
                fixed (byte* p = &textMsg[0])
                {
                    byteperson = *((YX_ID_100_DLL.bytePERSONINFO*)p);
                }
            }
            YX_ID_100_DLL.PERSONINFOW person = new YX_ID_100_DLL.PERSONINFOW();
            // The freshly constructed person is replaced by the struct that FillData returns.
            // FillData reads the byteperson field set just above, so it must run after that copy.
            person = FillData();
            back.IDCardNo = person.cardId;
            back.Name = person.name;
            back.Sex = person.sexCode;
            // Success is reported through the TranSuccess enum value, in contrast to the literal 0
            // used on the failure paths.
            back.ResultCode = (int)TranStatusEnum.TranSuccess;
            return back;
        }

        /// <summary>
        /// 本设备能够支持的读卡、发卡、读IC卡等类型卡
        /// </summary>
        public EnumReaderType ReaderType()
        {
            return EnumReaderType.RTIDCard;
        }
        /// <summary>
        /// 填充身份证数据至PERSONINFOW结构体
        /// </summary>
        private YX_ID_100_DLL.PERSONINFOW FillData()
        {
            // Each block copies a fixed byte count out of a fixed-size buffer in byteperson,
            // decodes it with Encoding.Unicode (UTF-16 little-endian, 2 bytes per char), and trims
            // it. Trim removes whitespace only; NUL characters are not whitespace and remain in
            // the string.
            YX_ID_100_DLL.PERSONINFOW personInfo = new YX_ID_100_DLL.PERSONINFOW();
            //姓名（30字节）
            byte[] tempName = new byte[30];
            unsafe
            {
                // The loop reads bytes 0 to 29, so the name buffer must hold at least 30 bytes.
                // Those 30 bytes decode to 15 characters.
                fixed (byte* p = byteperson.name)
                {
                    for (int i = 0; i < 30; i++)
                    {
                        byte b = p[i];
                        tempName[i] = b;
                    }
                }
            }
            personInfo.name = System.Text.Encoding.Unicode.GetString(tempName).Trim();
            //性别代码（2字节）
            byte[] tempSexCode = new byte[2];
            unsafe
            {
                fixed (byte* p = byteperson.sex)
                {
                    // The 2 bytes decode to exactly one character.
                    for (int i = 0; i < tempSexCode.Length; i++)
                    {
                        byte b = p[i];
                        tempSexCode[i] = b;
                    }
                }
            }
            personInfo.sexCode = System.Text.Encoding.Unicode.GetString(tempSexCode).Trim();
            //民族代码（4字节）
            byte[] tempNatationCode = new byte[4];
            unsafe
            {
                fixed (byte* p = byteperson.nation)
                {
                    // The 4 bytes decode to 2 characters.
                    for (int i = 0; i < tempNatationCode.Length; i++)
                    {
                        byte b = p[i];
                        tempNatationCode[i] = b;
                    }
                }
            }
            personInfo.nationCode = System.Text.Encoding.Unicode.GetString(tempNatationCode).Trim();
            //生日（16字节）
            byte[] tempBirthday = new byte[16];
            unsafe
            {
                fixed (byte* p = byteperson.birthday)
                {
                    // The 16 bytes decode to 8 characters.
                    for (int i = 0; i < tempBirthday.Length; i++)
                    {
                        byte b = p[i];
                        tempBirthday[i] = b;
                    }
                }
            }
            personInfo.birthday = System.Text.Encoding.Unicode.GetString(tempBirthday).Trim();
            //地址（70字节）
            byte[] tempAddress = new byte[70];
            unsafe
            {
                fixed (byte* p = byteperson.address)
                {
                    // The 70 bytes decode to 35 characters.
                    for (int i = 0; i < tempAddress.Length; i++)
                    {
                        byte b = p[i];
                        tempAddress[i] = b;
                    }
                }
            }
            personInfo.address = System.Text.Encoding.Unicode.GetString(tempAddress).Trim();
            //身份证编号（36字节）
            byte[] tempCardID = new byte[36];
            unsafe
            {
                fixed (byte* p = byteperson.cardId)
                {
                    // The 36 bytes decode to 18 characters. The result becomes
                    // ReaderModel.IDCardNo.
                    for (int i = 0; i < tempCardID.Length; i++)
                    {
                        byte b = p[i];
                        tempCardID[i] = b;
                    }
                }
            }
            personInfo.cardId = System.Text.Encoding.Unicode.GetString(tempCardID).Trim();
            //发证机关（30字节）
            byte[] tempPolice = new byte[30];
            unsafe
            {
                fixed (byte* p = byteperson.police)
                {
                    // The 30 bytes decode to 15 characters.
                    for (int i = 0; i < tempPolice.Length; i++)
                    {
                        byte b = p[i];
                        tempPolice[i] = b;
                    }
                }
            }
            personInfo.police = System.Text.Encoding.Unicode.GetString(tempPolice).Trim();
            //有效开始（16字节）
            byte[] tempValidStart = new byte[16];
            unsafe
            {
                fixed (byte* p = byteperson.validStart)
                {
                    // The 16 bytes decode to 8 characters, and the end date below is the same
                    // width.
                    for (int i = 0; i < tempValidStart.Length; i++)
                    {
                        byte b = p[i];
                        tempValidStart[i] = b;
                    }
                }
            }
            personInfo.validStart = System.Text.Encoding.Unicode.GetString(tempValidStart).Trim();
            //有效截止（16字节）
            byte[] tempValidEnd = new byte[16];
            unsafe
            {
                fixed (byte* p = byteperson.validEnd)
                {
                    for (int i = 0; i < tempValidEnd.Length; i++)
                    {
                        byte b = p[i];
                        tempValidEnd[i] = b;
                    }
                }
            }
            personInfo.validEnd = System.Text.Encoding.Unicode.GetString(tempValidEnd).Trim();
            // The fields copy 30+2+4+16+70+36+30+16+16 = 220 bytes in total. This fits within the
            // 256-byte textMsg buffer that byteperson was filled from.
            return personInfo;
        }

        /// <summary>
        /// 保存身份证的byte格式的结构体
        /// </summary>
        private YX_ID_100_DLL.bytePERSONINFO byteperson = new YX_ID_100_DLL.bytePERSONINFO();

    }
}
