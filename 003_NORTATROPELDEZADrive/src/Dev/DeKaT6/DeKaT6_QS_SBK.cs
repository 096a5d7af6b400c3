/*
 * Wraps a native social-security card driver through DeKaT6_QsPackage_DLL. Init opens the device
 * and keeps its handle in DeviceHandle, ReadCard uses that handle, and Destory closes it, so Init
 * must succeed first. ReadCard first reads the card-holder info and parses its XML with
 * configurable XPath expressions for the card number and name. It falls back to the card info call
 * when that read fails, returns empty text, or lacks the number node. A beep sounds whenever a
 * number is found. The result counts as a success only when a card number was obtained. All steps
 * are logged to the console.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml;
using NORTATRO.PELDEZA.Drive.BaseIntf;

namespace NORTATRO.PELDEZA.Drive.Dev.DeKaT6
{
    /// <summary>
    /// 德卡T6读卡器（社保卡）
    /// 
    /// Model: T6(T6-MII-U-NN-GZSB) 
    /// D&amp;C, 
    /// power: 5V 
    /// 
    /// 强氏/德卡T6社保卡 读卡器封装
    /// 
    /// 实现功能说明：
    /// 1、读取“执卡人基本信息”，如果卡片个人信息数据节点为空（写卡人插入社保卡选择的是“挂失、办卡状态查询、退卡确认”时）则，读取“卡片基本信息”
    /// 
    /// 厂家：广州强氏科技有限公司4006997816/深圳市德卡科技有限公司 www_decard_com
    /// 本封装可读取的卡类型：社保卡
    /// 
    /// </summary>
    public class DeKaT6_QS_SBK : IReadCard
    {
        /// <summary>
        /// The value -1 marks that no device has been opened, and ReadCard's &gt;= 0 check skips
        /// all device calls while the handle still holds it.
        /// </summary>
        IntPtr DeviceHandle = new IntPtr(-1);
        public bool Init(ref string ErrorMsg, string inParam = "")
        {
            // The arguments 100 and 9600 go to the driver as they stand. A handle value of zero or
            // less is treated as failure.
            DeviceHandle = DeKaT6_QsPackage_DLL.QS_Device_Open(100, 9600);
            int RetInt = DeviceHandle.ToInt32();
            if (RetInt <= 0)
            {
                Byte[] pErrInfo = new Byte[1024];
                DeKaT6_QsPackage_DLL.QS_Assist_GetMyErrorInfo(pErrInfo);
                // The driver writes its error text into a 1024-byte buffer, which is decoded with
                // the system's default ANSI code page.
                ErrorMsg = System.Text.Encoding.Default.GetString(pErrInfo).Trim();
                Console.WriteLine("打开设备失败，读卡器驱动模块返回错误信息：" + ErrorMsg);
                return false;
            }
            else
            {
                ErrorMsg = "";
                Console.WriteLine("打开设备成功：" + ErrorMsg);
                return true;
            }
        }

        public bool HaveCardInside(ref string ErrorMsg, bool Recognition = false, string inParam = "")
        {
            return false;
        }

        public ReaderModel ReadCard(string inParam = "")
        {
            string AssemblyDir = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);//当前程序集所在路径，
            Console.WriteLine("当前路径：{0}", AssemblyDir);

            // Both XPath expressions come from global configuration. An empty card-number path
            // falls back to the default, while an empty name path turns name reading off.
            string xPath_CardNo = Util.GlobalVariables.Self.DeCard_QS_T6_SBK_xPath_CardNo;
            string xPath_Name = Util.GlobalVariables.Self.DeCard_QS_T6_SBK_xPath_Name;

            if (xPath_CardNo == "")
            {
                // A relative path on the document, so it matches only when the root element is
                // 卡片基本信息, and it then takes that element's 卡号 child.
                xPath_CardNo = "卡片基本信息/卡号";
                Console.WriteLine("配置的DeCard_QS_T6_SBK_xPath_CardNo为空，将使用默认的xPath：{0}", xPath_CardNo);
            }
            else
                Console.WriteLine("配置文件中的DeCard_QS_T6_SBK_xPath为：{0}", xPath_CardNo);

            if (xPath_Name == "")
                Console.WriteLine("配置的DeCard_QS_T6_SBK_xPath_Name为空，将不读取和返回姓名");

            ReaderModel Result = new ReaderModel();
            string ReaderReturnInfo = string.Empty;
            Int16 RetInt = 0;
            try
            {
                if (DeviceHandle.ToInt32() >= 0)
                {
                    Byte[] OutString01 = new Byte[1024];
                    // Set to true in three cases: the holder read fails, it returns empty text, or
                    // its XML has no card-number node.
                    bool NeedReadBaseCardInfo = false;
                    //尝试读取“执卡人基本信息”
                    RetInt = DeKaT6_QsPackage_DLL.QS_Package_ReadSBCardHolderInfo(DeviceHandle, OutString01);
                    if (RetInt == 0)
                    {
                        Console.WriteLine("读取“执卡人基本信息”，接口调用无异常，准备解析XML");
                        // Split('\0')[0] keeps only the text before the first NUL of the 1024-byte
                        // buffer. Trim alone would not remove NUL characters.
                        ReaderReturnInfo = System.Text.Encoding.Default.GetString(OutString01).Split('\0')[0].Trim();
                        Console.WriteLine(ReaderReturnInfo);

                        if (!string.IsNullOrEmpty(ReaderReturnInfo))
                        {
                            //将返回的文本数据转XML格式
                            XmlDocument Xml = new System.Xml.XmlDocument();
                            Xml.XmlResolver = null;
                            Xml.LoadXml(ReaderReturnInfo);

                            XmlNode Node_CardNo = Xml.SelectSingleNode(xPath_CardNo);
                            if (Node_CardNo != null && Node_CardNo.FirstChild != null && !string.IsNullOrEmpty(Node_CardNo.FirstChild.Value))
                            {
                                DeKaT6_QsPackage_DLL.QS_Device_Beep(DeviceHandle, 10);//如果读取到卡找到卡号：发声提示，只响一次
                                Result.IDCardNo = Node_CardNo.FirstChild.Value;
                            }
                            else
                            {
                                Console.WriteLine("返回值中找不到xPath对应的身份证号，将尝试调用下一个接口读取卡号");
                                NeedReadBaseCardInfo = true;
                            }

                            // The name is taken even when the card number was missing, so the
                            // fallback below can skip reading it again.
                            if (xPath_Name != "")
                            {
                                XmlNode Node_CardName = Xml.SelectSingleNode(xPath_Name);
                                if (Node_CardName != null && Node_CardName.FirstChild != null && !string.IsNullOrEmpty(Node_CardName.FirstChild.Value))
                                    Result.Name = Node_CardName.FirstChild.Value;
                            }
                        }
                        else
                        {
                            Console.WriteLine("读卡得到空值，将尝试调用下一个接口");
                            NeedReadBaseCardInfo = true;
                        }
                    }
                    else
                    {
                        Byte[] pErrInfo = new Byte[1024];
                        DeKaT6_QsPackage_DLL.QS_Assist_GetMyErrorInfo(pErrInfo);
                        // This error code and message remain on Result if the fallback finds
                        // nothing. If a card number is found later, the check at the end changes
                        // ResultCode to success, but ErrorMsg keeps this text.
                        Result.ResultCode = (int)TranStatusEnum.TranError;
                        Result.ErrorMsg = System.Text.Encoding.Default.GetString(pErrInfo).Trim();
                        Console.WriteLine("读取“持卡人基本信息”失败 [{0}]，设备返回错误信息: {1}", RetInt, Result.ErrorMsg);
                        NeedReadBaseCardInfo = true;
                    }

                    //如果没读到，尝试调用另外的接口
                    if (NeedReadBaseCardInfo)
                    {
                        Console.WriteLine("读取“读取执卡人基本信息”不成功，准备读取“卡片基本信息”");

                        // Writes into the same OutString01 buffer as the first call.
                        RetInt = DeKaT6_QsPackage_DLL.QS_Package_ReadSBCardInfo(DeviceHandle, OutString01);
                        if (RetInt == 0)
                        {
                            Console.WriteLine("读取“卡片基本信息”，接口调用无异常，准备解析XML");
                            ReaderReturnInfo = System.Text.Encoding.Default.GetString(OutString01).Split('\0')[0].Trim();
                            Console.WriteLine(ReaderReturnInfo);

                            if (!string.IsNullOrEmpty(ReaderReturnInfo))
                            {
                                //将返回的文本数据转XML格式
                                XmlDocument Xml = new System.Xml.XmlDocument();
                                Xml.XmlResolver = null;
                                Xml.LoadXml(ReaderReturnInfo);

                                XmlNode Node_CardNo = Xml.SelectSingleNode(xPath_CardNo);
                                if (Node_CardNo != null && Node_CardNo.FirstChild != null && !string.IsNullOrEmpty(Node_CardNo.FirstChild.Value))
                                {
                                    DeKaT6_QsPackage_DLL.QS_Device_Beep(DeviceHandle, 10);//如果读取到卡找到卡号：发声提示，只响一次
                                    Result.IDCardNo = Node_CardNo.FirstChild.Value;
                                }
                                else
                                    Console.WriteLine("返回值中找不到xPath对应的卡号");

                                //如果前面读取执卡人基本信息时没成功返回姓名才尝试返回姓名
                                if (xPath_Name != "" && Result.Name == "")
                                {
                                    XmlNode Node_CardName = Xml.SelectSingleNode(xPath_Name);
                                    if (Node_CardName != null && Node_CardName.FirstChild != null && !string.IsNullOrEmpty(Node_CardName.FirstChild.Value))
                                        Result.Name = Node_CardName.FirstChild.Value;
                                }
                            }
                        }
                        else
                        {
                            // The driver's error text is fetched only when Result.ErrorMsg already
                            // holds text, which in this method happens in the failure branch of
                            // the first read. Otherwise only a log line is written.
                            if (Result.ErrorMsg != "")
                            {
                                Byte[] pErrInfo = new Byte[1024];
                                DeKaT6_QsPackage_DLL.QS_Assist_GetMyErrorInfo(pErrInfo);
                                Result.ResultCode = (int)TranStatusEnum.TranError;
                                Result.ErrorMsg = System.Text.Encoding.Default.GetString(pErrInfo).Trim();
                                Console.WriteLine("读取“卡片基本信息”失败 [{0}]，设备返回错误信息: {1}", RetInt, Result.ErrorMsg);
                            }
                            else
                                Console.WriteLine("读取“卡片基本信息”，接口调用又异常，不单独获取异常返回信息");
                        }
                    }
                }


                // Success is decided by the card number alone, whichever of the two calls supplied
                // it.
                if (Result.IDCardNo != "")
                {
                    Console.WriteLine("得到卡号：[{0}], 姓名：[{1}]", Result.IDCardNo, Result.Name);
                    Result.ResultCode = (int)TranStatusEnum.TranSuccess;
                }

                return Result;
            }
            catch (Exception ex)
            {
                // Exceptions from the native calls, LoadXml or XPath evaluation all end here, with
                // the full exception text as the message.
                Result.ResultCode = (int)TranStatusEnum.TranError;
                Result.ErrorMsg = ex.ToString();
                Console.WriteLine("读卡过程中发生异常，异常信息如下：");
                Console.WriteLine(Result.ErrorMsg);
                return Result;
            }
        }

        public bool Destory(ref string ErrorMsg, string inParam = "")
        {
            Int16 rtn = 0;
            // Closes the handle Init opened. The method reports success with an empty message
            // whatever the close call returns.
            rtn = DeKaT6_QsPackage_DLL.QS_Device_Close(DeviceHandle);
            ErrorMsg = "";
            return true;
        }
        public EnumReaderType ReaderType()
        {
            return EnumReaderType.RTPersonCard;
        }

        public string GetToolTipStr()
        {
            // Builds the multi-line text shown as the reader's tooltip. Every line but the last
            // ends with a newline.
            StringBuilder ToolTip = new StringBuilder();
            ToolTip.AppendLine("强氏/德卡T6读卡器封装");
            ToolTip.AppendLine("厂家：广州强氏科技有限公司4006997816/深圳市德卡科技有限公司 www_decard_com");
            ToolTip.AppendLine("设备型号：T6(T6-MII-U-NN-GZSB) ");
            ToolTip.AppendLine("驱动包厂商：广州强氏（该驱动包可读社保卡、4442卡、CPU卡等） ");
            ToolTip.AppendLine("本封装可读取的卡类型：社保卡");
            ToolTip.AppendLine("其他说明：D&C, Model: T6, Power: 5V（该驱动包包含德卡驱动可读取的CPU卡和4442卡，因以前用德卡驱动封装过了，暂时不改用本驱动）");
            ToolTip.Append("项目说明：经示例诊所测试可用");
            return ToolTip.ToString();
        }
    }
}
